/*
 * Drives an incoming-invoice entry form. On load it focuses the access-key box, selects the header
 * tab and fills the company and ICMS CST lookups; in mode 1 it also binds empty item and bill
 * lists to the two grids. Supplier, product and CFOP codes are resolved in two ways: typing a code
 * and leaving the box looks the record up and resets the related fields when nothing is found, and
 * a button opens a search dialog. Leaving the unit value computes the item total, and leaving the
 * ICMS rate or base computes the ICMS value from them. Most routines report exceptions in a
 * message box with the routine name, while the product, supplier, unit-value and ICMS LostFocus
 * handlers discard them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using SelroVia._FormsPessoa;


namespace SelroVia._FormsNotas
{
    public partial class frmNFEntrada : XtraForm
    {
        #region Campos de Controle Interno

        /// <summary>
        /// Define se destrava alguns campos importantes para o gerenciamento
        /// Data de Emissão de Entrada,
        /// </summary>
        private bool _acessoAdm;

        #endregion
        
        #region Controles Antigos

        /// <summary>
        /// The tabs are switched by index only: 0 is selected on load and 1 after a supplier is
        /// loaded, so reordering the tab pages changes which page those steps open.
        /// </summary>
        private SuperTabControl tabControlNF;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem tbCabecalhoNF;
        private SuperTabItem tbItensNFE;
        public SuperTabControlPanel superTabControlPanel2;
        private SuperTabControlPanel superTabControlPanel4;
        
        #endregion

        #region Cabeçalho Notas de Entrada

        public TextEdit txtValorIcmsSubst;
        public TextEdit txtBaseIcmsSubst;
        public TextEdit txtAliquotaIPI;
        public TextEdit txtValorIcms;
        /// <summary>
        /// ICMS base box; its LostFocus is wired to the same recalculation as the ICMS rate, so
        /// editing either one refreshes txtValorIcms.
        /// </summary>
        public TextEdit txtBCIcms;
        public Label SkinLabel11;
        public Label LblCodigo;
        public Label SkinLabel48;
        public Label SkinLabel50;
        public Label SkinLabel51;
        public Label SkinLabel54;
        public Label SkinLabel55;
        public Label SkinLabel57;

        #endregion

        #region Itens de NFE

        public TextEdit txtQuantidadeProduto;
        public Label SkinLabel9;
        public Label SkinLabel10;
        public TextEdit txtValorIPI;
        public Label SkinLabel49;
        public Label SkinLabel56;
        public TextEdit txtEmpresaTelefone;
        public TextEdit txtEmpresaCep;
        public TextEdit txtEmpresaBairro;
        public TextEdit txtEmpresaEndereco;
        public TextEdit txtEmpresaInscrEst;
        public TextEdit txtStatusNF;
        public TextEdit txtNumLanc;
        public TextEdit txtEmpresaNome;
        public TextEdit txtFornRazaoSocial;
        public TextEdit txtFornUF;
        public TextEdit txtFornCEP;
        public TextEdit txtFornTelefone;
        public TextEdit txtFornCidade;
        public TextEdit txtFornEndereco;
        public TextEdit txtFornrInscEst;
        public Label SkinLabel6;
        public Label SkinLabel23;
        public Label SkinLabel24;
        public Label SkinLabel25;
        public Label SkinLabel26;
        public Label SkinLabel31;
        public Label SkinLabel47;
        public Label SkinLabel30;
        public Label SkinLabel40;
        public Label SkinLabel28;
        public Label SkinLabel62;
        public Label SkinLabel64;
        public Label SkinLabel65;
        public Label SkinLabel67;
        public Label SkinLabel69;
        public Label SkinLabel1;
        public Label LblCodigoCliente;
        public TextEdit txtTotalBCIcms;
        public TextEdit txtTotalAcrescimo;
        public TextEdit txtTotalIPI;
        public TextEdit txtTotalBaseIcmsSubst;
        public TextEdit txtTotalIcmsSubst;
        public TextEdit txtTotalDesconto;
        public TextEdit txtTotalProdutos;
        public Label SkinLabel41;
        public Label SkinLabel42;
        public Label SkinLabel3;
        public Label SkinLabel12;
        public Label SkinLabel18;
        public Label SkinLabel7;
        public Label SkinLabel14;
        public Label SkinLabel43;
        private TextEdit txtEmpresaUF;

        public Label label1;
        public Label label2;
        public Label label4;
        public Label label3;
        public Label label5;
        /// <summary>
        /// Lookup of ProdCstIcms rows displayed by their Cst; its text decides whether the ICMS
        /// base is replaced by the item total ("00") or kept as typed.
        /// </summary>
        private LookUpEdit cmbCstIcms;
        public TextEdit txtEmpresaCnpj;
        public TextEdit txtFornBairro;
        public TextEdit txtFornCnpj;
        public TextEdit txtSerieNF;
        public Label label8;
        /// <summary>
        /// Product of quantity and unit value, written as text when the unit value loses focus; it
        /// also feeds the ICMS base when the CST is "00".
        /// </summary>
        private TextEdit txtTotalItem;
        public Label label9;
        /// <summary>
        /// CFOP code box: leaving it looks the code up, and its button opens a CFOP search dialog;
        /// both paths write "0" and clear the description when nothing is chosen or found.
        /// </summary>
        private ButtonEdit txtCFOPItem;
        public TextEdit txtDescricaoProduto;
        private ButtonEdit txtCodProduto;
        public Label SkinLabel46;
        private SuperTabItem tbDadosFatura;
        public DateEdit txtFaturaVencimento;
        public Label label11;
        public Label label10;
        private TextEdit txtFaturaValor;
        /// <summary>
        /// Bill grid, bound in Load to an empty List&lt;NfEntradaBoletoItens&gt; when
        /// TipoAberturaTela is 1.
        /// </summary>
        private GridEX gridFatura;
        public TextEdit txtTotalNF;
        public Label label12;
        public Label label13;
        private TextEdit txtValorUnitarioItem;
        private ButtonX btnFaturaIncluirItem;
        private ButtonX btnFaturaExcluirItem;
        private MemoEdit txtObservacoes;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private ButtonEdit txtCFOPDescricao;
        public DateEdit txtDataLanc;
        public Label label28;
        private Bar bar3;
        public TextEdit txtTotalIcms;
        /// <summary>
        /// Opening mode read once in Load; the starting value 1 is the only case the shown code
        /// handles, by binding both grids to new empty lists.
        /// </summary>
        public int TipoAberturaTela = 1;
        public TextEdit txtAliquotaIcmsSubst;
        public Label label17;
        private PanelEx panelEx2;
        private PanelEx panelEx4;
        private PanelEx panelEx6;
        private PanelEx panelEx5;
        private SuperTooltip superTooltip1;
        /// <summary>
        /// ICMS rate as a percentage: the text "18" means 18 percent and is divided by 100 before
        /// multiplying by the base.
        /// </summary>
        public TextEdit txtAliquotaIcms;
        private PanelEx panelEx7;
        public TextEdit txtUnidadeVenda;
        public Label SkinLabel53;
        private PanelEx panelProdutoImposto;
        private PanelEx panelEx8;
        private PanelEx panelEx9;
        private PanelEx panelEx10;
        private PanelEx panelEx3;
        private ExpandableSplitter expandableSplitter1;
        /// <summary>
        /// Item grid, bound in Load to an empty List&lt;NfEntradaItens&gt; when TipoAberturaTela is
        /// 1.
        /// </summary>
        private GridEX gridItensNota;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        public DateEdit txtDataEmissao;
        public TextEdit txtNumNF;
        public Label SkinLabel29;
        /// <summary>
        /// Company lookup filled from EmpresaNf.Buscar and displayed by CodEmpresa; choosing a row
        /// copies that company's data into the txtEmpresa boxes.
        /// </summary>
        private LookUpEdit cmbEmpresaCodigo;
        public TextEdit txtEmpresaCidade;
        private ButtonEdit txtFornCodigo;
        public ButtonEdit txtChaveNFe;

        public ButtonItem btnGravarNota;

        public ButtonItem btnExcluirNota;

        /// <summary>
        /// Barcode box for bill entries; Load puts "0" in it as its starting value.
        /// </summary>
        private TextEdit txtFaturaCodBarra;
        public ButtonX btnAlterarItem;
        public ButtonX btnExcluirItem;
        public ButtonX btnIncluirItem;
        public ButtonItem btnNovaNota;
        public ButtonItem btnAlterarNota;
        public ButtonItem btnConsultarNota;
        private ButtonItem btnEtiqueta;

        private IContainer components = null;

        #endregion

        #region Construtor Interno

        /// <summary>
        /// Construtor 
        /// </summary>
        public frmNFEntrada(bool acessoAdm)
        {
            // The flag is kept before InitializeComponent runs, so it is set before any
            // designer-created control exists.
            _acessoAdm = acessoAdm;
            InitializeComponent();
            // LostFocus handlers are attached only after InitializeComponent, because the controls
            // they refer to are created there; attaching earlier would dereference null fields.
            txtValorUnitarioItem.LostFocus += txtValorUnitarioItem_LostFocus;
            txtAliquotaIcms.LostFocus += txtAliquotaIcms_LostFocus;
            txtBCIcms.LostFocus += txtAliquotaIcms_LostFocus;
            txtFornCodigo.LostFocus += txtFornCodigo_LostFocus;
            txtCodProduto.LostFocus += txtCodigoProduto_LostFocus;
            txtCFOPItem.LostFocus += txtCFOPItem_LostFocus;
        }
        #endregion

        #region Load da Tela

        private void frmNFEntrada_Load(object sender, EventArgs e)
        {
            try
            {
                // Puts the cursor in the NF-e access-key box when the form appears.
                ActiveControl = txtChaveNFe;
                // Both grids get the shared ApplicationVisualStyles styling before any data is
                // bound to them.
                gridItensNota.ApplicationVisualStyles();
                gridFatura.ApplicationVisualStyles();
                //Selecionada a tab de cabeçalho
                tabControlNF.SelectedTabIndex = 0;
                //Atribuindo 0 como codigo de borra por padrão
                txtFaturaCodBarra.Text = "0";
                //Carregando os dados iniciais
                CarregarDadosIniciais();
                
                #region Modo de Consulta

                // Other TipoAberturaTela values leave both grids' DataSource untouched here.
                if (this.TipoAberturaTela == 1)
                {
                    // An empty typed list lets the grid know its row type before any item is
                    // added.
                    gridItensNota.DataSource = new List<NfEntradaItens>();
                    gridFatura.DataSource = new List<NfEntradaBoletoItens>();
                }

                #endregion
                

            }
            catch (Exception ex)
            {
                // Any failure during load is shown with the routine name and the exception
                // message, and the form stays open.
                Mbox.Show("Rotina frmNFEntrada_Load - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }
        #endregion
        
        #region Eventos

        /// <summary>
        /// Resolves a typed product code: "0" or an unknown code resets the box to "0" and clears
        /// the description, and a found product fills both boxes through CarregarDadosProduto.
        /// </summary>
        private void txtCodigoProduto_LostFocus(object sender, EventArgs e)
        {
            try
            {
                Produto prod = new Produto();
                // The exact text "0" skips the lookup; any other text goes through ToInt64 before
                // GetFindProduto is called.
                if (txtCodProduto.Text != "0")
                {
                    prod = Produto.GetFindProduto(txtCodProduto.Text.ToInt64());
                    if (prod != null)
                    {
                        CarregarDadosProduto(prod);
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
        /// Resolves a typed supplier code through Pessoa.Buscar; a match fills the supplier boxes
        /// and moves to the items tab, and no match resets every supplier field.
        /// </summary>
        private void txtFornCodigo_LostFocus(object sender, EventArgs e)
        {
            try
            {
                Pessoa pess = Pessoa.Buscar(txtFornCodigo.Text.ToInt32());

                if (pess != null)
                {
                    CarregarDadosFornecedor(pess);
                    // After a supplier is found the user continues on the items tab, with focus on
                    // the product code.
                    tabControlNF.SelectedTabIndex = 1;
                    txtCodProduto.Focus();
                }
                else
                {
                    // The code box is reset to "0" and each supplier box is emptied, so no data
                    // from an earlier supplier remains.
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

        /// <summary>
        /// Only this field's LostFocus recomputes the item total, so the total reflects the
        /// quantity present when the unit value is left; for example, quantity 3 and unit value
        /// 12.5 give 37.5.
        /// </summary>
        private void txtValorUnitarioItem_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // If either box is not numeric, the total becomes "0" rather than a partial value.
                if (txtQuantidadeProduto.Text.IsNumeric() && txtValorUnitarioItem.Text.IsNumeric())
                {
                    double quant = txtQuantidadeProduto.Text.ConvertTo<double>();
                    double valor = txtValorUnitarioItem.Text.ConvertTo<double>();

                    double total = quant * valor;

                    // ToString without a format uses the current culture, so the decimal separator
                    // follows the machine settings.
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
        /// Computes the ICMS value as base times rate divided by 100; for example, a base of 250
        /// with rate 18 gives 250 × 0.18 = 45, passed through RoundDecimal(2).
        /// </summary>
        private void txtAliquotaIcms_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // Only the exact text "0" takes this shortcut; any other rate, including an empty
                // box, goes to the calculation.
                if (txtAliquotaIcms.Text == "0")
                {
                    txtValorIcms.Text = "0";
                }
                else
                {
                    // With CST "00" the base is overwritten by the item total, so a typed base is
                    // lost; with any other CST the typed base is kept.
                    txtBCIcms.Text = cmbCstIcms.Text == "00" ? txtTotalItem.Text : txtBCIcms.Text;
                    txtValorIcms.Text = (txtBCIcms.Text.ToDecimal() * (txtAliquotaIcms.Text.ToDecimal() / 100))
                        .RoundDecimal(2).ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Carregar Dados


        /// <summary>
        /// Fills the company and CST lookups once per load; a failure in either is reported in one
        /// message box and the other lookup may stay empty.
        /// </summary>
        private void CarregarDadosIniciais()
        {
            try
            {
                // FindIndex returns -1 when no company's CodEmpresa equals Geral.NumeroLoja, and
                // that index is then given to ItemIndex.
                List<EmpresaNf> list = EmpresaNf.Buscar();

                cmbEmpresaCodigo.Properties.DisplayMember = "CodEmpresa";
                cmbEmpresaCodigo.Properties.DataSource = list;
                if (list.Count > 0)
                    cmbEmpresaCodigo.ItemIndex = cmbEmpresaCodigo.ItemIndex =
                        list.FindIndex(i => i.CodEmpresa == Geral.NumeroLoja);

                // Every ProdCstIcms row is loaded, and the first one is preselected when the list
                // is not empty.
                List<ProdCstIcms> listCst = Gerenciador.SelectTable<ProdCstIcms>();

                cmbCstIcms.Properties.DataSource = listCst;
                cmbCstIcms.Properties.DisplayMember = "Cst";
                if (listCst.Count > 0)
                    cmbCstIcms.ItemIndex = 0;

            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina CarregarDadosIniciais - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao,
                    MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Copies the selected company's name, city, registration, CNPJ, CEP, district, address, UF
        /// and phone into the header boxes.
        /// </summary>
        private void cmbEmpresaCodigo_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                EmpresaNf emp = (EmpresaNf) cmbEmpresaCodigo.GetSelectedDataRow();

                txtEmpresaNome.Text = emp.RazaoSocial;
                txtEmpresaCidade.Text = emp.NomeCidade;
                txtEmpresaInscrEst.Text = emp.InscEst;
                txtEmpresaCnpj.Text = emp.Cnpj;
                txtEmpresaCep.Text = emp.CEP;
                txtEmpresaBairro.Text = emp.Bairro;
                // The street and house number are joined with " Nº  ", so "Rua A" and 10 become
                // "Rua A Nº  10".
                txtEmpresaEndereco.Text = emp.Endereco + " Nº  " + emp.NumCasa;
                txtEmpresaUF.Text = emp.UF;
                txtEmpresaTelefone.Text = emp.Telefone;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina cmbEmpresaCodigo_EditValueChanged - Descrição Erro " + ex.Message, MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Opens the person search dialog and, when it returns a CodCliente above 0, loads the
        /// focused row of its grid as the supplier.
        /// </summary>
        private void PesquisarFornecedor()
        {
            try
            {
                FrmPesquisaPessoa frm = new FrmPesquisaPessoa();
                frm.ShowDialog();
                if (frm.CodCliente > 0)
                {
                    // The supplier comes from the dialog grid's focused row, not from CodCliente,
                    // so both must refer to the same person.
                    Pessoa pedido = (Pessoa) frm.Dgv.GetRow(frm.Dgv.FocusedRowHandle);
                    CarregarDadosFornecedor(pedido);
                    //Selecionada a tab de itens
                    tabControlNF.SelectedTabIndex = 1;
                    //Transferindo o foco para a digitação dos itens
                    txtCodProduto.Focus();
                }
                else
                {
                    // A cancelled or empty search leaves the code at "0" but does not clear the
                    // other supplier boxes.
                    txtFornCodigo.Text = "0";
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina PesquisarFornecedor - Descrição Erro " + ex.Message, MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// The search routine has its own handler, so this outer catch only sees failures that
        /// escape it.
        /// </summary>
        private void txtFornecedorCodigo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                PesquisarFornecedor();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtFornecedorCodigo_Properties_ButtonClick - Descrição Erro " + ex.Message,
                    MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }


        /// <summary>
        /// A person whose CodPessoa is 0 leaves every supplier box unchanged.
        /// </summary>
        private void CarregarDadosFornecedor(Pessoa pessoa)
        {
            try
            {
                if (pessoa.CodPessoa != 0)
                {
                    txtFornCodigo.Text = pessoa.CodPessoa.ToString();
                    txtFornRazaoSocial.Text = pessoa.Nome;
                    // The person's Cpf goes into the CNPJ box and RG into the state-registration
                    // box, and the street is joined to the house number with a space.
                    txtFornCnpj.Text = pessoa.Cpf;
                    txtFornrInscEst.Text = pessoa.RG.ToString();
                    txtFornEndereco.Text = pessoa.Endereco + " " + pessoa.NumCasa;
                    txtFornBairro.Text = pessoa.Bairro;
                    txtFornCEP.Text = Convert.ToString(pessoa.CEP);
                    txtFornCidade.Text = pessoa.NomeCidade;
                    txtFornUF.Text = pessoa.UF;
                    txtFornTelefone.Text = pessoa.TelFixo;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina CarregarDadosFornecedor - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao,
                    MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Realiza procura de produto
        /// </summary>
        private void PesquisarProdutos()
        {
            try
            {
                // The product search is opened with Origem set to 1.
                frmPesquisaProduto frmProd = new frmPesquisaProduto {Origem = 1};
                // Only a confirmed choice loads the grid's current row.
                if (frmProd.ShowDialog() == DialogResult.OK && frmProd.gridProduto.RecordCount > 0)
                {
                    // The current grid row of the dialog is cast to Produto, then its code and
                    // description fill the item boxes and focus moves to quantity.
                    Produto produto = (Produto) frmProd.gridProduto.CurrentRow.DataRow;
                    CarregarDadosProduto(produto);
                    txtQuantidadeProduto.Focus();
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                frmProd.Dispose();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina PesquisarProdutos - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao,
                    MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Delegates to PesquisarProdutos, whose own catch handles most failures.
        /// </summary>
        private void txtCodigoProduto_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                PesquisarProdutos();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtCodigoProduto_Properties_ButtonClick - Descrição Erro " + ex.Message, MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// A null product clears both boxes to empty text, unlike the LostFocus path, which writes
        /// "0" in the code box.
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
                Mbox.Show("Rotina CarregarDadosProduto - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao,
                    MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// realiza a pesquisa do cfop
        /// </summary>
        private void txtCFOPItem_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The dialog lists every CFOP from CFOPCad.Busca() and shows the DescricaoCFOP
                // member.
                FrmConsulta<CFOPCad> frm = new FrmConsulta<CFOPCad>
                {
                    DataSource = CFOPCad.Busca(),
                    SourceMember = "DescricaoCFOP"
                };
                frm.ShowDialog();

                if (frm.Retorno != null)
                {
                    // Only the first returned item is used; an empty Retorno list would fail at
                    // index 0 and be reported by the catch below.
                    CFOPCad cfop = frm.Retorno[0];
                    txtCFOPItem.Text = cfop.CFOP;
                    txtCFOPDescricao.Text = cfop.DescricaoCFOP;
                }
                else
                {
                    // No selection resets the code to "0" and clears the description, replacing
                    // any code typed before.
                    txtCFOPItem.Text = "0";
                    txtCFOPDescricao.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtCFOPItem_Properties_ButtonClick - Descrição Erro " + ex.Message, MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Looks up the typed text with the single-code CFOPCad.Busca overload and rewrites the box
        /// with the stored code, so a match also normalizes what was typed.
        /// </summary>
        private void txtCFOPItem_LostFocus(object sender, EventArgs e)
        {
            try
            {
                CFOPCad cfop = CFOPCad.Busca(txtCFOPItem.Text);

                if (cfop != null)
                {
                    txtCFOPItem.Text = cfop.CFOP;
                    txtCFOPDescricao.Text = cfop.DescricaoCFOP;
                }
                else
                {
                    // An unknown code is replaced by "0" and the description is cleared, matching
                    // the behavior of the search dialog when it is cancelled.
                    txtCFOPItem.Text = "0";
                    txtCFOPDescricao.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtCFOPItem_LostFocus - Descrição Erro " + ex.Message, MboxBtn.Ok,
                    MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }
        #endregion

        /// <summary>
        /// The administrative program's menu opens the screen with administrator access.
        /// </summary>
        public frmNFEntrada() : this(true)
        {
        }
    }
}
