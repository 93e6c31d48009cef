/*
 * Holds the state and controls of the product registration form, builds it, and switches it
 * between editable and read-only. The validation, pricing and promotion handlers in the companion
 * partial class read these editors, grids and binding sources directly. The promotion buttons keep
 * `_promocoes` as the full list and show a per-store slice of it, filtered by `_lojaSelecionada`,
 * in `dgPromocoes`. Both constructors store the login before `InitializeComponent` creates the
 * controls. Callers then use `BloquearCampos` to lock or unlock editing and read
 * `GravacaoComSucesso` after the form closes.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using SelroVia._FormsProdutos._Compras;
using System.Collections.Generic;
using System.Windows.Forms;
using EvveTia.Classes.iMendes;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraGrid.Columns;
using DalviZa.Util;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : XtraForm
    {
        private EnumConsultoriaTributaria consultoriaTributaria;
        private List<PbmConvenios> _conveniosPBM;

        /// <summary>
        /// Store code that the promotion grid is filtered by. After each add or remove,
        /// `dgPromocoes` is rebound to the `_promocoes` entries whose `CodEmpresa` equals this
        /// value. While it is still 0, the grid shows only entries with store code 0.
        /// </summary>
        private int _lojaSelecionada;
        /// <summary>
        /// Stays null until something assigns it. The two lists below start out empty instead, so
        /// they can be iterated before any load.
        /// </summary>
        private List<ProdutoBase> listaProdutosAntigos;
        /// <summary>
        /// Starts empty rather than null, so reading or adding to it is valid before the product is
        /// loaded.
        /// </summary>
        private List<AlteracoesProd> _alteracoes = new List<AlteracoesProd>();
        /// <summary>
        /// Every promotion for the product across all stores and multipliers. The grid only shows a
        /// `FindAll` copy, so changing this list has no visible effect until the grid is rebound.
        /// Adding first clears the multiplier being added. Removing deletes by multiplier, either
        /// everywhere or narrowed to one store code. So a multiplier is never added twice for a
        /// store within one click.
        /// </summary>
        private List<ProdPromocaoMult> _promocoes = new List<ProdPromocaoMult>();
        /// <summary>
        /// Set by the constructor before anything else. The parameterless constructor turns a null
        /// global login into an empty string. The other constructor stores whatever it is given.
        /// </summary>
        private string _loginAtual;
        private ConsultaImendes _consultaIMendes;
        private bool status;
        private SuperTooltip superTooltip1;
        private RequiredFieldValidator requiredFieldValidator2;
        private RequiredFieldValidator requiredFieldValidator3;
        private RequiredFieldValidator requiredFieldValidator1;
        private RequiredFieldValidator requiredFieldValidator4;
        private DevExpress.XtraEditors.LookUpEdit cmbPrincipioAtivo;
        private DevExpress.XtraEditors.LookUpEdit cmbTipoProduto;
        private DevExpress.XtraEditors.LookUpEdit cmbFabricante;
        private DevExpress.XtraEditors.LookUpEdit cmbGrupoProd;
        private DevExpress.XtraEditors.LookUpEdit cmbCodNCM;
        public DevExpress.XtraEditors.TextEdit txtEmbCompraQtd;
        public DevExpress.XtraEditors.TextEdit txtDescricaoProduto;
        public DevExpress.XtraEditors.TextEdit txtEmbVendaQtd;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem9;
        private DevExpress.XtraEditors.LookUpEdit cmbMedControlado;
        private DevExpress.XtraEditors.LookUpEdit cmbPisCofins;
        private DevExpress.XtraEditors.LookUpEdit cmbEmbCompTipo;
        private DevExpress.XtraEditors.LookUpEdit cmbEmbVendaTipo;
        /// <summary>
        /// Its `EditValue` is converted to an integer and used in two places. Barcode validation
        /// uses it as the product being edited: if barcode X belongs to products 15 and 22 while
        /// editing 15, the check fails and names 22. The promotion entries use it as their product
        /// code.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCodProduto;
        /// <summary>
        /// Primary barcode; its text, or null when empty, is looked up with
        /// `ProdCodBarra.ListProdCodBarra` during product validation.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCodBarra;
        private DevExpress.XtraEditors.LookUpEdit cmbLinhaProd;
        public DevExpress.XtraEditors.TextEdit txtNumRegMS;
        /// <summary>
        /// PBM validation compares its `Text` with the exact string "SIM". Any other text skips the
        /// agreement check.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbProdPbm;
        /// <summary>
        /// Must parse as a date and must not be earlier than the current moment. Today's date with
        /// an already passed time is therefore rejected.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit txtDataRecontagem;
        /// <summary>
        /// Store validation only requires non-empty text here. No format or length beyond one
        /// character is checked.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtCodSecao;
        /// <summary>
        /// Converted to float during validation. Negative values are rejected, zero is accepted.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtDemanda;
        /// <summary>
        /// Its `Properties.DataSource` is cast to a sequence of strings, and `EditValue` must be
        /// one of them. If the source is not a string sequence, the cast throws and the catch block
        /// reports the error as invalid.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbClasse;
        /// <summary>
        /// `EditValue` is cast to `ProdCstIcms`, and its `Cst` code decides the rate checks. CST
        /// "00", "20" and "70" require a positive ICMS rate; "20" also requires a base-reduction
        /// percentage.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbCstIcms;
        /// <summary>
        /// Same membership rule as the class combo. In addition, `EditValue.ToString()` is searched
        /// for "ISENTO", so a null value here reaches that call only after the membership check has
        /// passed.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbTributacao;
        public DevExpress.XtraEditors.TextEdit txtQuantEmbFP;
        public Label label31;
        private DevExpress.XtraEditors.LookUpEdit cmbEmbFP;
        public Label label32;
        public Label label33;
        /// <summary>
        /// Item index 0 means no agreement is required even when the product is PBM. Any other
        /// index, including -1, requires a non-empty agreement name.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbProgramasPbm;
        public Label label34;
        /// <summary>
        /// Checked by text only. An empty string fails when PBM is "SIM" and the program is not the
        /// first item.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbConvenioPbm;
        public Label lblConvPbm;
        /// <summary>
        /// Secondary barcodes. Their checks run only when `DataSource` is a non-empty
        /// `List&lt;ProdCodBarra&gt;`. Each barcode is looked up on its own, so every row costs one
        /// query.
        /// </summary>
        private BindingSource bindingSourceCodBarra;
        /// <summary>
        /// Read once, when the form instance is created. Only the exact string "1" turns it on; any
        /// other value, including null, leaves it false. Changing the setting later has no effect
        /// on a form that is already open.
        /// </summary>
        private bool _bloqueiaGridDadosLoja = ConfiguracaoGeral.W_BLOQUEIAALTERACAODADOSLOJAGRID == "1" ? true : false;
        /// <summary>
        /// Starts false, so stock editing stays off until something turns it on for this instance.
        /// </summary>
        private bool AlterarEstoque = false;
        public DevExpress.XtraEditors.TextEdit txtEstoque;
        private ControlContainerItem controlContainerItem1;
        public DevExpress.XtraEditors.TextEdit txtTexto;
        public DevExpress.XtraEditors.DateEdit txtDataCadastro;
        private DevExpress.XtraEditors.LookUpEdit cmbGrupoPreco;
        private DevExpress.XtraEditors.CheckEdit checkConsideraFrete;
        private DevExpress.XtraEditors.CheckEdit checkConsideraIpi;
        /// <summary>
        /// Receives focus when a secondary barcode is found on another product. The failing row
        /// itself is not selected.
        /// </summary>
        private Janus.Windows.GridEX.GridEX gridCodBarra;
        private DevExpress.XtraEditors.LookUpEdit cmbListaPosNeg;
        public Janus.Windows.GridEX.GridEX gridProdCorrelacao;
        public DevExpress.XtraEditors.TextEdit txtCodProdFornCorrel;
        public DevExpress.XtraEditors.LookUpEdit cmbPessoaCorrel;
        public DevExpress.XtraEditors.TextEdit txtEmbalagemCompra;
        public DevExpress.XtraEditors.TextEdit txtCodBarraCorrel;
        /// <summary>
        /// Empty text gives each new promotion entry a null validity date. Otherwise its `DateTime`
        /// is copied into each entry, and also into the store price rows for single-unit
        /// promotions.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit txtDataValPromo;
        /// <summary>
        /// Multiplier read with `ToInt32`. The value 1 takes the single-unit path and values above
        /// 1 take the multi-unit path. For any other value, the grid is still rebound and
        /// `SetarMaiorPromo` still runs.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtMulPromocao;
        private DevExpress.XtraEditors.LookUpEdit cmbCstPis;
        private PanelEx panelEx5;
        private ButtonX btnConsultarAlt;
        private Label label78;
        private DateTimePicker dtDataFim;
        private DateTimePicker dtDataIni;
        private Label label79;
        private PanelEx panelEx4;
        private ButtonX btnConsultarMov;
        private Label label84;
        private DateTimePicker dtPerCConvFim;
        private DateTimePicker dtPerCConvIni;
        private Label label85;
        public Janus.Windows.GridEX.GridEX dgHistMov;
        private LabelX lblAtualizando;
        private CircularProgress circularProgressAtualizando;
        private Label lblEstoque;
        private DevExpress.XtraEditors.CheckEdit chkDemFix;
        /// <summary>
        /// Shows only the selected store's slice of `_promocoes`. The remove handler casts
        /// `CurrentRow.DataRow` to `ProdPromocaoMult`, and does nothing when no row is current.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dgPromocoes;
        /// <summary>
        /// Item index 0 or 1 is accepted. With no selection the index is -1, which fails
        /// validation.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbStatusProd;
        /// <summary>
        /// Same 0-or-1 rule as product status. Unlike the other store checks, a failure here does
        /// not switch to the store tab.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbStatusLoja;
        private DevExpress.XtraEditors.LookUpEdit cmbCodCEST;
        private DevExpress.XtraGrid.GridControl dgcAlteracaoProduto;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAlteracaoProduto;
        private BindingSource alteracoesProdBindingSource;
        private GridColumn colNumLanc;
        private GridColumn colDataAlt;
        private GridColumn colHoraAlt;
        private GridColumn colUsuarioAlt;
        private GridColumn colDescCampo;
        private GridColumn colValorAntigo;
        private GridColumn colValorNovo;
        private GridColumn colCodEmpresa;
        private GridColumn colNumNF;
        private BindingSource prodNCMBindingSource;
        private BindingSource prodCESTBindingSource;
        private DevExpress.XtraEditors.LookUpEdit cbbZonaPreco;
        private DevExpress.XtraEditors.CheckEdit checkFracionado;
        private BindingSource zonaPrecoBindingSource;
        private DevExpress.XtraEditors.LookUpEdit cmbPrecificacao;
        private BindingSource prodPrecificacaoBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Validators set `SelectedTabPage` to the failing field's page before focusing the field.
        /// Tabs other than the product data, store data and PBM pages are never selected by them.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcProduto;
        private DevExpress.XtraTab.XtraTabPage xtpDadosProduto;
        private DevExpress.XtraTab.XtraTabPage xtpDadosLoja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraTab.XtraTabPage xtpPbm;
        private DevExpress.XtraTab.XtraTabPage xtpCorrelacao;
        private DevExpress.XtraTab.XtraTabPage xtpAlteracaoMovimentacao;
        private DevExpress.XtraEditors.SimpleButton btnRemoverPromocao;
        private DevExpress.XtraEditors.SimpleButton btnAddPromocao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem lciGridPromocoes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.SimpleButton btnEditarItenLoja;
        private DevExpress.XtraEditors.SimpleButton btnIncluirItenLoja;
        private DevExpress.XtraEditors.SimpleButton btnRemoverItenLoja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.GroupControl cgFpop;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btnRemoverCorrelacao;
        private DevExpress.XtraEditors.SimpleButton btnAddCorrelacao;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraTab.XtraTabControl xtpAltMovPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpAlteracao;
        private DevExpress.XtraTab.XtraTabPage xtpMovimentacao;
        /// <summary>
        /// Promotion add and remove do nothing while its view has no rows. `RefreshDataSource` is
        /// called after store price rows change, so the new promotion prices appear in the grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgcProdutoLoja;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProdutoLoja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        /// <summary>
        /// Its `DataSource` is cast straight to `List&lt;ProdutoBase&gt;` by the promotion
        /// handlers. Each item's `BProdLoja.CodEmpresa` gives the store, and `BProdPreco` holds the
        /// single-unit promotion price, multiplier and validity date.
        /// </summary>
        private BindingSource produtoBaseBindingSource;
        private GridColumn colEmpresa;
        private GridColumn colPrFabrica;
        private GridColumn colPrCusto;
        private GridColumn colPrMaximo;
        private GridColumn colPrVenda;
        private GridColumn colPrVenda2;
        private GridColumn colPrVenda3;
        private GridColumn colPrVenda4;
        private GridColumn colPrPromocao;
        private GridColumn colQtdeEstoque;
        private GridColumn colDemanda;
        private GridColumn colTributacao;
        private GridColumn colAliqIcms;
        private GridColumn colCstIcms;
        private GridColumn colPerRedBaseIcms;
        private GridColumn colAliqIPI;
        private GridColumn colSecao;
        private GridColumn colDtRecontagem;
        private GridColumn colClasse;
        private GridColumn colStatusCompra;
        private DevExpress.XtraBars.BarManager barManagerComandos;
        private DevExpress.XtraBars.Bar barComandos;
        private DevExpress.XtraBars.BarLargeButtonItem btnNovoProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnGravarProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnProcuraProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnClonarProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnCadastroNfe;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem txtPesquisarProduto;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnTxtPesquisarProduto;
        private DevExpress.XtraBars.BarHeaderItem hlblTipoOperacaoCadastro;
        /// <summary>
        /// Must be above zero for CST 00, 20 and 70, unless the taxation contains "ISENTO".
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtAliquotaIcms;
        /// <summary>
        /// Required above zero only for CST 20. The value is converted with `ToFloat` before the
        /// comparison.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPercentualReducaoBIcms;
        private DevExpress.XtraEditors.SpinEdit txtAliquotaIpi;
        /// <summary>
        /// Only used as a lower bound for the maximum price. It has no positive-value rule of its
        /// own.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPrecoFabrica;
        /// <summary>
        /// Must be above zero and no higher than the maximum. For example, cost 10 with maximum 9
        /// fails the ceiling check before the zero check is reached.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPrecoCusto;
        /// <summary>
        /// Ceiling price, checked in order against factory, cost and sale prices. With factory 8,
        /// cost 10, sale 13 and maximum 12, the first check passes and the sale-price check fails.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPrecoMaximo;
        /// <summary>
        /// Must be above zero and no higher than the maximum. Pressing Enter here recalculates
        /// margin and discount, while Enter in the margin field overwrites this value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPrecoVenda;
        private DevExpress.XtraEditors.SpinEdit txtPrecoVenda2;
        private DevExpress.XtraEditors.SpinEdit txtPrecoVenda3;
        private DevExpress.XtraEditors.SpinEdit txtPrecoVenda4;
        /// <summary>
        /// Its `EditValue` goes through `Convert.ToSingle`, so the promotion price is stored as a
        /// float in both the entries and the store price rows.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtPrecoPromocao;
        private DevExpress.XtraEditors.SpinEdit txtPrecoFP;
        private DevExpress.XtraBars.BarLargeButtonItem btnConsultaTributaria;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarToggleSwitchItem btnChkConsultarPeloCodigoIMendes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraBars.BarEditItem btnFiltrarCancelado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem2;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;
        private DevExpress.XtraBars.BarToggleSwitchItem btnChkFiltrarCancelados;
        private CheckEdit checkGeraEtiqueta;
        private LayoutControlItem layoutControlItem68;
        private SpinEdit seValorFP;
        public Label label1;
        private LookUpEdit cbbMolecula;
        private LayoutControlItem layoutControlItem69;
        private EmptySpaceItem emptySpaceItem1;
        private XtraTabPage xtpDemostrativoCompra;
        private UcProdutoDemostrativoComprasProduto ucProdutoDemostrativoComprasProduto1;
        private CheckEdit chkPagaComissao;
        private LayoutControlItem layoutControlItem70;
        /// <summary>
        /// Margin as a percentage of cost. It is left unchanged when Enter is pressed on the sale
        /// price while cost is zero.
        /// </summary>
        private SpinEdit txtLucro;
        /// <summary>
        /// Discount as a percentage of the maximum price. Both Enter handlers leave it unchanged
        /// when the maximum is zero, which avoids dividing by zero.
        /// </summary>
        private SpinEdit txtDesconto;
        private bool clickCombPrecificacao = false;
        private GridControl dgcFPop;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvFPop;
        private BindingSource prodFpopularBindingSource;
        private GridColumn colCodEmpresa1;
        private GridColumn colUN;
        private GridColumn colQuantEmb;
        private GridColumn colPreco;
        private GridColumn gridColumn1;
        private LookUpEdit cbbLojaFp;
        public Label label2;
        private BindingSource empresaNfBindingSource;
        private SimpleButton btnEditarProdFp;
        private SimpleButton btnDeletarProdFp;
        private SimpleButton btnNovoProdFp;
        private SimpleButton btnSalvarProdFp;

        /// <summary>
        /// The login is kept for the whole life of the form.
        /// </summary>
        public frmProduto(string loginAtual)
        {
            // Stored before the controls are created, so any handler triggered from
            // `InitializeComponent` already sees the login.
            _loginAtual = loginAtual;
            // Creates every control declared above. Until this returns they are null, so nothing
            // that touches a control may run before this call.
            InitializeComponent();
        }

        /// <summary>
        /// The administrative program opens the screen by its type: the login is the one it logged in with.
        /// </summary>
        public frmProduto() : this(EvveTia.Classes.Geral.Geral.LoginAtual ?? string.Empty)
        {
        }

        public long CodigoProduto { get; set; }
        /// <summary>
        /// Defaults to false. A caller that reads it after the form closes sees false unless a
        /// successful save set it.
        /// </summary>
        public bool GravacaoComSucesso { get; set; }

        /// <summary>
        /// Switches the form between editable and read-only. Passing true disables saving, adding
        /// and removing store items, and the product data, store data and PBM tabs. Passing false
        /// enables all of them again, whatever state each was in before the call. The correlation,
        /// change and movement history, and purchase demonstration tabs are not touched here, so
        /// they keep their current state.
        /// </summary>
        public void BloquearCampos(bool bloquear)
        {
            // The edit button for store items is not switched here and keeps its state, although
            // its tab page is disabled below.
            btnIncluirItenLoja.Enabled = !bloquear;
            btnRemoverItenLoja.Enabled = !bloquear;
            // This is a toolbar bar item, not a control inside one of the tab pages. Disabling the
            // tabs does not reach it, so it has to be switched off here on its own.
            btnGravarProduto.Enabled = !bloquear;
            // In Windows Forms, a disabled container makes all of its child controls unusable. The
            // editors on this page therefore need no separate handling.
            xtpDadosProduto.Enabled = !bloquear;
            // Holds the prices, taxation and promotion editors checked by store validation.
            // Disabling it also blocks the promotion buttons placed on it.
            xtpDadosLoja.Enabled = !bloquear;
            // PBM flag, program and agreement editors. Locked together with the other two data
            // tabs.
            xtpPbm.Enabled = !bloquear;
        }

        /// <summary>
        /// Container for non-visual designer components. It starts null, so any code that uses it
        /// must check for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
