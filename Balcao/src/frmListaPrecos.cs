/*
 * Runs a store-counter price list screen. It narrows in-memory product lists by the text in the
 * search box and binds the result to the main grid. Moving the current row of that grid fills the
 * detail panel from the selected ProdutoGeral, plus lookups for pricing table, stock and open
 * purchase orders, and lists other products sharing its active-ingredient description in a second
 * grid. A timer and a static counter blink a marker over the cheapest row of the current search.
 * The grid event handlers are attached in Load through whichever form Geral.frmLista references,
 * and can be detached and reattached with RemoverEvento and VoltaEvento.
 */
using DevExpress.XtraEditors;
using EvveTia;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Balcao
{
    public partial class frmListaPrecos : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.ButtonItem buttonItem77;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Timer timerFocusMenorPreco;
        private ButtonEdit buttonEdit6;
        private ButtonEdit txtDetalheCodigoProduto;
        private ButtonEdit txtDetalheDescricaoProduto;
        private ButtonEdit buttonEdit5;
        private ButtonEdit txtDetalhePrincipioAtivo;
        private ButtonEdit buttonEdit7;
        private ButtonEdit txtDetalheFabricante;
        private ButtonEdit buttonEdit14;
        private ButtonEdit txtDetalheCodigoBarra;
        private DevComponents.DotNetBar.BalloonTip balloonTipHover;
        private Label label2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelDetalhesListaPreco;
        public DevComponents.DotNetBar.PanelEx panelEx7;
        private Panel picMenorPreco;
        private Label lblDesconto;
        private Label lblPMC;
        private Label lblPreco;
        private Label lblDescricaoProduto;
        private Label lblCodigoProduto;
        public GridEX gridListaPrecos;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitterListaPrecos;
        private ButtonEdit buttonEdit22;
        private ButtonEdit txtTipoProdutoMed;
        private ButtonEdit buttonEdit20;
        private ButtonEdit txtDetalheDemanda;
        private ButtonEdit buttonEdit18;
        private ButtonEdit txtDetalheDiasSemVenda;
        private ButtonEdit buttonEdit17;
        private ButtonEdit txtDetalheAliquotaIcms;
        private ButtonEdit txtDetalhePrecoDesconto;
        private ButtonEdit txtDetalheEstoque;
        private ButtonEdit buttonEdit16;
        private ButtonEdit Estoque;
        private ButtonEdit buttonEdit10;
        private ButtonEdit txtDetalhePMC;
        private ButtonEdit txtDetalheClasse;
        private ButtonEdit txtDetalhePrecoVenda;
        private ButtonEdit buttonEdit1;
        private ButtonEdit buttonEdit8;
        private ButtonEdit buttonEdit4;
        private ButtonEdit txtDetalheSecaoProduto;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.ButtonX btnOrcamentoImprimir;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnOrcamentoExcluir;
        private DevComponents.DotNetBar.ButtonX btnOrcamentoNovo;
        private DevComponents.DotNetBar.ButtonX btnOrcamentoIncluir;
        public GridEX gridOrcamento;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private ButtonEdit txtPedidosCompra;
        private ButtonEdit buttonEdit15;
        private DevComponents.DotNetBar.ButtonX btnBulaMedicamento;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizar;
        private Timer timerAtualizarListaPrecos;
        private DevComponents.DotNetBar.LabelX lblAtualizarListaPrecos;
        private Timer timerContadorRegressivo;
        private Panel panel1;
        private ButtonEdit buttonEdit2;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private GridEX gdEstLoja;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem estoqueLojasToolStripMenuItem;
        private ToolStripMenuItem solicitarCompraToolStripMenuItem;
        private ToolStripMenuItem adicionarOrçamentoToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem solicitarTransferenciaToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnGerarPV;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem TolEstLoja2;
        private ToolStripMenuItem tolAddOrc2;
        private Panel panelSoli;
        private TextBox txtQuantSol;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEstoque;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private Panel panelEst2;
        private GridEX gdEst2;
        public GridEX gridPrincipioAtivoSemelhantes;
        private DevComponents.DotNetBar.PanelEx pnEstoque2;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private Panel pnPrecos;
        private ButtonEdit txtDetalhePrecoVenda3;
        private ButtonEdit btnLblPV3;
        private ButtonEdit txtDetalhePrecoVenda2;
        private ButtonEdit btnLblPV2;
        private Panel pnCliente;
        private PictureBox pctCliente;
        private TextBox txtObsPes;
        private Label label4;
        private TextBox txtBeneficio;
        private TextBox txtNome;
        private Label label1;
        private TextBox txtCartaoPessoa;
        private Label label3;
        private TextBox txtCodCli;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private ButtonEdit txtPrecoPromocao;
        private ButtonEdit buttonEdit11;
        private Panel pnDescP;
        private TextBox txtDescP;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private DevComponents.DotNetBar.ButtonX btnDescPer;
        private Label lblDescP;
        private Label label5;
        private ButtonEdit btnDetalhaComissao;
        private ButtonEdit buttonEdit3;
        private TextBox txtObs;
        private ButtonEdit buttonEdit13;
        private ToolStripMenuItem solicitaBloqueiCompraToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonItem btnFarmPop;
        private DevComponents.DotNetBar.ButtonItem btnPBM;
        private DevComponents.DotNetBar.ButtonItem btnCartela;
        private DevComponents.DotNetBar.ButtonItem btnFilTodos;
        private DevComponents.DotNetBar.ButtonX btnLancPresc;
        private ButtonEdit txtDetalhePrecoVenda4;
        private ButtonEdit btnLblPV4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCriteriosPesquisa;
        public DevComponents.DotNetBar.PanelEx panelEx13;
        public Panel panelEst;
        public DevComponents.DotNetBar.PanelEx panelEx14;

        /// <summary>
        /// Read once in Load from general config key W_CUSTOM001 and true only when it equals "1".
        /// When true, the detail panel shows 0.00 for alternate prices 2 to 4 and keeps their real
        /// text in each box's Tag.
        /// </summary>
        private bool Custom001 { get; set; }
        private DevComponents.DotNetBar.Balloon balloon = new DevComponents.DotNetBar.Balloon();

        private List<global::Balcao.WSPBM.ProdAutorizacao> ItensOrc = new List<global::Balcao.WSPBM.ProdAutorizacao>();

        /// <summary>
        /// Full product list. Numeric searches (code and barcode) always read from this list, even
        /// when FiltroAtivo is set.
        /// </summary>
        private List<ProdutoGeral> lstListaPrecos = new List<ProdutoGeral>();
        /// <summary>
        /// Working search result bound to gridListaPrecos. Text searches narrow it further on each
        /// call. It is reseeded from lstFiltroCopia or lstListaPrecos only when it is empty or the
        /// search box is blank.
        /// </summary>
        private List<ProdutoGeral> SourceCopia = new List<ProdutoGeral>();
        /// <summary>
        /// Used instead of lstListaPrecos as the reseed source while FiltroAtivo is true.
        /// </summary>
        private List<ProdutoGeral> lstFiltroCopia = new List<ProdutoGeral>();

        /// <summary>
        /// Set in Load from whether a discount-limit pricing record exists for Geral.Loja.
        /// </summary>
        private bool LimiteDes = false;
        private bool TipoPrecoBen { get; set; }
        private ProdPrecificacaoLmtDes Pld = new ProdPrecificacaoLmtDes();
        private Beneficios BenAtual = new Beneficios();
        private byte TipoSol = 0;
        private bool AtualizacaoConcluida = true;

        private bool FiltroAtivo = false;

        Dictionary<long, double> ValoresDesc = new Dictionary<long, double>();

        private System.ComponentModel.IContainer components = null;

        #region Inicialização...

        public frmListaPrecos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: focus and config come first, then the list load starts and the
        /// current client is detailed. Only after that are the grid handlers attached, so the
        /// initial load does not trigger detail refreshes through them. Any exception stops the
        /// remaining steps and is shown in a message box.
        /// </summary>
        private void frmConsultaListaPrecos_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtCriteriosPesquisa;
                Custom001 = Gerenciador.BuscaConfigGeral("W_CUSTOM001") == "1";
                CarregarDadosIniciais();

                DetalharCliAtu();

                LimiteDes = Pld.Existe(Geral.Loja);
                // This form registers itself globally only if the slot is empty. Handlers are then
                // attached on the registered form, which is this one only when it claimed the
                // slot.
                if (Geral.frmLista == null) Geral.frmLista = this;
                ((frmListaPrecos)Geral.frmLista).VoltaEvento();
            
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Detaches exactly the three handlers that VoltaEvento attaches. While detached, changing
        /// the current row of gridListaPrecos leaves the detail panel untouched. Calling
        /// VoltaEvento twice without this in between subscribes each handler twice, so it runs
        /// twice per event.
        /// </summary>
        public void RemoverEvento()
        {
            gridListaPrecos.CurrentCellChanged -= gridListaPrecos_CurrentCellChanged;
            gridListaPrecos.KeyDown -= gridListaPrecos_KeyDown;
            gridPrincipioAtivoSemelhantes.KeyDown -= gridPrincipioAtivoSemelhantes_KeyDown;
        }

        public void VoltaEvento()
        {
            gridListaPrecos.CurrentCellChanged += gridListaPrecos_CurrentCellChanged;
            gridListaPrecos.KeyDown += gridListaPrecos_KeyDown;
            gridPrincipioAtivoSemelhantes.KeyDown += gridPrincipioAtivoSemelhantes_KeyDown;
        }

        /// <summary>
        /// Starts the price list load through ThreadAtualizarListaPrecos and reports any exception
        /// in a message box instead of letting it reach Load.
        /// </summary>
        private void CarregarDadosIniciais()
        {
            try
            {
                ThreadAtualizarListaPrecos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos...

        /// <summary>
        /// Filters SourceCopia according to the search text and binds the result to the grid. Does
        /// nothing when both SourceCopia and its reseed source are empty.
        /// </summary>
        private void ConsultaListaPrecos()
        {
            try
            {

                // A previous search that matched nothing leaves SourceCopia empty, so the next
                // search starts again from the whole list instead of an empty one.
                if (SourceCopia.Count == 0)
                {
                    if (FiltroAtivo)
                    {
                        SourceCopia = lstFiltroCopia;
                    }
                    else
                    {
                        SourceCopia = lstListaPrecos;
                    }
                }

                if (SourceCopia.Count > 0)
                {
                    // Upper-cased but not trimmed, so leading or trailing spaces take part in the
                    // prefix match.
                    var strCriterio = txtCriteriosPesquisa.Text.ToUpper();

                    if (txtCriteriosPesquisa.Text.Trim().Length > 0)
                    {
                        // Text searches filter the previous SourceCopia, not the full list. Typing
                        // "AMO" then "AMOX" narrows step by step, but deleting back to "AMO" does
                        // not widen the result again.
                        if (!txtCriteriosPesquisa.Text.IsNumeric())
                        {
                            // A percent sign anywhere switches from prefix to substring matching.
                            // All percent signs are removed, so "%CILINA" matches any description
                            // containing "CILINA".
                            if (txtCriteriosPesquisa.Text.Contains("%"))
                            {
                                SourceCopia = SourceCopia.FindAll(l => l.DescricaoProduto.ToUpper().Contains(strCriterio.Replace("%", "")));
                            }
                            else
                            {
                                SourceCopia = SourceCopia.FindAll(l => l.DescricaoProduto.ToUpper().StartsWith(strCriterio));
                            }
                        }
                        else if (txtCriteriosPesquisa.Text.Length < 8)
                        {
                            // Under 8 digits the text is treated as a product code prefix, for
                            // example "12" matches codes 12, 120 and 1234. A single digit leaves
                            // SourceCopia as it was.
                            if (txtCriteriosPesquisa.Text.Length >= 2)
                                SourceCopia = lstListaPrecos.Where(l => l.BProduto.CodProduto.ToString().StartsWith(strCriterio)).ToList();
                        }
                        else
                        {
                            // At 8 or more digits the text is a barcode prefix. The length check
                            // here is therefore always true.
                            if (txtCriteriosPesquisa.Text.Length >= 3)
                            {
                                SourceCopia = lstListaPrecos.Where(l => l.BProduto.CodBarra.StartsWith(strCriterio)).ToList();

                                // When no barcode starts with the text, ProdCodBarra.Buscar looks
                                // it up as a registered barcode. Its product code, when positive,
                                // selects exactly that product from the full list.
                                if (SourceCopia.Count <= 0)
                                {
                                    ProdCodBarra pc = ProdCodBarra.Buscar(txtCriteriosPesquisa.Text);
                                    if (pc.CodProduto > 0)
                                        SourceCopia = lstListaPrecos.Where(l => l.BProduto.CodProduto == pc.CodProduto).ToList();
                                    
                                }
                            }
                        }
                        gridListaPrecos.DataSource = SourceCopia;
            
                    }
                    else
                    {
                        // A blank or whitespace-only box resets SourceCopia and stops the
                        // cheapest-price marker. gridListaPrecos.DataSource is not reassigned in
                        // this branch.
                        if (FiltroAtivo)
                        {
                            SourceCopia = lstFiltroCopia;
                        }
                        else
                        {
                            SourceCopia = lstListaPrecos;
                        }

                        picMenorPreco.Visible = false;
                        timerFocusMenorPreco.Enabled = false;
                        timerFocusMenorPreco.Stop();
                        
                    }

                    // With no rows in the main grid, the similar-products grid gets an empty list
                    // so it shows nothing stale.
                    if (gridListaPrecos.RecordCount == 0)
                    {
                        gridPrincipioAtivoSemelhantes.DataSource = new List<Produto>();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the similar-products grid to every other product whose active-ingredient
        /// description equals the given one. The CodPrincipioAtivo &gt; 1 condition tests the given
        /// product, so when its code is 0 or 1 the list is empty for all rows.
        /// </summary>
        public void AtualizarGridSem(ProdutoGeral produto)
        {
            gridPrincipioAtivoSemelhantes.DataSource = lstListaPrecos.Where(l => l.BProdPrincipioAtivo.Descricao == produto.BProdPrincipioAtivo.Descricao && l.BProduto.CodProduto != produto.BProduto.CodProduto && produto.BProdPrincipioAtivo.CodPrincipioAtivo > 1).ToList();
        }

        /// <summary>
        /// Refreshes every detail field from the product in the current row. Several values come
        /// from lookups made on each row change: the pricing table, stock for Geral.Loja and open
        /// purchase orders.
        /// </summary>
        public void gridListaPrecos_CurrentCellChanged(object sender, EventArgs e)
        {
            // Any exception during the refresh is caught and ignored, so the panel can be left
            // with some fields from the new product and some from the previous one.
            try
            {
                // Requires at least one record and a valid row index; otherwise the else branch
                // clears the panel.
                if (gridListaPrecos.RecordCount > 0 && gridListaPrecos.CurrentRow.Cells != null && gridListaPrecos.Row >= 0)
                {
                    
                    panelEst.Visible = false;
                    ProdutoGeral produto = (ProdutoGeral)gridListaPrecos.CurrentRow.DataRow;

                    txtDetalheCodigoProduto.Text = produto.BProduto.CodProduto.ToString();
                    txtDetalheDescricaoProduto.Text = produto.DescricaoProduto;
                    txtDetalheFabricante.Text = produto.BProdFabricante.NomeFantasia;
                    txtDetalhePrincipioAtivo.Text = produto.BProdPrincipioAtivo.Descricao;
                    txtDetalheCodigoBarra.Text = produto.BProduto.CodBarra;
                    txtDetalheSecaoProduto.Text = produto.BProdLoja.CodSecao;

                    // Main prices are blanked first, so a product without a BProdPreco shows empty
                    // PMC, sale and discount boxes.
                    txtDetalhePMC.Text = "";
                    txtDetalhePrecoVenda.Text = "";
                    txtDetalhePrecoDesconto.Text = "";
             

                    txtObs.Text = produto.BProduto.Texto;
                    txtObs.BackColor = string.IsNullOrEmpty(txtObs.Text) ? Color.White : Color.Yellow;
                    ProdPrecificacao tabelaPreco = ProdPrecificacao.Buscar(Convert.ToInt32(produto.BProdLoja.CodPrecificacao ));
                    if (tabelaPreco != null)
                        btnDetalhaComissao.Text = tabelaPreco.DescricaoPrecificacao;

                    if (produto.BProdPreco != null)
                    {
                        txtDetalhePMC.Text = produto.BProdPreco.PrecoMaximo.ToString("0.00");
                        txtDetalhePrecoVenda.Text = produto.BProdPreco.PrecoVenda.ToString("0.00")??"";
                        txtDetalhePrecoDesconto.Text = produto.MaxDesconto.ToString("0.00");

                        txtDetalhePrecoVenda2.Text = produto.BProdPreco.PrecoVenda2.ToString("0.00")??"";
                        txtDetalhePrecoVenda3.Text = produto.BProdPreco.PrecoVenda3.ToString("0.00")??"";
                        txtDetalhePrecoVenda4.Text = produto.BProdPreco.PrecoVenda4.ToString("0.00")??"";

                        // The real alternate prices stay in Tag while the boxes display 0.00.
                        if (Custom001)
                        {
                            txtDetalhePrecoVenda2.Tag = txtDetalhePrecoVenda2.Text;
                            txtDetalhePrecoVenda3.Tag = txtDetalhePrecoVenda3.Text;
                            txtDetalhePrecoVenda4.Tag = txtDetalhePrecoVenda4.Text;

                            txtDetalhePrecoVenda2.Text = "0.00";
                            txtDetalhePrecoVenda3.Text = "0.00";
                            txtDetalhePrecoVenda4.Text = "0.00";

                        }

                        // A multiple above 1 means a quantity deal. With a multiple of 3 and a
                        // promotion price of 10, the text becomes " 3 por 10.00" in white on red.
                        // Otherwise the plain promotion price is shown in the normal colors.
                        if (produto.BProdPreco.PPromMultiplo > 1)
                        {
                            txtPrecoPromocao.Text = " " + produto.BProdPreco.PPromMultiplo + " por " + produto.BProdPreco.PrecoPromocao.ToString("0.00");
                            txtPrecoPromocao.BackColor = Color.Red;
                            txtPrecoPromocao.ForeColor = Color.White;
                        }
                        else
                        {
                            txtPrecoPromocao.Text = produto.BProdPreco.PrecoPromocao.ToString("0.00")??"";
                            txtPrecoPromocao.BackColor = Color.Transparent;
                            txtPrecoPromocao.ForeColor = Color.FromArgb(0, 0, 64);
                        }

                    }
                    txtDetalheClasse.Text = produto.BProdLoja.Classe;
                    // Stock comes from a fresh lookup for the current store using Geral.AcessoADM,
                    // not from the product in the list. The panel title repeats it.
                    txtDetalheEstoque.Text = ProdEstoque.Buscar(produto.BProduto.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
                    txtDetalheAliquotaIcms.Text = produto.BProdTributacao.AliquotaIcms.ToString("0.00")??"";
                    txtDetalheDemanda.Text = produto.BProdLoja.Demanda.ToString();
                    panelEstoque.Text = " Estoque Atual         " + txtDetalheEstoque.Text;

                    // "S" in both flags gives the combined label. Either flag alone gives its own
                    // label, and neither gives an empty box.
                    if (produto.BProduto.MedAntibiotico == "S" && produto.BProduto.MedControlado == "S")
                    {
                        txtTipoProdutoMed.Text = "Med.Contr/Anti";
                    }
                    else
                    if (produto.BProduto.MedAntibiotico == "S")
                    {
                        txtTipoProdutoMed.Text = "Med.Antimicrob";
                    }
                    else
                    if (produto.BProduto.MedControlado == "S")
                    {
                        txtTipoProdutoMed.Text = "Med.Controlado";
                    }
                    else
                    {
                        txtTipoProdutoMed.Text = string.Empty;
                    }




                    // Uses the same filter as AtualizarGridSem, inlined.
                    gridPrincipioAtivoSemelhantes.DataSource =
                                lstListaPrecos.Where(
                                l =>
                                 l.BProdPrincipioAtivo.Descricao == produto.BProdPrincipioAtivo.Descricao &&
                                 l.BProduto.CodProduto != produto.BProduto.CodProduto && produto.BProdPrincipioAtivo.CodPrincipioAtivo > 1)
                                 .ToList();

                    // Builds one line of open purchase orders for this company and product. Each
                    // entry is the order number, " = ", and the current quantity formatted with
                    // Geral.PicMaskQuant, followed by two spaces. No orders gives an empty box.
                    List<ProdPedido> LstPV = ProdPedido.Buscar(produto.BProdLoja.CodEmpresa, produto.BProduto.CodProduto);
                    string Pedidos = string.Empty;
                    if (LstPV.Count > 0)
                    {
                        foreach (ProdPedido p in LstPV)
                        {
                            Pedidos += p.Pedido.ToString() + " = ";

                            Pedidos += p.QuantAtual.ToString(Geral.PicMaskQuant);
                            Pedidos += new string(' ', 2);
                        }

                    }
                    txtPedidosCompra.Text = Pedidos;


                    // Null texts count as empty. The store text comes first, then a blank line,
                    // then the product text.
                    string t = produto.BProdLoja.Texto == null ? "" : produto.BProdLoja.Texto;
                    string p1 = produto.BProduto.Texto == null ? "" : produto.BProduto.Texto;
                    if (t.Length > 0 || p1.Length > 0)
                    {
                        AtivarBalloon("Produto em Destaque", t + Environment.NewLine + Environment.NewLine + p1, false);
                    }
                    else
                    {
                        AtivarBalloon("", "", true);
                    }

                    // Called after gridPrincipioAtivoSemelhantes has been rebound for this
                    // product.
                    SetarItemMenorPrecoGridProdutosSemelhante();


                }
                else
                {
                    // Only these twelve fields, the balloon and the similar-products grid are
                    // reset when there is no valid row.
                    txtDetalheCodigoProduto.Text = string.Empty;
                    txtDetalheDescricaoProduto.Text = string.Empty;
                    txtDetalheFabricante.Text = string.Empty;
                    txtDetalhePrincipioAtivo.Text = string.Empty;
                    txtDetalheCodigoBarra.Text = string.Empty;
                    txtDetalheSecaoProduto.Text = string.Empty;
                    txtDetalhePMC.Text = string.Empty;
                    txtDetalhePrecoVenda.Text = string.Empty;
                    txtDetalhePrecoDesconto.Text = string.Empty;
                    txtDetalheClasse.Text = string.Empty;
                    txtDetalheEstoque.Text = string.Empty;
                    txtDetalheAliquotaIcms.Text = string.Empty;

                    AtivarBalloon(string.Empty, string.Empty, true);
                    gridPrincipioAtivoSemelhantes.DataSource = new List<Produto>();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blinks the cheapest-price marker by alternating two orange shades on the parity of
        /// countTimer. Starting from 0 the colors go dark, light, dark and so on. When an odd count
        /// above 10 is reached (11), it is reset to 1 and then incremented to 2, so the cycle
        /// repeats with dark.
        /// </summary>
        private void timerFocusMenorPreco_Tick(object sender, EventArgs e)
        {
            try
            {

                if (gridListaPrecos.RecordCount > 0)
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
        /// Static, so the blink phase is shared by every instance of this form.
        /// </summary>
        private static int countTimer = 0;

        private DateTime dataHoraAbertura;
        private TimeSpan diferencaDataHora;
        

        /// <summary>
        /// Moves the main grid to the first row with the lowest sale price in the current search
        /// result, starts the blink timer and positions and fills the marker labels. A blank search
        /// box or an empty grid hides the marker and stops the timer.
        /// </summary>
        private void AtivarAlertaMenorPreco()
        {
            try
            {


                if ((txtCriteriosPesquisa.Text.Length > 0))
                {
                    if (gridListaPrecos.RecordCount > 0)
                    {
                        // The cast relies on the grid being bound to a List<ProdutoGeral>, as
                        // ConsultaListaPrecos does. Any other DataSource type throws, and the
                        // empty catch swallows the exception.
                        List<ProdutoGeral> lstProduto = (List<ProdutoGeral>)gridListaPrecos.DataSource;

                        // Min is evaluated inside the predicate for each element checked. Ties go
                        // to the first row, so sale prices 12.50, 9.90, 9.90 give index 1.
                        int Index = lstProduto.FindIndex(l => l.BProdPreco.PrecoVenda == lstProduto.Min(x => x.BProdPreco.PrecoVenda));

                        // Changing Row raises CurrentCellChanged while the handlers are attached,
                        // so the detail panel switches to the cheapest product too.
                        gridListaPrecos.Row = Index;

                        timerFocusMenorPreco.Enabled = true;
                        timerFocusMenorPreco.Start();

                        picMenorPreco.Visible = true;

                        // Marker rows are assumed to be 17 px tall below a 21 px header. For
                        // example, scroll 0 and row 3 give 21 + 51 = 72, and scroll 5 and row 8
                        // give 21 + 17 × 3 = 72. Equal scroll and row place the marker on the top
                        // visible row at 21.
                        int posscroll = gridListaPrecos.VerticalScrollPosition;
                        int posatual = gridListaPrecos.CurrentRow.Position;

                        if (posscroll == posatual)
                        {
                            picMenorPreco.Location = new Point(picMenorPreco.Location.X, 21);
                        }
                        else if (posscroll == 0)
                        {
                            picMenorPreco.Location = new Point(picMenorPreco.Location.X, 21 + (17 * posatual));
                        }
                        else
                        {
                            picMenorPreco.Location = new Point(picMenorPreco.Location.X, 21 + (17 * (posatual - posscroll)));
                        }

                        // The labels read from CurrentRow after the move, so they describe the
                        // cheapest product.
                        ProdutoGeral produto = (ProdutoGeral)gridListaPrecos.CurrentRow.DataRow;
                        lblCodigoProduto.Text = produto.BProduto.CodProduto.ToString();
                        lblDescricaoProduto.Text = produto.DescricaoProduto;
                        lblPreco.Text = produto.BProdPreco.PrecoVenda.ToString("0.00");
                        lblPMC.Text = produto.BProdPreco.PrecoMaximo.ToString("0.00");
                        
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
            catch (Exception)
            {

            }
        }

      
        #endregion

    }
}
