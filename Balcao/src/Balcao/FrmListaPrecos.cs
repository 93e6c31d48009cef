/*
 * Implements a price-list form that searches products held in memory, shows details and similar
 * products, flags the cheapest match and keeps a quote list. lstListaPrecos holds every loaded
 * product, lstFiltroCopia is the base list while FiltroAtivo is set, and SourceCopia is the
 * working set that each search narrows and binds to dgvListaProduto. On load the form reads
 * configuration flags, loads the list, shows the current customer and checks the store's discount
 * limit. AtivarAlertaMenorPreco focuses the lowest-priced row and starts timerFocusMenorPreco,
 * whose ticks make the alert panel blink until a blank search or an empty grid stops it. The quote
 * methods keep ItensOrc priced from multi-unit promotions, and starting a new quote hands the
 * recorded discounts back through Pld.
 */
using DevComponents.DotNetBar;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Produtos;
using EvveTia;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using Janus.Windows.GridEX;
using SelroVia;
using SelroVia.Properties;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Balcao.WSPBM;
using DevExpress.XtraPrinting;
using System.Data;
using DevExpress.XtraGrid.Scrolling;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;



namespace Balcao.Balcao
{
    public partial class frmListaPrecos: DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every instance of the form because it is static; its parity picks the blink
        /// colour and it cycles between 2 and 11 once past the first pass.
        /// </summary>
        private static int countTimer = 0;
        public DateTime dataHoraAbertura;
        public TimeSpan diferencaDataHora;

        /// <summary>
        /// The full product list; numeric searches always filter from here, whatever the state of
        /// FiltroAtivo.
        /// </summary>
        public List<ProdutoGeral> lstListaPrecos = new List<ProdutoGeral>();
        /// <summary>
        /// The working set shown in the grid: description searches narrow it further each time, and
        /// it is reset to the base list when it becomes empty or the criterion is blank.
        /// </summary>
        public List<ProdutoGeral> SourceCopia = new List<ProdutoGeral>();
        /// <summary>
        /// Base list used in place of lstListaPrecos while FiltroAtivo is true; it is assigned by
        /// reference, so the search never changes its contents.
        /// </summary>
        public List<ProdutoGeral> lstFiltroCopia = new List<ProdutoGeral>();
        public bool _promocao;
        /// <summary>
        /// Set at load from Pld.Existe for the current store.
        /// </summary>
        public bool LimiteDes = false;

        /// <summary>
        /// Used at load to check for a discount limit and, on a new quote, to return positive
        /// ValoresDesc amounts through SolicitaCredito.
        /// </summary>
        public ProdPrecificacaoLmtDes Pld = new ProdPrecificacaoLmtDes();
        public EvveTia.Classes.Beneficios.Beneficios BenAtual = new EvveTia.Classes.Beneficios.Beneficios();
        
        public byte TipoSol = 0;

        public bool AtualizacaoConcluida = true;
        /// <summary>
        /// Each of these flags is true only when its configuration value is exactly "1".
        /// </summary>
        public bool Custom001 { get; set; }
        public bool TipoPrecoBen { get; set; }
        public bool UsaSmart { get; set; }

        /// <summary>
        /// Chooses lstFiltroCopia instead of lstListaPrecos as the base list whenever SourceCopia
        /// is reset.
        /// </summary>
        public bool FiltroAtivo = false;

        public int idFiltroPesquisa = 0;

        /// <summary>
        /// Discount amounts keyed by a long id; btnOrcamentoNovo_Click sends each positive one back
        /// negated and then replaces the dictionary.
        /// </summary>
        public Dictionary<long, double> ValoresDesc = new Dictionary<long, double>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls created in InitializeComponent; most keep their designer names.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem buttonItem77;
        private System.Windows.Forms.Timer timerFocusMenorPreco;
        private DevComponents.DotNetBar.BalloonTip balloonTipHover;
        public DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.Panel picMenorPreco;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.Label lblPMC;
        private System.Windows.Forms.Label lblPreco;
        private System.Windows.Forms.Label lblDescricaoProduto;
        private System.Windows.Forms.Label lblCodigoProduto;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitterListaPrecos;
        private System.Windows.Forms.Timer timerAtualizarListaPrecos;
        private System.Windows.Forms.Timer timerContadorRegressivo;
        private Janus.Windows.GridEX.GridEX gdEstLoja;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem estoqueLojasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solicitarCompraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adicionarOrçamentoToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem solicitarTransferenciaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem TolEstLoja2;
        private System.Windows.Forms.ToolStripMenuItem tolAddOrc2;
        private System.Windows.Forms.Panel panelSoli;
        private System.Windows.Forms.TextBox txtQuantSol;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.Panel panelEst2;
        private Janus.Windows.GridEX.GridEX gdEst2;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private System.Windows.Forms.Panel pnCliente;
        private System.Windows.Forms.PictureBox pctCliente;
        private System.Windows.Forms.TextBox txtObsPes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBeneficio;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCartaoPessoa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCodCli;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private System.Windows.Forms.Panel pnDescP;
        private System.Windows.Forms.TextBox txtDescP;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private System.Windows.Forms.ToolStripMenuItem solicitaBloqueiCompraToolStripMenuItem;
        public System.Windows.Forms.Panel panelEst;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private Janus.Windows.GridEX.GridEX dgEstDist;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colEstoque;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentualDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colPbm;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DropDownButton btnFiltros;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnFiltrarPromocoes;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnFiltrarPmbs;
        private DevExpress.XtraBars.BarButtonItem btnFiltrarCartelados;
        private DevExpress.XtraBars.BarButtonItem btnFiltrarFarmaciaPopular;
        private DevExpress.XtraBars.BarButtonItem btnFiltrarTodos;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.TextEdit txtCriterioPesquisaProduto;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtObs;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtPrateleiraGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtTipoProduto;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtTipoComissao;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtDiaSemVenda;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtPrecoVenda;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtPrecoMaximo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtPrincipioAtivo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtFabricante;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtEstoque;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTributacao;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDemanda;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtClasse;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCodigoBarra;
        private DevExpress.XtraEditors.TextEdit txtDescricaoProduto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCodigoProduto;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblMovimentacoes;
        private DevExpress.XtraEditors.LabelControl lblAtualizaProdutos;
        private DevExpress.XtraWaitForm.ProgressPanel ppAtualizaProdutos;
        private DevExpress.XtraEditors.ComboBoxEdit txtPromocao;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtPedidos;
        private System.Windows.Forms.BindingSource produtoGeralBindingSource;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblPrecoVenda;
        private DevExpress.XtraBars.BarButtonItem btnFiltrarEstoque;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        public DevExpress.XtraGrid.GridControl dgcListaProduto;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvListaProduto;
        public DevExpress.XtraEditors.PanelControl pnGridListaProdutos;
        public DevExpress.XtraEditors.GroupControl gpListaProdutoPrincipal;
        private DevExpress.XtraEditors.GroupControl gpPrecoExtra;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblPvenda4;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblPvenda3;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.HyperlinkLabelControl llblPvenda2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraGrid.GridControl dgcSemelhante;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvSemelhante;
        private DevExpress.XtraGrid.Columns.GridColumn colSemeCodproduto;
        private DevExpress.XtraGrid.Columns.GridColumn colSemeDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colSemePvenda;
        private DevExpress.XtraGrid.Columns.GridColumn colSemeEstoque;
        public DevExpress.XtraEditors.PanelControl pnSemelhantes;
        public DevExpress.XtraEditors.GroupControl gpSemelhante;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.GroupControl gpOrcamento;
        public DevExpress.XtraGrid.GridControl dgcOrcamento;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvOrcamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoOrcamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoOrcamento;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadeOrcamento;
        private DevExpress.XtraGrid.Columns.GridColumn colValorBaseOrcamento;
        private DevExpress.XtraGrid.Columns.GridColumn colValorSubsOrcamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalOrcamento;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cOMANDOSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fINALIZARORCAMENTOToolStripMenuItem;

        public frmListaPrecos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Steps run in order and share one try block, so an exception in any step shows its
        /// message and skips the steps after it, for example leaving LimiteDes false.
        /// </summary>
        public void frmConsultaListaPrecos_Load(object sender, System.EventArgs e)
        {
            try
            {
                ActiveControl = txtCriterioPesquisaProduto;
                Custom001 = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_CUSTOM001") == "1";

                UsaSmart = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_USASMART") == "1";
                // The tab behind superTabItem4 is shown only when the W_USASMART setting is on.
                superTabItem4.Visible = UsaSmart;
                CarregarDadosIniciais();

                DetalharCliAtu();

                LimiteDes = Pld.Existe(Geral.Loja);
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Detaches the focus and key handlers of both grids; until VoltaEvento runs, focus and key
        /// changes in those grids run none of them.
        /// </summary>
        public void RemoverEvento()
        {
            dgvListaProduto.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.dgvListaProduto_FocusedRowChanged);
            dgvSemelhante.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.dgvSemelhante_FocusedRowChanged);
            dgvListaProduto.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.dgvListaProduto_KeyDown);
            dgvSemelhante.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.dgvSemelhante_KeyDown);
        }

        /// <summary>
        /// Reattaches the handlers that RemoverEvento removed. Calls should be paired, because each
        /// extra call adds another subscription and the handler then runs more than once per event.
        /// </summary>
        public void VoltaEvento()
        {
            dgvListaProduto.FocusedRowChanged += new FocusedRowChangedEventHandler(this.dgvListaProduto_FocusedRowChanged);
            dgvSemelhante.FocusedRowChanged += new FocusedRowChangedEventHandler(this.dgvSemelhante_FocusedRowChanged);
            dgvListaProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvListaProduto_KeyDown);
            dgvSemelhante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSemelhante_KeyDown);
        }

        /// <summary>
        /// Any exception from the list refresh is shown in a message box rather than passed to the
        /// caller.
        /// </summary>
        public void CarregarDadosIniciais()
        {
            try
            {
                ThreadAtualizarListaPrecos();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Erro);
            }
        }

        //Lista Precos
        public static frmListaPrecos _instancia;
        /// <summary>
        /// Creates the form on first access and returns the same object afterwards; _instancia is
        /// public, so setting it to null makes the next access build a new form.
        /// </summary>
        public static frmListaPrecos Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;
                _instancia = new frmListaPrecos();
                return _instancia;
            }
        }

        //Orçamento
        public List<ProdAutorizacao> ItensOrc = new List<ProdAutorizacao>();

        public ProdutoGeral _produto = new ProdutoGeral();
        
        public DevComponents.DotNetBar.Balloon balloon = new Balloon();

        ToolTip _tt = new ToolTip();

        /// <summary>
        /// Filters the product grid by the text in txtCriterioPesquisaProduto. Text that is not
        /// numeric matches product descriptions, shorter numbers match product code prefixes and
        /// longer numbers match barcodes.
        /// </summary>
        public void ConsultaListaPrecos()
        {
            try
            {
                // An empty working set, whether left by a search with no results or set at
                // startup, is refilled from the base list before filtering.
                if(SourceCopia.Count == 0)
                {
                    SourceCopia = FiltroAtivo ? lstFiltroCopia : lstListaPrecos;
                }

                if (SourceCopia.Count > 0)
                {
                    // The criterion is upper-cased so the comparison with the upper-cased
                    // descriptions ignores case.
                    var strCriterio = txtCriterioPesquisaProduto.EditValue?.ToString().ToUpper();
                    // Null or whitespace-only text goes to the else branch, which resets the
                    // working set and stops the lowest-price alert.
                    if (txtCriterioPesquisaProduto.EditValue?.ToString().Trim().Length > 0)
                    {
                        // Description matches filter the current SourceCopia, so each new search
                        // refines the last result. With "%" in the text every "%" is removed and a
                        // substring match is used, so "%PIRONA" finds any description containing
                        // "PIRONA". Without it, "DIPI" finds only descriptions that begin with
                        // "DIPI".
                        if (!txtCriterioPesquisaProduto.EditValue.ToString().IsNumeric())
                        {
                            SourceCopia = txtCriterioPesquisaProduto.EditValue.ToString().Contains("%") ? 
                                SourceCopia.FindAll(l => l.DescricaoProduto.ToUpper().Contains(strCriterio.Replace("%", ""))) :
                                SourceCopia.FindAll(l => l.DescricaoProduto.ToUpper().StartsWith(strCriterio));
                        }
                        else
                        {
                            // Numbers shorter than 8 characters are treated as product code
                            // prefixes. "12" matches codes 12, 120 and 1234, while a single digit
                            // leaves SourceCopia unchanged.
                            if (txtCriterioPesquisaProduto.EditValue?.ToString().Length < 8)
                            {
                                if (txtCriterioPesquisaProduto.EditValue?.ToString().Length >= 2)
                                { 
                                    SourceCopia = lstListaPrecos.Where(l => l.BProduto.CodProduto.ToString().StartsWith(strCriterio)).ToList();
                                }
                            }
                            else
                            {
                                // Numbers of 8 or more characters are matched as barcode prefixes
                                // against the full list.
                                if (txtCriterioPesquisaProduto.EditValue?.ToString().Length >= 3)
                                {
                                    SourceCopia = lstListaPrecos.Where(l => l.BProduto.CodBarra.StartsWith(strCriterio)).ToList();

                                    // When no barcode starts with the text, the full text is
                                    // looked up with ProdCodBarra.Buscar. A positive CodProduto in
                                    // the result shows that one product, and otherwise the working
                                    // set stays empty.
                                    if (SourceCopia.Count <= 0)
                                    {
                                        ProdCodBarra pc = ProdCodBarra.Buscar(txtCriterioPesquisaProduto.EditValue?.ToString());

                                        if (pc.CodProduto > 0)
                                        {
                                            SourceCopia = lstListaPrecos.Where(l => l.BProduto.CodProduto == pc.CodProduto).ToList();
                                        }

                                    }
                                }
                            }
                        }
                        // After rebinding, the focused-row handler is called directly with a null
                        // event argument so the detail panel follows the new first row, and the
                        // columns are then resized to fit.
                        dgcListaProduto.DataSource = SourceCopia;
                        dgvListaProduto_FocusedRowChanged(dgvListaProduto, null);

                        dgvListaProduto.BestFitColumns();
                    }
                    else
                    {
                        // A blank criterion resets the working set to the base list and hides the
                        // blinking alert, but it does not rebind the grid.
                        SourceCopia = FiltroAtivo ? lstFiltroCopia : lstListaPrecos;
                        picMenorPreco.Visible = false;
                        timerFocusMenorPreco.Enabled = false;
                        timerFocusMenorPreco.Stop();
                    }


                    // With no rows left, the similar-products grid is cleared so it does not keep
                    // showing the previous product's list.
                    if (dgvListaProduto.RowCount == 0)
                    {
                        dgcSemelhante.DataSource = new List<Produto>();
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Lists other products whose active-ingredient description matches the given product's,
        /// leaving out the product itself. The CodPrincipioAtivo &gt; 1 test applies to the given
        /// product, so a product with code 0 or 1 gets an empty list.
        /// </summary>
        public void AtualizarGridSem(ProdutoGeral produto)
        {
            var lst = lstListaPrecos.Where(l => l.BProdPrincipioAtivo.Descricao == produto.BProdPrincipioAtivo.Descricao && l.BProduto.CodProduto != produto.BProduto.CodProduto && produto.BProdPrincipioAtivo.CodPrincipioAtivo > 1).ToList();

            dgcSemelhante.DataSource = lst;
            dgvSemelhante.BestFitColumns();
        }
        /// <summary>
        /// Runs only while the grid has rows and alternates two orange shades: even counts use the
        /// darker one. Trace: at 11 the lighter shade is set, the count resets to 1 and is then
        /// incremented to 2, so the cycle runs 2 to 11. Any exception is ignored.
        /// </summary>
        public void timerFocusMenorPreco_Tick(object sender, EventArgs e)
        {
            try
            {
                if (dgvListaProduto.RowCount > 0)
                {
                    if (countTimer % 2 == 0)
                    {
                        picMenorPreco.BackColor = Color.FromArgb(246, 170, 74);
                    }

                    else
                    {
                        picMenorPreco.BackColor = Color.FromArgb(250, 189, 122);
                        if (countTimer > 10)
                        {
                            countTimer = 1;
                        }
                    }
                    countTimer++;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs only when there is search text and the grid has rows; otherwise it hides the panel
        /// and stops the timer.
        /// </summary>
        public void AtivarAlertaMenorPreco()
        {
            try
            {
                if (txtCriterioPesquisaProduto.EditValue?.ToString().Length > 0)
                {
                    if (dgvListaProduto.RowCount > 0)
                    {
                        // This cast expects the grid to be bound to a List<ProdutoGeral>. If it
                        // fails, the empty catch leaves the alert in whatever state it had
                        // reached.
                        var lstProduto = (List<ProdutoGeral>)dgcListaProduto.DataSource;

                        // FindIndex returns the first product with the minimum PrecoVenda, so ties
                        // go to the earliest list position. That index is in the data source, so
                        // GetRowHandle converts it to the row handle the view currently uses.
                        var idx = lstProduto.FindIndex(l => l.BProdPreco.PrecoVenda == lstProduto.Min(x => x.BProdPreco.PrecoVenda));

                        var handle = dgvListaProduto.GetRowHandle(idx);
                        dgvListaProduto.FocusedRowHandle = handle;
                        dgvListaProduto.SelectRow(handle);

                        timerFocusMenorPreco.Enabled = true;
                        timerFocusMenorPreco.Start();

                        picMenorPreco.Visible = true;

                        // Reads the row back from the view after focusing it, so the labels show
                        // the row that is actually focused.
                        var p = (ProdutoGeral)dgvListaProduto.GetRow(dgvListaProduto.FocusedRowHandle);

                        lblCodigoProduto.Text = p.BProduto.CodProduto.ToString();
                        lblDescricaoProduto.Text = p.DescricaoProduto;
                        lblPreco.Text = p.BProdPreco.PrecoVenda.ToString("0.00");
                        lblPMC.Text = p.BProdPreco.PrecoMaximo.ToString("0.00");
                    }
                    else
                    {
                        picMenorPreco.Visible = false;
                        timerFocusMenorPreco.Enabled = false;
                        timerFocusMenorPreco.Stop();
                    }
                }
                else
                {
                    picMenorPreco.Visible = false;
                    timerFocusMenorPreco.Enabled = false;
                    timerFocusMenorPreco.Stop();
                }
            }
            catch
            {
            }
        }

        public void SetarItemMenorPrecoGridProdutosSemelhante()
        {
        }

        #region Orçamento

        /// <summary>
        /// Starts a new quote by clearing the grid and ItensOrc. Each positive discount in
        /// ValoresDesc is sent to SolicitaCredito as a negative amount for the current store, so
        /// 5.5 becomes -5.5. Zero and negative entries are skipped.
        /// </summary>
        public void btnOrcamentoNovo_Click(object sender, EventArgs e)
        {
            try
            {
                dgcOrcamento.DataSource = null;
                ItensOrc = new List<ProdAutorizacao>();

                if (ValoresDesc.Keys.Count > 0)
                {
                    foreach(var c in ValoresDesc.Keys)
                    {
                        if(ValoresDesc[c] > 0)
                            Pld.SolicitaCredito(Geral.Loja, ValoresDesc[c] * -1);
                    }
                }

                // Replaced only after every credit call succeeds. If a call throws, the old
                // dictionary stays and its entries are sent again on the next click.
                ValoresDesc = new Dictionary<long, double>();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Prices a quote item from multi-unit promotions: ValorBase is the maximum price, ValorLiq
        /// is the promotional unit price, and ValorSubs is the difference between them. A quantity
        /// of 0 is priced as 1.
        /// </summary>
        public void RetornaPrecoPromoMult(ProdAutorizacao PrdAtual, ProdutoGeral Prd, int Qtd)
        {
            int Qt = Qtd;

            if (Qt == 0)
                Qt = 1;

            // Promotion tiers for the product, sorted by PPromMultiplo from highest to lowest; the
            // list stays empty when ListaGeral has no entry for the code.
            List<EvveTia.Classes.Produtos.ProdPromocaoMult> pm = new List<EvveTia.Classes.Produtos.ProdPromocaoMult>();

            if (EvveTia.Classes.Produtos.ProdPromocaoMult.ListaGeral.ContainsKey(Prd.BProduto.CodProduto))
                pm = EvveTia.Classes.Produtos.ProdPromocaoMult.ListaGeral[Prd.BProduto.CodProduto].OrderByDescending(b => b.PPromMultiplo).ToList();

            var idx = ItensOrc.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                                
            // A result of 0 means no promotion applies, and the total falls back to PrecoVenda
            // times the quantity.
            var prcpr = EvveTia.Classes.Produtos.ProdPromocaoMult.RetoraPrecoProm(Prd, Qt, pm);

            if (prcpr == 0)
                prcpr = Prd.BProdPreco.PrecoVenda * Qt;

            if (PrdAtual.ValorBase != Prd.BProdPreco.PrecoMaximo)
            {
                PrdAtual.ValorBase = Prd.BProdPreco.PrecoMaximo;
            }            

            // The unit price is the total divided by Qt. Formatting with "F" and converting back
            // rounds it to the current culture's default decimal places. Example: a maximum price
            // of 20.00 and a promotional total of 45.00 for 3 give a unit price of 15.00, a
            // ValorSubs of 5.00 and a ValorLiq of 15.00.
            PrdAtual.ValorSubs = Convert.ToDouble((Prd.BProdPreco.PrecoMaximo - (prcpr / Convert.ToDouble(Qt))).ToString("F"));
            PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));

            // Total and the list entry are updated only when an item with the same Codigo is
            // already in ItensOrc. Total uses PrdAtual.Quantidade rather than Qt, so in the
            // example a quantity of 3 gives 45.00. An item not in the list still has its values
            // changed, but nothing is stored.
            if(idx >= 0)
            {
                PrdAtual.Total = Convert.ToDouble(Convert.ToDouble(PrdAtual.ValorLiq * PrdAtual.Quantidade).ToString("F"));
                ItensOrc[idx] = PrdAtual;              
            }
        }

        #endregion
    }
}
