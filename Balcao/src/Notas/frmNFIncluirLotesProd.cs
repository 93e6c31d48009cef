/*
 * Lets the user record lots (lot number, quantity, expiry date) for the invoice items listed in
 * cmbItensNF. The load handler makes the lookup show item descriptions and preselects its first
 * row. Gravar validates the three fields, then builds a lot record from the selected item plus the
 * typed values. If that lot already holds a positive quantity, it adds the new amount and updates
 * after the user confirms; otherwise it inserts a new record. The form stays open after each save
 * so several lots can be entered in a row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;

using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Notas;
using EvveTia;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Balcao.Notas
{
    public partial class frmNFIncluirLotesProd : DevExpress.XtraEditors.XtraForm
    {
        private DevComponents.DotNetBar.Bar barMenu;
        public DevComponents.DotNetBar.ButtonItem btnSair;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private Label label1;
        private TextEdit txtQuantLote;
        public Label label10;
        private TextEdit txtNumLote;
        public Label label2;
        public DateEdit txtDataValidade;
        public Label label28;
        public LookUpEdit cmbItensNF;

        public frmNFIncluirLotesProd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the lookup to show the product description and selects its first row, so an item is
        /// already chosen when the form opens.
        /// </summary>
        private void frmNFIncluirLotesProd_Load(object sender, EventArgs e)
        {
            try
            {
                this.cmbItensNF.Properties.DisplayMember = "DescricaoProduto";
                this.cmbItensNF.ItemIndex = 0;
            }
            catch (Exception error)
            {
                Mbox.Show("Rotina frmNFIncluirLotesProd_Load - Descrição Erro " + error.Message);
            }

        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected lookup row is read as a lot record, and its invoice and product
                // identifiers are copied into the record saved below.
                NfEntradaProdLotes NfProdLotes = cmbItensNF.GetSelectedDataRow() as NfEntradaProdLotes;

                // Checks run in this order: lot number, quantity, date format, then date after
                // today. The first failure shows a message, focuses that field and returns without
                // saving.
                if (this.txtNumLote.Text == string.Empty)
                {
                    Mbox.Show("Número Lote inválido!!!");
                    this.txtNumLote.Focus();
                    return;
                }

                // The quantity text is converted to an integer, and zero or negative values are
                // rejected.
                if (this.txtQuantLote.Text.ToInt32() <= 0)
                {
                    Mbox.Show("Quantidade Lote inválido!!!");
                    this.txtQuantLote.Focus();
                    return;
                }

                if (this.txtDataValidade.Text.IsDate() == false)
                {
                    Mbox.Show("Data Validade inválida!!!");
                    this.txtDataValidade.Focus();
                    return;
                }

                // Only a strictly later date passes: an expiry of today is rejected, tomorrow is
                // accepted.
                if (this.txtDataValidade.Text.ToDateTime() <= DateTime.Today)
                {
                    Mbox.Show("Data Validade não pode ser igual ou menor que a Data atual !!!");
                    this.txtDataValidade.Focus();
                    return;
                }

                NfEntradaProdLotes loteSave = new NfEntradaProdLotes();

                loteSave.ChaveNFE = NfProdLotes.ChaveNFE;
                loteSave.CodBarra = NfProdLotes.CodBarra;
                loteSave.CodProduto = NfProdLotes.CodProduto;
                loteSave.CodEmpresa = NfProdLotes.CodEmpresa;
                loteSave.CodProdFornec = NfProdLotes.CodProdFornec;
                // The manufacture date is always the day of entry, and PrecoMaximo and Ok are
                // fixed values rather than user input.
                loteSave.DataFabr = DateTime.Today;
                loteSave.DataValidade = this.txtDataValidade.Text.ToDateTime();
                loteSave.DescricaoProduto = (NfProdLotes.DescricaoProduto);
                loteSave.NumLanc = NfProdLotes.NumLanc;
                loteSave.NumNF = NfProdLotes.NumNF;
                loteSave.Ok = true;
                loteSave.PrecoMaximo = 0;
                loteSave.NumLote = this.txtNumLote.Text;
                loteSave.QuantLote = this.txtQuantLote.Text.ToInt32();
                loteSave.SeqItem = NfProdLotes.SeqItem;

                // A positive total means this lot already exists for the item, which switches the
                // save from insert to update.
                Int32 TotalLote = NfEntradaProdLotes.TotalQuantLote(loteSave);

                if (TotalLote > 0)
                {
                    if (Mbox.Show("Já existe um produto lançado com esse Lote !!! Confirma somar ???", MboxBtn.YesNo) == DialogResult.Yes)
                    {
                        // Example: entering 5 when 12 already exist writes 17, with the update
                        // keyed on the lot number. If the user answers No, nothing is saved and
                        // the fields keep their values.
                        loteSave.QuantLote = loteSave.QuantLote + TotalLote;
                        NfEntradaProdLotes.UpdateLoteProdNF(loteSave, loteSave.NumLote);
                        this.txtDataValidade.Text = string.Empty;
                        this.txtNumLote.Text = string.Empty;
                        this.txtQuantLote.Text = "0";
                        Mbox.Show("Lote Atualizado com Sucesso !!!", MboxImg.Information);
                        this.cmbItensNF.Focus();
                    }
                }
                else
                {
                    // After the insert the fields are reset to empty and "0", and focus returns to
                    // the product so the next lot can be typed.
                    Gerenciador.Insert<NfEntradaProdLotes>(loteSave);
                    this.txtDataValidade.Text = string.Empty;
                    this.txtNumLote.Text = string.Empty;
                    this.txtQuantLote.Text = "0";
                    Mbox.Show("Lote gravado com Sucesso !!!", MboxImg.Information);
                    this.cmbItensNF.Focus();
                }

            }
            catch (Exception error)
            {
                Mbox.Show("Rotina btnGravar_Click - Descrição Erro " + error.Message);
            }
        }
    }
}
