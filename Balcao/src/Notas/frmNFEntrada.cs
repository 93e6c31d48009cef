/*
 * Windows form for keying in an incoming invoice: the company header comes from a lookup combo,
 * the supplier from a typed code or a search dialog, and each item from product, CFOP, quantity,
 * unit price and ICMS fields. Load styles the item and bill grids, fills the company and ICMS CST
 * combos, and binds empty item and bill lists when TipoAberturaTela is 1. The supplier, product
 * and CFOP boxes are checked when they lose focus or their button opens a search. A failed lookup
 * resets the code box to "0" and clears the fields that go with it. Item total and ICMS value are
 * recomputed as plain text from other boxes whenever the relevant box loses focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EvveTia;
using EvveTia.Forms;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;

namespace Balcao.Notas
{
    public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Controls are declared as public fields, so any code holding a reference to the form can
        /// read or set them directly.
        /// </summary>
        public System.Windows.Forms.Label SkinLabel11;
        public System.Windows.Forms.Label LblCodigo;
        public System.Windows.Forms.Label SkinLabel48;
        public System.Windows.Forms.Label SkinLabel50;
        public System.Windows.Forms.Label SkinLabel51;
        public System.Windows.Forms.Label SkinLabel54;
        public System.Windows.Forms.Label SkinLabel55;
        public System.Windows.Forms.Label SkinLabel57;
        public DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        public DevExpress.XtraEditors.TextEdit txtQuantidadeProduto;
        public System.Windows.Forms.Label SkinLabel9;
        public System.Windows.Forms.Label SkinLabel10;
        public System.Windows.Forms.Label SkinLabel49;
        public System.Windows.Forms.Label SkinLabel56;
        public DevExpress.XtraEditors.TextEdit txtEmpresaTelefone;
        public DevExpress.XtraEditors.TextEdit txtEmpresaCep;
        public DevExpress.XtraEditors.TextEdit txtEmpresaBairro;
        public DevExpress.XtraEditors.TextEdit txtEmpresaEndereco;
        public DevExpress.XtraEditors.TextEdit txtEmpresaInscrEst;
        public DevExpress.XtraEditors.TextEdit txtFornRazaoSocial;
        public DevExpress.XtraEditors.TextEdit txtFornUF;
        public DevExpress.XtraEditors.TextEdit txtFornCEP;
        public DevExpress.XtraEditors.TextEdit txtFornTelefone;
        public DevExpress.XtraEditors.TextEdit txtFornCidade;
        public DevExpress.XtraEditors.TextEdit txtFornEndereco;
        public DevExpress.XtraEditors.TextEdit txtFornrInscEst;
        public System.Windows.Forms.Label SkinLabel6;
        public System.Windows.Forms.Label SkinLabel23;
        public System.Windows.Forms.Label SkinLabel24;
        public System.Windows.Forms.Label SkinLabel25;
        public System.Windows.Forms.Label SkinLabel26;
        public System.Windows.Forms.Label SkinLabel31;
        public System.Windows.Forms.Label SkinLabel47;
        public System.Windows.Forms.Label SkinLabel30;
        public System.Windows.Forms.Label SkinLabel40;
        public System.Windows.Forms.Label SkinLabel28;
        public System.Windows.Forms.Label SkinLabel62;
        public System.Windows.Forms.Label SkinLabel64;
        public System.Windows.Forms.Label SkinLabel65;
        public System.Windows.Forms.Label SkinLabel67;
        public System.Windows.Forms.Label SkinLabel69;
        public System.Windows.Forms.Label SkinLabel1;
        public System.Windows.Forms.Label LblCodigoCliente;
        public DevExpress.XtraEditors.TextEdit txtTotalAcrescimo;
        public DevExpress.XtraEditors.TextEdit txtTotalDesconto;
        public System.Windows.Forms.Label SkinLabel41;
        public System.Windows.Forms.Label SkinLabel42;
        public System.Windows.Forms.Label SkinLabel3;
        public System.Windows.Forms.Label SkinLabel12;
        public System.Windows.Forms.Label SkinLabel18;
        public System.Windows.Forms.Label SkinLabel7;
        public System.Windows.Forms.Label SkinLabel14;
        public System.Windows.Forms.Label SkinLabel43;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit txtEmpresaCnpj;
        public DevExpress.XtraEditors.TextEdit txtFornBairro;
        public DevExpress.XtraEditors.TextEdit txtFornCnpj;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label9;
        public DevExpress.XtraEditors.TextEdit txtDescricaoProduto;
        public System.Windows.Forms.Label SkinLabel46;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label28;
        public DevExpress.XtraEditors.TextEdit txtAliquotaIcmsSubst;
        public System.Windows.Forms.Label label17;
        public DevExpress.XtraEditors.TextEdit txtUnidadeVenda;
        public System.Windows.Forms.Label SkinLabel53;
        public System.Windows.Forms.Label SkinLabel29;
        public DevExpress.XtraEditors.TextEdit txtEmpresaCidade;
        public DevComponents.DotNetBar.ButtonItem btnGravarNota;
        public DevComponents.DotNetBar.ButtonItem btnExcluirNota;
        public DevComponents.DotNetBar.ButtonX btnAlterarItem;
        public DevComponents.DotNetBar.ButtonX btnExcluirItem;
        public DevComponents.DotNetBar.ButtonX btnIncluirItem;
        public DevComponents.DotNetBar.ButtonItem btnNovaNota;
        public DevComponents.DotNetBar.ButtonItem btnConsultarNota;

       /// <summary>
       /// Only the value 1 is tested, in frmNFEntrada_Load; with 1 the item and bill grids get
       /// fresh empty lists, and any other value leaves their data sources as they were.
       /// </summary>
       public int TipoAberturaTela = 1;


        #region "Eventos"
        /// <summary>
        /// The LostFocus handlers are attached after InitializeComponent because the controls exist
        /// only once it has run.
        /// </summary>
        public frmNFEntrada()
        {


            InitializeComponent();

            txtValorUnitarioItem.LostFocus += new EventHandler(txtValorUnitarioItem_LostFocus);
            txtAliquotaIcms.LostFocus += new EventHandler(txtAliquotaIcms_LostFocus);
            // The ICMS base box shares the rate box's handler, so leaving either one recomputes
            // the ICMS value.
            txtBCIcms.LostFocus += new EventHandler(txtAliquotaIcms_LostFocus);

            txtFornCodigo.LostFocus += new EventHandler(txtFornCodigo_LostFocus);
            // The product code box is wired to txtCodigoProduto_LostFocus, whose name does not
            // match the control's.
            txtCodProduto.LostFocus += new EventHandler(txtCodigoProduto_LostFocus);
            txtCFOPItem.LostFocus += new EventHandler(txtCFOPItem_LostFocus);

        }

        /// <summary>
        /// Copies the company row now selected in the combo into the read-only header boxes; any
        /// exception while reading the row is shown in a message box instead of propagating.
        /// </summary>
        private void cmbEmpresaCodigo_EditValueChanged(object sender, EventArgs e)
        {


            try
            {
                EmpresaNf row = (EmpresaNf)cmbEmpresaCodigo.GetSelectedDataRow();

                txtEmpresaNome.Text = row.RazaoSocial;
                txtEmpresaCidade.Text = row.NomeCidade;
                txtEmpresaInscrEst.Text = row.InscEst;
                txtEmpresaCnpj.Text = row.Cnpj;
                txtEmpresaCep.Text = row.CEP;
                txtEmpresaBairro.Text = row.Bairro;
                // Street and house number are joined with a literal, so "Rua A" and "10" give "Rua
                // A Nº  10", with two spaces before the number.
                txtEmpresaEndereco.Text = row.Endereco + " " + "Nº  " + row.NumCasa;
                txtEmpresaUF.Text = row.UF;
                txtEmpresaTelefone.Text = row.Telefone;
            }
            catch (Exception ew)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina cmbEmpresaCodigo_EditValueChanged - Descrição Erro " + ew.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }


        }

        /// <summary>
        /// Opens the person search dialog, and only an OK result with at least one grid record is
        /// taken as a choice. In that case the current row becomes the supplier, the form switches
        /// to tab index 1 and focus goes to the product code.
        /// </summary>
        private void PesquisarFornecedor()
        {
            try
            {
                frmPesquisaPessoa f = new frmPesquisaPessoa();
                // Once the search is confirmed, the grid's current row is taken as the
                // supplier.
                if (f.ShowDialog() == DialogResult.OK && f.gridPessoa.RecordCount > 0)
                {
                    Pessoa pessoa = (Pessoa)f.gridPessoa.CurrentRow.DataRow;
                    CarregarDadosFornecedor(pessoa);
                    this.tabControlNF.SelectedTabIndex = 1;
                    txtCodProduto.Focus();
                }
                else
                {
                    // Only the code box is reset here; the supplier name and address boxes keep
                    // whatever they held before.
                    txtFornCodigo.Text = "0";
                }
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina PesquisarFornecedor - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Opens the product search with Origem set before the dialog is shown; a confirmed choice
        /// fills the product boxes and moves focus to quantity.
        /// </summary>
        private void PesquisarProdutos()
        {
            try
            {
                frmPesquisaProduto f = new frmPesquisaProduto();
                f.Origem = 1;

                if (f.ShowDialog() == DialogResult.OK && f.gridProduto.RecordCount > 0)
                {
                    Produto produto = (Produto)f.gridProduto.CurrentRow.DataRow;
                    CarregarDadosProduto(produto);
                    txtQuantidadeProduto.Focus();
                }
                // The dialog is disposed on both the OK and cancel paths, but not if an exception
                // is thrown before this line.
                f.Dispose();
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina PesquisarProdutos - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Search button on the supplier code box; it only delegates to PesquisarFornecedor.
        /// </summary>
        private void txtFornecedorCodigo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                PesquisarFornecedor();
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina txtFornecedorCodigo_Properties_ButtonClick - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Search button on the product code box; it only delegates to PesquisarProdutos.
        /// </summary>
        private void txtCodigoProduto_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                PesquisarProdutos();
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina txtCodigoProduto_Properties_ButtonClick - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Lists every CFOPCad record in the generic lookup, shown by DescricaoCFOP, and uses the
        /// first returned record. A null Retorno resets the code to "0" with an empty description.
        /// A non-null but empty Retorno makes the [0] index throw, and the catch reports that.
        /// </summary>
        private void txtCFOPItem_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                EvveTia.Forms.FrmConsulta<CFOPCad> f = new EvveTia.Forms.FrmConsulta<CFOPCad>();
                f.DataSource = CFOPCad.Busca();
                f.SourceMember = "DescricaoCFOP";
                f.ShowDialog();

                if (f.Retorno != null)
                {
                    CFOPCad r = f.Retorno[0];

                    txtCFOPItem.Text = r.CFOP;
                    txtCFOPDescricao.Text = r.DescricaoCFOP;


                }
                else
                {
                    txtCFOPItem.Text = "0";
                    txtCFOPDescricao.Text = string.Empty;

                }


            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina txtCFOPItem_Properties_ButtonClick - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }

        }

        /// <summary>
        /// Focus starts on the NFe access key box, the first tab is selected and the bill barcode
        /// box starts at "0" before the combos are loaded.
        /// </summary>
        private void frmNFEntrada_Load(object sender, EventArgs e)
        {

            try
            {
                this.ActiveControl = txtChaveNFe;
                gridItensNota.ApplicationVisualStyles();
                gridFatura.ApplicationVisualStyles();
                this.tabControlNF.SelectedTabIndex = 0;
                this.txtFaturaCodBarra.Text = "0";
                CarregarDadosIniciais();

                // Binding fresh lists gives the item and bill grids typed but empty sources.
                if (TipoAberturaTela == 1)
                {
                    gridItensNota.DataSource = new List<NfEntradaItens>();
                    gridFatura.DataSource = new List<NfEntradaBoletoItens>();
                }

            }
            catch (Exception ew)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina frmNFEntrada_Load - Descrição Erro " + ew.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// A code of "0" means no product. Any other text is converted to Int64 and looked up, and
        /// a product that is not found resets the code to "0" and clears the description.
        /// Exceptions are swallowed silently, so a failed conversion leaves both boxes as typed.
        /// </summary>
        private void txtCodigoProduto_LostFocus(object sender, EventArgs e)
        {
            try
            {
                Produto produto = new Produto();
                if (txtCodProduto.Text != "0")
                {

                    produto = Produto.GetFindProduto(txtCodProduto.Text.ToInt64());

                    if (produto != null)
                    {
                        CarregarDadosProduto(produto);
                    }
                    else
                    {
                        txtCodProduto.Text = "0";
                        txtDescricaoProduto.Text = string.Empty;
                    }

                }
                else
                {
                    txtCodProduto.Text = "0";
                    txtDescricaoProduto.Text = string.Empty;
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// Looks up the typed supplier code as an Int32. On a hit it fills the supplier boxes,
        /// jumps to tab index 1 and focuses the product code, which mirrors a confirmed search. On
        /// a miss every supplier box is cleared and the code is reset to "0". Exceptions are
        /// swallowed without a message.
        /// </summary>
        private void txtFornCodigo_LostFocus(object sender, EventArgs e)
        {
            try
            {
                Pessoa pessoa = Pessoa.Buscar(txtFornCodigo.Text.ToInt32());

                if (pessoa != null)
                {
                    CarregarDadosFornecedor(pessoa);
                    this.tabControlNF.SelectedTabIndex = 1;
                    txtCodProduto.Focus();
                }
                else
                {
                    txtFornCodigo.Text = "0";
                    txtFornRazaoSocial.Text = string.Empty;
                    txtFornCnpj.Text = string.Empty;
                    txtFornrInscEst.Text = string.Empty;
                    txtFornEndereco.Text = string.Empty;
                    txtFornBairro.Text = string.Empty;
                    txtFornCEP.Text = string.Empty;
                    txtFornCidade.Text = string.Empty;
                    txtFornUF.Text = string.Empty;
                    txtFornTelefone.Text = string.Empty;
                }

            }
            catch
            {

            }
        }

        #endregion

        #region "Metodos"
        /// <summary>
        /// Fills the company combo, displaying CodEmpresa, and the CST combo, displaying Cst. The
        /// company preselected is the one matching Geral.Loja, and the CST preselected is the first
        /// row.
        /// </summary>
        private void CarregarDadosIniciais()
        {
            try
            {
                System.Collections.Generic.List<EmpresaNf> itens = EmpresaNf.Buscar();
                cmbEmpresaCodigo.Properties.DisplayMember = "CodEmpresa";
                cmbEmpresaCodigo.Properties.DataSource = itens;

                if (itens.Count > 0)
                {
                    // FindIndex gives the position of the current store's company, e.g. codes 1,
                    // 2, 3 with Loja 2 gives index 1, or -1 when no company matches. The value is
                    // assigned twice, with the same effect as assigning it once.
                    cmbEmpresaCodigo.ItemIndex = cmbEmpresaCodigo.ItemIndex = itens.FindIndex(i => i.CodEmpresa == Geral.Loja);
                }

                // All ProdCstIcms rows are read through the generic table select, with no filter.
                List<EvveTia.Classes.Produtos.ProdCstIcms> cst = EvveTia.Classes.AcessoDados.Gerenciador.SelectTable<EvveTia.Classes.Produtos.ProdCstIcms>();
                cmbCstIcms.Properties.DataSource = cst;
                cmbCstIcms.Properties.DisplayMember = "Cst";

                if (cst.Count > 0)
                {
                    cmbCstIcms.ItemIndex = 0;
                }

            }
            catch (Exception ew)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina CarregarDadosIniciais - Descrição Erro " + ew.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }



        /// <summary>
        /// Writes the person into the supplier boxes only when CodPessoa is not 0; a person with
        /// code 0 leaves the boxes unchanged. A null person raises an exception on the CodPessoa
        /// access, and the catch reports it.
        /// </summary>
        private void CarregarDadosFornecedor(Pessoa pessoa)
        {
            try
            {
                if (pessoa.CodPessoa != 0)
                {
                    txtFornCodigo.Text = pessoa.CodPessoa.ToString();
                    txtFornRazaoSocial.Text = pessoa.Nome;
                    // The person's Cpf value fills the CNPJ box and the RG value fills the state
                    // registration box.
                    txtFornCnpj.Text = pessoa.Cpf;
                    txtFornrInscEst.Text = pessoa.RG.ToString();
                    txtFornEndereco.Text = pessoa.Endereco + " " + pessoa.NumCasa;
                    txtFornBairro.Text = pessoa.Bairro;
                    txtFornCEP.Text = pessoa.CEP.ToString();
                    txtFornCidade.Text = pessoa.NomeCidade;
                    txtFornUF.Text = pessoa.UF;
                    txtFornTelefone.Text = pessoa.TelFixo;

                }


            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina CarregarDadosFornecedor - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Fills the product code and description boxes. A null product clears both to empty
        /// strings, unlike the LostFocus path, which resets the code to "0".
        /// </summary>
        private void CarregarDadosProduto(Produto produto)
        {
            try
            {
                if (produto != null)
                {
                    txtCodProduto.Text = produto.CodProduto.ToString();
                    txtDescricaoProduto.Text = produto.DescricaoProduto;

                }
                else
                {
                    txtCodProduto.Text = string.Empty;
                    txtDescricaoProduto.Text = string.Empty;
                }

            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina CarregarDadosProduto - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        /// <summary>
        /// Item total is quantity times unit price when both boxes hold numbers, e.g. 3 × 2.5 =
        /// 7.5. The result is not rounded and is formatted with the current culture. If either box
        /// is not numeric the total becomes "0". It is recomputed only when the unit price box
        /// loses focus, so changing quantity alone does not update it.
        /// </summary>
        private void txtValorUnitarioItem_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (txtQuantidadeProduto.Text.IsNumeric() && txtValorUnitarioItem.Text.IsNumeric())
                {
                    var quantidade = txtQuantidadeProduto.Text.ConvertTo<double>();
                    var unitario = txtValorUnitarioItem.Text.ConvertTo<double>();

                    var total = quantidade * unitario;
                    txtTotalItem.Text = total.ToString();
                }
                else
                {
                    txtTotalItem.Text = "0";
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// ICMS value is the base times the rate divided by 100, rounded to two decimals, e.g. base
        /// 200 and rate 18 give 200 × 0.18 = 36.00. Errors are swallowed, leaving the boxes as they
        /// were.
        /// </summary>
        private void txtAliquotaIcms_LostFocus(object sender, EventArgs e)
        {

            try
            {
                // Only the exact text "0" takes this shortcut; a rate such as "0,00" goes through
                // the calculation and also gives zero.
                if (txtAliquotaIcms.Text == "0")
                {
                    txtValorIcms.Text = "0";
                }
                else
                {
                    // With CST "00" the base is forced to the item total, so a base typed by hand
                    // is overwritten even when this runs from the base box's own LostFocus. Other
                    // CSTs keep the typed base.
                    txtBCIcms.Text = cmbCstIcms.Text == "00" ? txtTotalItem.Text : txtBCIcms.Text;
                    txtValorIcms.Text = (txtBCIcms.Text.ToDecimal() * (txtAliquotaIcms.Text.ToDecimal() / 100)).RoundDecimal(2).ToString();
                }

            }
            catch (Exception)
            {

            }


        }
        #endregion

        /// <summary>
        /// Looks up the typed CFOP. A hit rewrites the code with the stored CFOP and fills its
        /// description; a miss resets the code to "0" and clears the description. Unlike the
        /// product and supplier handlers, errors here are shown in a message box.
        /// </summary>
        private void txtCFOPItem_LostFocus(object sender, EventArgs e)
        {
            try
            {
                CFOPCad f = CFOPCad.Busca(this.txtCFOPItem.Text);


                if (f != null)
                {

                    txtCFOPItem.Text = f.CFOP;
                    txtCFOPDescricao.Text = f.DescricaoCFOP;


                }
                else
                {
                    txtCFOPItem.Text = "0";
                    txtCFOPDescricao.Text = string.Empty;

                }


            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina txtCFOPItem_LostFocus - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }

        }
    }
}
