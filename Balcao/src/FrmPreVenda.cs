/*
 * Controls a point-of-sale pre-sale screen. The form splits into two parts. The constructor places
 * the shared singleton user controls into the form's panels. It then reads store configuration
 * flags that decide which fields show, and points focus at the product search box. Other code
 * reaches the open screen through the static Instancia. It drives the form with RefaturarVenda,
 * AdicionarItem and NovaVenda, which reuse the same handlers the buttons use. ProcessCmdKey turns
 * keyboard shortcuts into calls on those handlers, passing null event arguments. Most sale state
 * lives in the instance fields below and is shared by every handler of the form.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Sngpc;
using DalviZa.Util;
using BraviMex;
using SelroVia._FormsBalcao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;
using SendKeys = System.Windows.Forms.SendKeys;

namespace Balcao
{
    ///   ''' <summary>
    ///           ''' Form de Pre-Venda
    ///           '''  Carrega o usercontrol UcGridItensPreVenda
    ///           '''  Carrega o usercontrol UcGridProdutoSemelhante
    ///           ''' </summary>
    ///           ''' <remarks></remarks>
    ///         
    public partial class FrmPreVenda : DevExpress.XtraEditors.XtraForm
    {
        #region Declaração de Campos
        /// <summary>
        /// Starts as an empty dictionary rather than null, so code can look up or add long keys
        /// without creating it first.
        /// </summary>
        private Dictionary<long, int> _qtdeProdutoDevolucaoOriginal = new Dictionary<long, int>();
        /// <summary>
        /// Set once in the constructor and true only when W_ESCONDECOMISSAO is "0". When true, the
        /// commission label and commission text box are hidden.
        /// </summary>
        private readonly bool _escondeComissao;
        private bool _isDevolucao;
        private bool _permiteFecharJanela;
        private bool _excederPrecoLimitador;
        public bool MostraCusto { get; set; }
        private long _ultimoProdutoSelecionado;
        /// <summary>
        /// Set once in the constructor from W_UTILIZACESTA equal to "1". It decides whether the
        /// basket layout item lciCesta is shown.
        /// </summary>
        private readonly bool _utilizaCesta;

        private const int COD_PADRAO_PRECIF_PROX_VENC = -1;

        //User Controls
        public UcAnuncioPublicitario _ucAnuncioPublicitario;


        /// <summary>
        /// Static field that holds the current screen. The constructor assigns it, so any
        /// constructed form replaces the previous value.
        /// </summary>
        public static FrmPreVenda _instancia;
        /// <summary>
        /// Lazy accessor. It returns the stored form if there is one and otherwise constructs a new
        /// FrmPreVenda. On the first access the constructor has already stored the new form in
        /// _instancia before the getter assigns it, so both assignments hold the same object. Later
        /// accesses return that object until _instancia is changed.
        /// </summary>
        public static FrmPreVenda Instancia {
            get
            {
                if (_instancia != null)
                    return _instancia;

                _instancia = new FrmPreVenda();
                return _instancia;
            }
        }
        private EvveTia.Classes.Convenio.ConveniadoDesbloqueioTemp _conveniadoDesbloqueioTemp;
        /// <summary>
        /// Given a fresh GUID string in the constructor, so each constructed form starts with a
        /// different value.
        /// </summary>
        public string _identificadorVendaPbm { get; set; }
        public ApiWsPbmBalcao.ProdAutorizacao PrdAtual; 
        public bool _updateConvDesbloqueTemp = false;

        /// <summary>
        /// Starts as an empty list, not null, like the other collection fields of the form.
        /// </summary>
        private List<Retorno5Chaves> _descontoAdicional = new List<Retorno5Chaves>();
        private bool _descontoTotal;
        private decimal CustoOper;
        private bool? _retirarDesconto;
        bool EditaGrid;
        bool CaregarPBM;
        bool LimiteDes;
        long NumPrevenda;
        private long _numPrevendaOriginalDevolucao = 0;
        private bool _clientePodeComprarConvenio = true;
        private List<ConveniadoLoja> _conveniadoLojas = new List<ConveniadoLoja>();
        private BeneficioTrocaPontos _beneficioTrocaPontos;
        
        private string _login;
        //Obj Produtos
        public List<EvveTia.Classes.Gestao.ProdProxVencimento> ItensProximoVencimento { get; set; } = new List<EvveTia.Classes.Gestao.ProdProxVencimento>();
        public List<ApiWsPbmBalcao.ProdAutorizacao> Produtos = new List<ApiWsPbmBalcao.ProdAutorizacao>();
        public ApiWsPbmBalcao.Autorizacao PreVendaAtu = new ApiWsPbmBalcao.Autorizacao();
        /// <summary>
        /// Readonly reference: the list object cannot be replaced after construction, though its
        /// contents can still change.
        /// </summary>
        private readonly List<GrupoVenda> GrupVendLib =  new List<GrupoVenda>();
        private Vendedor VendedorAtu = new Vendedor();
        public ApiWsPbmBalcao.DadosEntrega EntregaAtual = new ApiWsPbmBalcao.DadosEntrega();
        private ApiWsPbmBalcao.DadosDevolucao DevolucaoAtual = new ApiWsPbmBalcao.DadosDevolucao();
        private List<ApiWsPbmBalcao.DadosFechamento> FechaAtual = new List<ApiWsPbmBalcao.DadosFechamento>();
        private string GuidAtuJust = "";
        private int _filtrarEstoque = 0;
        public List<EvveTia.Classes.Produtos.ProdSngpc> _ListaProdSngpcs = new List<EvveTia.Classes.Produtos.ProdSngpc>();
        public List<RetornoReceita> _RetornoProdReceitas = new List<RetornoReceita>();
        private readonly ProdPrecificacaoLmtDes Pld = new ProdPrecificacaoLmtDes();
        private Dictionary<long, decimal> ValoresDesc = new Dictionary<long, decimal>();
        public int LinhaAtual = -1;
        private Beneficios BenAtual = new Beneficios();
        private decimal percentual = 0;
        public UcGridHistoricoCliente _ucHistorico;
        public UcGridProdutos _ucGridProdutos;
        public UcGridItensPreVenda _ucGridItensPreVenda;
        public UcGridProdutoSemelhante _ucGridProdutoSemelhante;
        public UcFormaPagamento _ucFormaPagamento;
        public UcEntrega _ucEntrega;
        public UcEscolhaPbm _ucEscolhaPbm;
        public UcEstoqueLoja _ucEstoqueLoja;
        public UcSolicitacaoCompra _ucSolicitacaoCompra;

        private bool _isTrocaDePonto = false;
        #endregion

        #region Controles
        /// <summary>
        /// The controls declared in this region are used by the constructor after
        /// InitializeComponent runs, by CarregarUserControl and by ProcessCmdKey.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pcbLoja;
        private DevExpress.XtraBars.BarManager barManagerPreVenda;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnLimpar;
        private DevExpress.XtraBars.BarLargeButtonItem btnGravar;
        private DevExpress.XtraBars.BarLargeButtonItem btnPagamento;
        private DevExpress.XtraBars.BarLargeButtonItem btnPesquisar;
        private DevExpress.XtraBars.BarLargeButtonItem btnPbm;
        private DevExpress.XtraBars.BarLargeButtonItem btnEntrega;
        private DevExpress.XtraBars.BarLargeButtonItem btnRefatorar;
        private DevExpress.XtraBars.BarLargeButtonItem btnReceitas;
        private DevExpress.XtraBars.BarLargeButtonItem btnDevolucao;
        private DevExpress.XtraBars.BarLargeButtonItem btnExcluir;
        private DevExpress.XtraBars.BarLargeButtonItem btnOrcamento;
        private DevExpress.XtraBars.BarLargeButtonItem btnSair;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraEditors.TextEdit txtNomeCliente;
        private DevExpress.XtraEditors.TextEdit txtNumPrevenda;
        private DevExpress.XtraEditors.TextEdit txtCodVendedor;
        private DevExpress.XtraEditors.TextEdit txtObsConvenio;
        private DevExpress.XtraEditors.TextEdit txtCartao;
        private DevExpress.XtraEditors.TextEdit txtTelefoneCliente;
        private DevExpress.XtraEditors.LookUpEdit cbbVendedor;
        private DevExpress.XtraEditors.TextEdit txtQuantidadeItens;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtEconomia;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblValorLiquido;
        private DevExpress.XtraEditors.TextEdit txtTotalDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtTotalVenda;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ButtonEdit txtCodCliente;
        private DevExpress.XtraEditors.SimpleButton BtnListaProdutos;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.PanelControl pnItemPreVendaSemelhante;
        private DevExpress.XtraEditors.PanelControl pnProdutosHistoricoImg;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.GroupControl gcTotal;
        private DevExpress.XtraEditors.GroupControl gcDadosPrevenda;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtDetalheDemanda;
        private DevExpress.XtraEditors.TextEdit txtDetalheEstoque;
        private DevExpress.XtraEditors.TextEdit txtDetalheCurva;
        private DevExpress.XtraEditors.TextEdit txtDetalheProduto;
        private DevExpress.XtraEditors.LookUpEdit cbbDetalheCodBarra;
        private DevExpress.XtraEditors.TextEdit txtDetalheObservacao;
        private DevExpress.XtraEditors.TextEdit txtDetalheDesconto;
        private DevExpress.XtraEditors.TextEdit txtDetalhePrecoVenda;
        private DevExpress.XtraEditors.TextEdit txtDetalhePMC;
        private DevExpress.XtraEditors.TextEdit txtDetalheComissao;
        private DevExpress.XtraEditors.TextEdit txtDetalheFabricante;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl lblComissao;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.ComboBoxEdit txtDetalhePrecoPromocao;
        private DevExpress.XtraEditors.LabelControl lblMessagem;
        public DevExpress.XtraEditors.TextEdit txtPesquisaProduto;
        public DevExpress.XtraEditors.TextEdit txtDescricaoProduto;
        public DevExpress.XtraEditors.TextEdit txtPreco;
        public DevExpress.XtraEditors.TextEdit txtDescontoReal;
        public DevExpress.XtraEditors.TextEdit txtDescontoPercentual;
        public DevExpress.XtraEditors.TextEdit txtQuantidade;
        public DevExpress.XtraEditors.TextEdit txtTotalItem;
        private DevExpress.XtraEditors.LabelControl lblInfoVendedor;
        private DevExpress.XtraBars.BarButtonItem btnNomeCliente;
        private DevExpress.XtraBars.BarButtonItem btnPesquisaCliente;
        private DevExpress.XtraBars.BarButtonItem btnHistorico;
        private DevExpress.XtraBars.BarButtonItem btnComprasConvenio;
        private DevExpress.XtraBars.BarButtonItem btnCadastroCliente;
        private DevExpress.XtraEditors.HyperlinkLabelControl lblPrecoCustom;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblPvenda4;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblPvenda3;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblPvenda2;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblCancelarPrecoExtra;
        private DevExpress.XtraBars.BarStaticItem lblCustom001;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblPrincipioAtivo;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        public DevExpress.XtraBars.Ribbon.RadialMenu mnrOpcoesProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnMostarSemelhantes;
        private DevExpress.XtraBars.BarLargeButtonItem btnSolicitacaoCompra;
        public DevExpress.XtraBars.BarLargeButtonItem btnSelecionarEstoqueLoja;
        private DevExpress.XtraBars.BarLargeButtonItem btnAdicionarProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnBloquearCompra;
        private DevExpress.XtraBars.BarLargeButtonItem btnSolicitarTransferencia;
        public DevExpress.XtraBars.Ribbon.RadialMenu mnrSolicitacaoTransferencia;
        private DevExpress.XtraBars.BarLargeButtonItem btnAjuda;
        private DevExpress.XtraEditors.TextEdit txtNumCesta;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem lciObsConvenio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem lciCesta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.PanelControl pnAnuncio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnFiltrarEstoqueMaiorqueZero;
        private DevExpress.XtraEditors.SpinEdit txtValorLiquido;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.LabelControl lblIndicadorAtalhoDescontoTotal;
        private DevExpress.XtraBars.BarLargeButtonItem btnTrocarPontos;
        private DevExpress.XtraEditors.PanelControl pnPontos;
        private DevExpress.XtraEditors.LabelControl lblPontos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label txtPrecoCusto;
        #endregion

        public FrmPreVenda()
        {
            // Opened by name (Geral.AbrirForm), the screen is the Instancia that its controls reach.
            _instancia = this;
            // Runs first so the panels, layout items and editors that the following calls use
            // already exist.
            InitializeComponent();
            // Must come after InitializeComponent, because it adds the user controls into
            // pnItemPreVendaSemelhante, pnProdutosHistoricoImg and pnAnuncio.
            CarregarUserControl();
            CarregarValoresIniciais();
            CarregarImagemLoja();
            // Setting ActiveControl makes the product search box the focused control when the form
            // is shown. Select and Focus then apply the same choice to the box itself.
            ActiveControl = this.txtPesquisaProduto;
            this.txtPesquisaProduto.Select();
            this.txtPesquisaProduto.Focus();
            DetalharCliAtu();
            // The configuration flags are read only after the loading calls above. Any of those
            // calls that read _utilizaCesta, _escondeComissao, _excederPrecoLimitador or
            // _descontoTotal would see the default false.
            _utilizaCesta = ConfiguracaoGeral.W_UTILIZACESTA == "1";
            // Worked example: W_ESCONDECOMISSAO "0" gives true, so the commission label and text
            // box are hidden. "1" or any other value gives false and leaves them visible.
            _escondeComissao = ConfiguracaoGeral.W_ESCONDECOMISSAO == "0";
            _excederPrecoLimitador = ConfiguracaoGeral.W_EXCEDERPRECOLIMITADOR == "1";
            _descontoTotal =  ConfiguracaoGeral.W_DESCONTO_TOTAL == "1";
            // Each new form gets its own identifier, so a value from an earlier screen is not
            // reused.
            _identificadorVendaPbm = System.Guid.NewGuid().ToString();

            // Always shows the basket field and Never removes it from the layout. When it is
            // removed, the Alt+E shortcut can still try to focus txtNumCesta.
            lciCesta.Visibility = _utilizaCesta
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            lblComissao.Visible = !_escondeComissao;
            txtDetalheComissao.Visible = !_escondeComissao;

            // Only enables the net-value editor. When the flag is off, nothing is changed here and
            // the editor keeps the Enabled state it already had.
            if (_descontoTotal)
                txtValorLiquido.Enabled = true;


        }
        /// <summary>
        /// Calls Fechar on each shared user control in turn. It neither hides them nor removes them
        /// from the panels.
        /// </summary>
        private void FecharUserContro()
        {
            // All calls share one try block with an empty catch. An exception in any Fechar stops
            // the calls after it, and the exception is discarded without a message.
            try
            {
                _ucGridItensPreVenda.Fechar();
                _ucGridProdutoSemelhante.Fechar();
                _ucGridProdutos.Fechar();
                _ucHistorico.Fechar();
                _ucFormaPagamento.Fechar();
                _ucEscolhaPbm.Fechar();
                _ucEstoqueLoja.Fechar();
                _ucEntrega.Fechar();
                _ucSolicitacaoCompra.Fechar();
                _ucEstoqueLoja.Fechar();
                _ucAnuncioPublicitario.Fechar();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Toolbar entry point for the shortcut list. F1 in ProcessCmdKey calls the same method.
        /// </summary>
        private void btnAjuda_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirTelaAtalho();
        }
        /// <summary>
        /// Opens the shortcut list modally, so the pre-sale screen waits until that window is
        /// closed.
        /// </summary>
        private void AbrirTelaAtalho()
        {
            FrmAtalhosPreVenda tela = new FrmAtalhosPreVenda();
            tela.ShowDialog();
        }
        /// <summary>
        /// Loads an existing pre-sale by number and then runs the same path as the re-invoice
        /// button (F7).
        /// </summary>
        public void RefaturarVenda(string numPrevenda)
        {
            this.txtNumPrevenda.EditValue = numPrevenda;
            // The "0" prefix means a null or empty cleaned text still converts to 0 rather than an
            // empty string. Example: "57" becomes "057", which gives 57, and null becomes "0",
            // which gives 0. The result is passed to BuscaAutorizacao, and the authorization it
            // returns replaces PreVendaAtu.
            PreVendaAtu = Geral.ApiWsPbm.BuscaAutorizacao(Convert.ToInt64("0" + Geral.LimparCaracteres(this.txtNumPrevenda.EditValue?.ToString())));
            // Called after PreVendaAtu is replaced and before the re-invoice handler runs.
            Descarregar();
            // Passes null event arguments, so the handler is relied on not to read e.
            btnRefatorar_ItemClick(btnRefatorar, null);
        }
        /// <summary>
        /// Adds a product the same way an operator would: it fills the seller and search fields and
        /// then simulates Enter in the search box.
        /// </summary>
        public void AdicionarItem(int NumVendedor, string CodProduto)
        {
            // The seller code is set before the simulated key press, so it is already in place
            // when the key handler runs.
            this.txtCodVendedor.EditValue = NumVendedor.ToString();
            this.txtPesquisaProduto.EditValue = CodProduto;
            // Builds an Enter key press event and calls the search box handler directly, so any
            // item added follows the same rules as typed input.
            txtPesquisaProduto_KeyPress(txtPesquisaProduto, new KeyPressEventArgs((char)Keys.Enter));
        }
        /// <summary>
        /// Starts a new sale through the same handler as the clear button and F5.
        /// </summary>
        public void NovaVenda()
        {
            btnLimpar_ItemClick(btnLimpar, null);
        }
        
        /// <summary>
        /// Takes the shared Instancia of each user control, so every form that calls this uses the
        /// same control objects. It then arranges them inside the form's panels.
        /// </summary>
        private void CarregarUserControl()
        {
            _ucGridItensPreVenda = UcGridItensPreVenda.Instancia;
            _ucGridProdutoSemelhante = UcGridProdutoSemelhante.Instancia;
            _ucGridProdutos = UcGridProdutos.Instancia;
            _ucHistorico = UcGridHistoricoCliente.Instancia;
            _ucFormaPagamento = UcFormaPagamento.Instancia;
            _ucEscolhaPbm = UcEscolhaPbm.Instancia;
            _ucEstoqueLoja = UcEstoqueLoja.Instancia;
            _ucEntrega = UcEntrega.Instancia;
            _ucSolicitacaoCompra = UcSolicitacaoCompra.Instancia;
            _ucAnuncioPublicitario = UcAnuncioPublicitario.Instancia;

            // Creates a new picture box and stores it in the pcbLoja field. The constructor calls
            // this method before CarregarImagemLoja.
            pcbLoja = new System.Windows.Forms.PictureBox();
            
            _ucEntrega.Visible = false;
            _ucGridItensPreVenda.Visible = false;
            _ucGridProdutoSemelhante.Visible = false;
            _ucGridProdutos.Visible = false;
            _ucHistorico.Visible = false;
            _ucEstoqueLoja.Visible = false;
            _ucSolicitacaoCompra.Visible = false;

            // Every control docks to Fill, so each one takes the whole area of the panel it is
            // added to.
            _ucEntrega.Dock = DockStyle.Fill;
            _ucGridItensPreVenda.Dock = DockStyle.Fill;
            _ucGridProdutoSemelhante.Dock = DockStyle.Fill;
            _ucGridProdutos.Dock = DockStyle.Fill;
            _ucHistorico.Dock = DockStyle.Fill;
            _ucFormaPagamento.Dock = DockStyle.Fill;
            _ucEstoqueLoja.Dock = DockStyle.Fill;
            _ucSolicitacaoCompra.Dock = DockStyle.Fill;
            _ucAnuncioPublicitario.Dock = DockStyle.Fill;
            pcbLoja.Dock = DockStyle.Fill;
            
            pcbLoja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            
            // In a WinForms control collection, the first child added is at the front of the
            // z-order. When several visible children fill the same panel, the earlier ones cover
            // the later ones.
            pnItemPreVendaSemelhante.Controls.Add(_ucSolicitacaoCompra);
            pnItemPreVendaSemelhante.Controls.Add(_ucGridItensPreVenda);
            pnItemPreVendaSemelhante.Controls.Add(_ucEstoqueLoja);
            pnItemPreVendaSemelhante.Controls.Add(_ucGridProdutoSemelhante);
           
            // pcbLoja is not hidden here, so among the controls added to this panel only the store
            // image starts visible.
            pnProdutosHistoricoImg.Controls.Add(pcbLoja);
            pnProdutosHistoricoImg.Controls.Add(_ucGridProdutos);
            pnProdutosHistoricoImg.Controls.Add(_ucHistorico);
            // The advertising control is not hidden above, so it is visible in pnAnuncio from the
            // start.
            pnAnuncio.Controls.Add(_ucAnuncioPublicitario);
        }
        /// <summary>
        /// Runs before the focused control handles the key, so these shortcuts work even while a
        /// text editor has focus. Returning true consumes the key, and any unmatched key goes to
        /// the base class. The handlers are called with null event arguments.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Alt+Z shows the customer's purchase history.
            if (keyData == (Keys.Z | Keys.Alt))
            {
                MostrarHistoricoCompraCliente();
                return true;
            }
            else if (keyData == (Keys.Escape))
            {
                // Escape clears both Text and EditValue of the search box and returns focus to it,
                // instead of letting the key reach the focused control.
                this.txtPesquisaProduto.Focus();
                this.txtPesquisaProduto.Text = "";
                this.txtPesquisaProduto.EditValue = "";
                return true;
            }
            else if (keyData == (Keys.P | Keys.Control))
            {
                // Ctrl+P opens customer search, while Alt+P only moves focus to the pre-sale
                // number.
                btnPesquisaCliente_ItemClick(btnPesquisaCliente, null);
                return true;
            }
            else if (keyData == (Keys.P | Keys.Alt))
            {
                this.txtNumPrevenda.Focus();
                return true;
            }
            else if (keyData == (Keys.H | Keys.Control))
            {
                btnHistorico_ItemClick(btnHistorico, null);
                return true;
            }
            else if (keyData == (Keys.T | Keys.Alt))
            {
                this.txtTelefoneCliente.Focus();
                return true;
            }          
            else
            {
                // The four combinations below are checked only when Strutura.Custom001 is set.
                // Otherwise they fall through to the later checks and then to the base class.
                if (Strutura.Custom001)
                {
                    // LButton (1) plus ShiftKey (16) plus Space (32) adds up to 49, the key code
                    // of the digit 1, so this is Alt+1. In the same way, RButton (2) gives 50 for
                    // Alt+2, LButton plus RButton gives 51 for Alt+3, and MButton (4) gives 52 for
                    // Alt+4.
                    if (keyData == (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Alt))
                    {
                        lblPrecoCustom_Click(lblPrecoCustom, null);
                        return true;
                    }
                    else if (keyData == (Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Alt))
                    {
                        llblPvenda2_Click(llblPvenda2, null);
                        return true;
                    }
                    else if (keyData == (Keys.LButton | Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Alt))
                    {
                        llblPvenda3_Click(llblPvenda3, null);
                        return true;
                    }
                    else if (keyData == (Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Alt))
                    {
                        llblPvenda4_Click(llblPvenda4, null);
                        return true;
                    }
                }
                
                // Reached when Custom001 is off or no custom price shortcut matched. Each match
                // calls its handler and consumes the key.
                if (keyData == (Keys.N | Keys.Alt))
                {
                    btnCadastroCliente_ItemClick(btnCadastroCliente, null);
                    return true;
                }
                else if (keyData == (Keys.C | Keys.Alt))
                {
                    btnNomeCliente_ItemClick(btnNomeCliente, null);
                    return true;
                }
                else if (keyData == (Keys.E | Keys.Control))
                {
                    btnSelecionarEstoqueLoja_ItemClick(btnSelecionarEstoqueLoja, null);
                    return true;
                }
                else if (keyData == (Keys.F | Keys.Alt))
                {
                    btnFiltrarEstoqueMaiorqueZero_ItemClick(btnFiltrarEstoqueMaiorqueZero, null);
                    return true;
                }
                else if (keyData == (Keys.M | Keys.Control))
                {
                    btnComprasConvenio_ItemClick(btnComprasConvenio, null);
                    return true;
                }
                else if (keyData == (Keys.M | Keys.Alt))
                {
                    llblPrincipioAtivo_Click(llblPrincipioAtivo, null);
                    return true;
                }
                else if (keyData == (Keys.D | Keys.Alt))
                {
                    btnDevolucao_ItemClick(btnDevolucao, null);
                    return true;
                }
                else if (keyData == (Keys.F4 | Keys.Alt))
                {
                    // Alt+F4 is handled here, so closing goes through Close and any closing logic
                    // of the form.
                    Close();
                    return true;
                }
                else if (keyData == (Keys.I | Keys.Alt))
                {
                    if (_ucGridItensPreVenda.Visible)
                    {
                        _ucGridItensPreVenda.BringToFront();
                        _ucGridItensPreVenda.dgvListaProdutoPreVenda.Focus();
                    }
                    return true;
                }
                else if (keyData == (Keys.G | Keys.Alt))
                {
                    // Alt+G forces the product grid visible and brings it in front of the other
                    // controls in its panel before focusing its grid view.
                    _ucGridProdutos.Visible = true;
                    _ucGridProdutos.BringToFront();
                    _ucGridProdutos.dgvListaProduto.Focus();
                    return true;
                }
                else if (keyData == (Keys.F1))
                {
                    AbrirTelaAtalho();
                    return true;
                }
                else if (keyData == (Keys.F11))
                {
                    // F11 moves to the seller code and selects its text, so the next typed code
                    // replaces it.
                    txtCodVendedor.Focus();
                    txtCodVendedor.SelectAll();
                    return true;
                }
                else if (keyData == (Keys.F10))
                {
                    btnExcluir_ItemClick(btnExcluir, null);
                    return true;
                }
                else if (keyData == (Keys.S | Keys.Alt))
                {
                    btnMostarSemelhantes_ItemClick(btnMostarSemelhantes, null);
                    return true;
                }
                else if (keyData == (Keys.O | Keys.Alt))
                {
                    btnOrcamento_ItemClick(btnOrcamento, null);
                    return true;
                }
                else if (keyData == (Keys.E | Keys.Alt))
                {
                    // Alt+E focuses the basket number, which is only shown when _utilizaCesta is
                    // true.
                    txtNumCesta.Focus();
                    txtNumCesta.SelectAll();
                    return true;
                }
                else if (keyData == (Keys.F12))
                {
                    BtnListaProdutos_Click(BtnListaProdutos, null);
                    return true;
                }
                else if (keyData == (Keys.F2))
                {
                    btnGravar_ItemClick(btnGravar, null);
                    return true;
                }
                else if (keyData == (Keys.F5))
                {
                    btnLimpar_ItemClick(btnLimpar, null);
                    return true;
                }
                else if (keyData == (Keys.F9))
                {
                    btnPagamento_ItemClick(btnPagamento, null);
                    return true;
                }
                else if (keyData == (Keys.F8))
                {
                    btnPesquisar_ItemClick(btnPesquisar, null);
                    return true;
                }
                else if (keyData == (Keys.F3))
                {
                    btnPbm_ItemClick(btnPbm, null);
                    return true;
                }
                else if (keyData == (Keys.F4))
                {
                    btnEntrega_ItemClick(btnEntrega, null);
                    return true;
                }
                else if (keyData == (Keys.F7))
                {
                    btnRefatorar_ItemClick(btnRefatorar, null);
                    return true;
                }
                else if (keyData == (Keys.F6))
                {
                    btnReceitas_ItemClick(btnReceitas, null);
                    return true;
                }
                else if (keyData == (Keys.D | Keys.Control))
                {
                    // Ctrl+D goes to the net-value editor that the constructor enables when
                    // _descontoTotal is set.
                    txtValorLiquido.Focus();
                    txtValorLiquido.SelectAll();
                    return true;
                }
                else if (keyData == (Keys.B | Keys.Alt))
                {
                    // Alt+B opens points exchange only while its button is shown as Always. The
                    // key is still consumed when the button is hidden.
                    if (btnTrocarPontos.Visibility == BarItemVisibility.Always)
                        btnTrocarPontos_ItemClick(btnTrocarPontos, null);
                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }

}
