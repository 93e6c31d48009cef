/*
 * Lets a user change the payment method of sales shown in a grid. The DataTable constructor binds
 * the rows to dgFormaPagto. Selecting a row copies its cells (code, description, amount, receipt)
 * into the properties and text boxes. Confirma then passes those values and the combo choice to
 * Pdv.AlterarFPagamento. A toggle button grows the form to show the receivables for the current
 * receipt and payment code, so a row must be selected before confirming or toggling.
 */
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Financeiro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Balcao.Restrito
{
    public partial class FrmAlterarMoeda : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Load reads _ds, so the form needs the DataTable constructor and at least one row.
        /// </summary>
        private readonly DataTable _ds;

        /// <summary>
        /// These three hold the selected row's values, set in dgHistorico_SelectionChanged;
        /// FormaPagtAtual is compared with the combo text in Confirma.
        /// </summary>
        private string FormaPagtAtual { get; set; }
        private int CodFpAtual { get; set; }
        private double ValorFptAtual { get; set; }

        public FrmAlterarMoeda()
        {
            InitializeComponent();
        }

        public FrmAlterarMoeda(DataTable DtSource)
        {
            InitializeComponent();
            dgFormaPagto.DataSource = DtSource;
            _ds = DtSource;
        }

        private void btnCancela_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmAlterarMoeda_Load(object sender, EventArgs e)
        {
            cmbFormaPagt.ValueMember = "Codigo";
            cmbFormaPagt.DisplayMember = "Descricao";
            cmbFormaPagt.DataSource = DAL.GetDataTable(CommandSql.Select("Select Codigo_fp as Codigo,Descricao_fp as Descricao,NroFPECF_fp as NroEcf FROM CAIXA..FormaPagto "));
            // Cell 2 of the first row is the same column read as FormaPagtAtual; Compute sums the
            // Total column over all rows.
            lblDescricaoFp.Text = string.Format("FORM. PAG.: {0}. VENDAS.: {1} TOTAL.: {2}", _ds.Rows[0][2], _ds.Rows.Count, _ds.Compute("Sum(Total)", ""));
        }

        private void btnConfirma_Click(object sender, EventArgs e)
        {
            // Compares display text, not codes, so choosing the same description counts as no
            // change.
            if (cmbFormaPagt.Text != FormaPagtAtual)
            {
                // Prefixing "0" lets an empty installment field parse: "" becomes "0" → 0, and "3"
                // becomes "03" → 3.
                Pdv.AlterarFPagamento(Geral.Loja, Convert.ToInt64(txtCupom.Text), CodFpAtual, ValorFptAtual, Convert.ToInt32(cmbFormaPagt.SelectedValue), txtNSU.Text, Convert.ToInt32("0" + txtParc.Text), Convert.ToDateTime(dgFormaPagto.CurrentRow.Cells[1].Value), Convert.ToString(dgFormaPagto.CurrentRow.Cells[8].Value));

                // Removing the row keeps an already-changed sale from being changed again.
                dgFormaPagto.CurrentRow.Delete();
                
                LogSistema.GravaLog("ALTFORMAPAGTO", Geral.UsrHabilitado, "FrmAlterarMoeda", "Alterou a Forma de Pagamento de " + CodFpAtual + " para " + cmbFormaPagt.SelectedValue, Convert.ToSingle(txtCupom.Text));
            }
            else
            {
                // With the same method kept, the call is still made while detail mode (red) is on.
                if (btnDetalha.BackColor == Color.Red)
                    Pdv.AlterarFPagamento(Geral.Loja, Convert.ToInt64(txtCupom.Text), CodFpAtual, ValorFptAtual, Convert.ToInt32(cmbFormaPagt.SelectedValue), txtNSU.Text, Convert.ToInt32("0" + txtParc.Text), Convert.ToDateTime(dgFormaPagto.CurrentRow.Cells[1].Value), Convert.ToString(dgFormaPagto.CurrentRow.Cells[8].Value));
            }
        }

        private void dgHistorico_SelectionChanged(object sender, EventArgs e)
        {
            if (dgFormaPagto.CurrentRow == null) return;

            cmbFormaPagt.SelectedValue = Convert.ToInt32(dgFormaPagto.CurrentRow.Cells[0].Value);
            FormaPagtAtual = Convert.ToString(dgFormaPagto.CurrentRow.Cells[2].Value);
            CodFpAtual = Convert.ToInt32(dgFormaPagto.CurrentRow.Cells[0].Value);
            ValorFptAtual = Convert.ToDouble(dgFormaPagto.CurrentRow.Cells[3].Value);
            txtCupom.Text = Convert.ToString(dgFormaPagto.CurrentRow.Cells[4].Value);

            // Receivables reload on selection only while the detail panel is open.
            if (btnDetalha.Visible && btnDetalha.BackColor == Color.Red)
            {
                List<ContasAReceber> listaContas = ContasAReceber.Buscar(txtCupom.Text, CodFpAtual);
                gridContasAReceber.DataSource = null;
                gridContasAReceber.DataSource = listaContas;
            }
        }

        private void dgFormaPagto_DoubleClick(object sender, EventArgs e)
        {
            if (dgFormaPagto.CurrentRow == null) return;

            var frmDetalhaVenda = new FrmDetalhaVenda(Geral.Loja, txtCupom.Text, (DateTime)dgFormaPagto.CurrentRow.Cells[1].Value, Convert.ToString(dgFormaPagto.CurrentRow.Cells[8].Value));
            frmDetalhaVenda.Show();
        }

        private void btnDetalha_Click(object sender, EventArgs e)
        {
            if (!btnDetalha.Visible) return;

            // Red means expanded: height 540 reveals panel2 at y 360, while 395 hides it.
            btnDetalha.BackColor = btnDetalha.BackColor == Color.Red ? Color.Blue : Color.Red;
            Height = btnDetalha.BackColor == Color.Red ? 540 : 395;

            List<ContasAReceber> list = ContasAReceber.Buscar(txtCupom.Text, CodFpAtual);
            gridContasAReceber.DataSource = null;
            gridContasAReceber.DataSource = list;
        }
    }
}
