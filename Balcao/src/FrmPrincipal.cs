/*
 * Runs a counter sale screen. On load it reads configuration switches and fills the lookup lists.
 * It keeps the sale lines in Produtos, with the line being edited in PrdAtual. DescarregarProduto
 * loads that line's product, works out base, net and discount prices from the benefit plan and any
 * promotion, and writes them to the entry fields and message label. AtualizarProdutos rebinds the
 * grid and recalculates totals. The public entry points NovaVenda, RefaturarVenda and
 * AdicionarItem call the form's own click and key handlers, so they take the same path as the
 * user's clicks and keystrokes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValdaRo.Controls;
using Balcao.WSPBM;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;
namespace Balcao
{
    public partial class FrmPrincipal : DevExpress.XtraEditors.XtraForm
    {        
        /// <summary>
        /// Line currently shown in the entry fields. DescarregarProduto reads and writes it without
        /// a null check, so it must be set before that call.
        /// </summary>
        public ProdAutorizacao PrdAtual;
        /// <summary>
        /// Sale lines bound to dgProdutos by AtualizarProdutos. Lines are looked up by Codigo, both
        /// to count the units already sold for promotion pricing and to copy PrecoCad back after a
        /// product is loaded.
        /// </summary>
        public List<ProdAutorizacao> Produtos = new List<ProdAutorizacao>();
        /// <summary>
        /// RefaturarVenda replaces this with the result of BuscaAutorizacao before calling
        /// Descarregar.
        /// </summary>
        public Autorizacao PreVendaAtu = new Autorizacao();
        /// <summary>
        /// Filled by CarregarGrupoVenda with the entries of Geral.GrupoVend whose CodGrupoVenda
        /// matches the current seller's.
        /// </summary>
        private List<GrupoVenda> GrupVendLib = new List<GrupoVenda>(); 
        private Vendedor VendedorAtu = new Vendedor();
        private EvveTia.Classes.Convenio.ConveniadoDesbloqueioTemp _convTemp;
        private DadosEntrega EntregaAtual = new DadosEntrega();
        public bool _updateConvDesbloqueTemp = false;
        private DadosDevolucao DevolucaoAtual = new DadosDevolucao();
        private List<DadosFechamento> FechaAtual = new List<DadosFechamento>();
        private long NumPrevenda;
        /// <summary>
        /// This flag and the other switches below (SenhaVendaPBMF, BloqueiaNegativo, SenhaNegativo,
        /// ObligaSelFP, NCPROMPCAD, PDVEscravo, _desbloqConvTemp, PrecoAcimaMaximo,
        /// PrecoAcimaVenda, ExibHistCli, RecFimVenda, Custom001) are read once in Form1_Load. Each
        /// is true only when the stored value equals "1". Any other value, null included, leaves it
        /// false.
        /// </summary>
        private bool JustificaDesc = false;
        /// <summary>
        /// Stays 0 unless JustificaDesc is on. In that case Form1_Load loads the store's operating
        /// cost from EmpresaNf.
        /// </summary>
        private decimal CustoOper = 0;
        private string GuidAtuJust = "";
        private bool SenhaVendaPBMF = false;
        private bool BloqueiaNegativo = false; //W_BLOQVENDANEGATIVO
        private bool SenhaNegativo = false; //W_SENHANEGATIVO
        /// <summary>
        /// Also forced to true when PDVEscravo is on, whatever its own setting says.
        /// </summary>
        private bool ObligaSelFP = false;
        /// <summary>
        /// When true, BuscaPrecoCad always returns PrecoVenda and ignores the price type and
        /// promotions.
        /// </summary>
        private bool NCPROMPCAD = false; 
        private bool PDVEscravo = false;
        public List<EvveTia.Classes.Produtos.ProdSngpc> _ListaProdSngpcs = new List<EvveTia.Classes.Produtos.ProdSngpc>();
        public List<EvveTia.Classes.Sngpc.RetornoReceita> _RetornoProdReceitas = new List<EvveTia.Classes.Sngpc.RetornoReceita>();
        private bool _desbloqConvTemp = false;
        private bool EditaGrid = false;
        private bool CaregarPBM = false;
        /// <summary>
        /// Set in Form1_Load to the result of Pld.Existe for the current store.
        /// </summary>
        private bool LimiteDes = false;
        private byte Stagio;
        private string _login;
        private EvveTia.Classes.Produtos.ProdPrecificacaoLmtDes Pld = new EvveTia.Classes.Produtos.ProdPrecificacaoLmtDes(); 
        private Dictionary<long, double> ValoresDesc = new Dictionary<long, double>();
        private bool PrecoAcimaMaximo = false;
        private bool PrecoAcimaVenda = false;
        private bool ExibHistCli = false;
        private bool RecFimVenda = false;
        private bool Custom001 { get; set; }
        /// <summary>
        /// AtualizarProdutos resets this to -1 every time it rebinds the grid.
        /// </summary>
        private int LinhaAtual = -1;
        /// <summary>
        /// When its CodBeneficio is above zero, DescarregarProduto prices new lines through this
        /// plan.
        /// </summary>
        private EvveTia.Classes.Beneficios.Beneficios BenAtual = new EvveTia.Classes.Beneficios.Beneficios();
        private bool fecharJanela = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgProdutos;
        private System.Windows.Forms.TextBox txtVendedor;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLote;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPreco;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.TextBox txtCodProd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTotG;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.PictureBox pctOrizon;
        private System.Windows.Forms.PictureBox pctTrn;
        private System.Windows.Forms.PictureBox pctVidaLink;
        private System.Windows.Forms.PictureBox pctPharmaS;
        private System.Windows.Forms.PictureBox pctFP;
        private System.Windows.Forms.PictureBox pctEPharma;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem funcoesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gravarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excluirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pesquisarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pBMToolStripMenuItem;
        private System.Windows.Forms.Button btnPesqProd;
        private System.Windows.Forms.ToolStripMenuItem pesquisaProdToolStripMenuItem;
        private System.Windows.Forms.TextBox txtParc;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtCodConv;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripMenuItem convenioToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem refaturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receitasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vendedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prodToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel grpPBM;
        private DevComponents.DotNetBar.Controls.GroupPanel gpConvenio;
        private ValdaRo.Controls.Styles.SoldarenVisualStyleManager soldarenVisualStyleManager1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem tolGravar;
        private DevComponents.DotNetBar.ButtonItem tolExcluir;
        private DevComponents.DotNetBar.ButtonItem tolPesquisa;
        private DevComponents.DotNetBar.ButtonItem tolPBM;
        private DevComponents.DotNetBar.ButtonItem TolRefaturar;
        private DevComponents.DotNetBar.ButtonItem tolConv;
        private DevComponents.DotNetBar.ButtonItem tolReceita;
        private DevComponents.DotNetBar.ButtonItem tolSair;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtCartaoPessoa;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCodCli;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel pnTotal;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.PanelEx pnMensagemPV;
        private System.Windows.Forms.ComboBox cmbVendedor;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.Windows.Forms.Button btnPesqCli;
        private System.Windows.Forms.TextBox txtTotLiquido;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTotDesc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnImagem;
        private System.Windows.Forms.TextBox txtEconomia;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtProdEcon;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblMensagem;
        private DevComponents.DotNetBar.ButtonItem BtnDevolucao;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit11;
        private DevExpress.XtraEditors.ButtonEdit txtDetalheCodigoProduto;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit6;
        private DevExpress.XtraEditors.ButtonEdit txtDetalheDescricaoProduto;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit20;
        private DevExpress.XtraEditors.ButtonEdit txtDetalheDemanda;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit14;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit17;
        private DevExpress.XtraEditors.ButtonEdit txtDetalheFabricante;
        private DevExpress.XtraEditors.ButtonEdit txtDetalheAliquotaIcms;
        private DevExpress.XtraEditors.ButtonEdit txtDetalhePrecoDesconto;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit7;
        private DevExpress.XtraEditors.ButtonEdit txtDetalheEstoque;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit16;
        private DevExpress.XtraEditors.ButtonEdit Estoque;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit10;
        private DevExpress.XtraEditors.ButtonEdit txtDetalhePMC;
        private DevExpress.XtraEditors.ButtonEdit txtDetalheClasse;
        private DevExpress.XtraEditors.ButtonEdit txtDetalhePrecoVenda;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit4;
        private DevComponents.DotNetBar.ButtonItem btnOrcamento;
        private DevComponents.DotNetBar.Controls.GroupPanel pnFecha;
        private System.Windows.Forms.TextBox txtValPagto;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.ComboBox cmbFormaFecha;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtVRest;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtTotalFecha;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtParcFecha;
        private System.Windows.Forms.Label lblparc;
        private System.Windows.Forms.Panel panel6;
        public Janus.Windows.GridEX.GridEX gridFechamento;
        private DevComponents.DotNetBar.ButtonX btnOrcamentoExcluir;
        private DevComponents.DotNetBar.ButtonItem btnPagamento;
        private System.Windows.Forms.ComboBox txtDetalheCodigoBarra;
        private DevExpress.XtraEditors.ButtonEdit btnDetalhaComissao;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
        private System.Windows.Forms.ToolStripMenuItem tolven;
        private System.Windows.Forms.ToolStripMenuItem tolItens;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNome;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pctFuncional;
        private System.Windows.Forms.TextBox txtObsDetalhe;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtEndEntr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtContEntr;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtTelEntr;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbTipoPagEntr;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtTrocoEnt;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtTaxaEntr;
        private DevComponents.DotNetBar.ButtonX btnConfEntr;
        private DevComponents.DotNetBar.ButtonX btnCanEntr;
        private DevComponents.DotNetBar.Controls.GroupPanel gpEntrega;
        private System.Windows.Forms.TextBox txtObs1;
        private System.Windows.Forms.ToolStripMenuItem histClienteToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnSairEnt;
        private DevComponents.DotNetBar.LabelX labelX2;
        public Janus.Windows.GridEX.GridEX gridProdDestaq;
        private DevComponents.DotNetBar.ButtonItem btnImsClUP;
        private System.Windows.Forms.Panel pnPrecos;
        private DevExpress.XtraEditors.ButtonEdit txtDetalhePrecoVenda3;
        private DevExpress.XtraEditors.ButtonEdit btnLblPV3;
        private DevExpress.XtraEditors.ButtonEdit txtDetalhePrecoVenda2;
        private DevExpress.XtraEditors.ButtonEdit btnLblPV2;
        private DevExpress.XtraEditors.ButtonEdit txtDetalhePrecoVenda4;
        private DevExpress.XtraEditors.ButtonEdit btnLblPV4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quant;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn Preco;
        private System.Windows.Forms.DataGridViewTextBoxColumn Desconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.ToolStripMenuItem zeraDescToolStripMenuItem;
        private System.Windows.Forms.TextBox txtQtdItens;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ToolStripMenuItem comprasConvToolStripMenuItem;
        private System.Windows.Forms.Panel pnfiltroProd;
        private System.Windows.Forms.Panel pnFilSem;
        private System.Windows.Forms.Panel pnFilGridLista;
        private DevExpress.XtraEditors.ComboBoxEdit txtPrecoPromocao;
        private System.Windows.Forms.Button btnTeste;
        private DevComponents.DotNetBar.ButtonItem btnAjuda;
        private System.Windows.Forms.ToolStripMenuItem pVenda2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pVenda3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pVenda4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cadClienteToolStripMenuItem;
        public System.Windows.Forms.TextBox txtQuant;
        private System.Windows.Forms.ToolStripMenuItem txtCodProdFocusToolStripMenuItem;
        private System.Windows.Forms.PictureBox pctPec;

        /// <summary>
        /// Win32 window functions from user32. FindWindow returns a zero handle when no window
        /// matches the class or title given.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string strClassName, string strWindowName);
        [DllImport("User32", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hwnd, IntPtr nCmdShow);
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// InitializeComponent has to run first, so that the controls exist before anything,
        /// including the icon assignment, touches the form.
        /// </summary>
        public FrmPrincipal()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.Maximus_BALCAO_Azul;
        }
        /// <summary>
        /// Starts a new sale by calling the toolbar button's click handler with null event args, so
        /// that handler must not read e.
        /// </summary>
        public void NovaVenda()
        {
            buttonItem1_Click(buttonItem1, null);
        }
        /// <summary>
        /// The parameter hides the NumPrevenda field, which this method leaves unchanged. The
        /// number is written to txtNumero first because the lookup reads it back from there.
        /// Descarregar runs before the refaturar handler.
        /// </summary>
        public void RefaturarVenda(string NumPrevenda)
        {
            txtNumero.Text = NumPrevenda;
            // The "0" prefix stops Convert.ToInt64 from failing on empty cleaned text, and leaves
            // real numbers unchanged: "0" + "123" parses as 123. A non-numeric result still
            // throws.
            PreVendaAtu = Geral.WSPBM.BuscaAutorizacao(Convert.ToInt64("0" + Geral.LimparCaracteres(txtNumero.Text)));
            Descarregar();
            TolRefaturar_Click(TolRefaturar, null);
        }
        /// <summary>
        /// Sets the seller first, then sends character 13 (Enter) to the product code box. The item
        /// therefore goes through the same handler as a code typed by the user.
        /// </summary>
        public void AdicionarItem(int NumVendedor, string CodProduto)
        {
            txtVendedor.Text = NumVendedor.ToString();
            txtCodProd.Text = CodProduto;
            txtCodProd_KeyPress(txtCodProd, new KeyPressEventArgs(Convert.ToChar(13)));
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Without this, binding Produtos would add a column for every public property. With it
            // off, only the designer-defined columns are shown.
            dgProdutos.AutoGenerateColumns = false;
            txtCodProd.Focus();
            DetalharCliAtu();
            CarregarVendedores();

            txtCodConv.Text = "";
            // The logo is optional and is looked for only in the current working directory.
            // Image.FromFile keeps the file locked while the image is in use.
            if (System.IO.File.Exists(System.IO.Path.Combine(Environment.CurrentDirectory, "LogoEmpresa.jpg")))
                pnImagem.BackgroundImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "LogoEmpresa.jpg"));

            // The payment-type combos for delivery and for closing both list
            // CentroCusto.Listar(1), show Descricao and return CodCusto as the selected value.
            cmbTipoPagEntr.ValueMember = "CodCusto";
            cmbTipoPagEntr.DisplayMember = "Descricao";
            cmbTipoPagEntr.DataSource = EvveTia.Classes.Financeiro.CentroCusto.Listar(1);
            
            cmbFormaFecha.ValueMember = "CodCusto";
            cmbFormaFecha.DisplayMember = "Descricao";
            cmbFormaFecha.DataSource = EvveTia.Classes.Financeiro.CentroCusto.Listar(1);
            // Only the member names are set for the barcode combo; this method assigns it no
            // DataSource.
            txtDetalheCodigoBarra.DisplayMember = "CodBarra";
            txtDetalheCodigoBarra.ValueMember = "CodBarra";

            _desbloqConvTemp = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("CONV_DESBLOQ_TEMP") == "1";
            PrecoAcimaMaximo = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_PRECOACIMAMAX") == "1";
            PrecoAcimaVenda = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_PRECOACIMAVEND") == "1";
            JustificaDesc = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_JUSTFICARDESC") == "1"; 
                SenhaVendaPBMF = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_SENHAVENDAPBMFORA") == "1";
            BloqueiaNegativo = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_BLOQVENDANEGATIVO") == "1";
            SenhaNegativo = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_SENHANEGATIVO") == "1";
            ObligaSelFP = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_OBLSELFPPREVENDA") == "1";
            Custom001 = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_CUSTOM001") == "1";
            NCPROMPCAD = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_NCPROMPRCAD") == "1";
            ExibHistCli = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_EXIBHISTCLI") == "1";
            RecFimVenda = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_RECFIMVENDA") == "1";
            PDVEscravo = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_PDVESCRAVO") == "1";
            // A PDV configured as PDVEscravo always requires a payment form to be chosen,
            // overriding W_OBLSELFPPREVENDA.
            if (PDVEscravo) ObligaSelFP = true;

            LimiteDes = Pld.Existe(Geral.Loja);
            // The featured-products grid is shown only in televendas mode, and only when
            // W_GRUPODESTAQTELEVENDAS holds a value. Otherwise its visibility is left as designed.
            if (EvveTia.Classes.Geral.Geral.Televendas)
            {
                string DestaqueTelevendas = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_GRUPODESTAQTELEVENDAS");
                if (!string.IsNullOrEmpty(DestaqueTelevendas))
                {
                    gridProdDestaq.Visible = true;
                    gridProdDestaq.DataSource = EvveTia.Classes.Produtos.Produto.GetListProdDestaq(EvveTia.Classes.Geral.Geral.NumeroLoja, DestaqueTelevendas);
                }
            }
            // The "0" prefix turns a null or DBNull scalar into "0", giving zero. A value such as
            // 12.5 becomes "012.5", which still converts to 12.5.
            if (JustificaDesc)
                CustoOper = Convert.ToDecimal("0" + EvveTia.Classes.AcessoDados.DAL.ExecuteScalar(EvveTia.Classes.AcessoDados.DAL.ObjectCommand("Select CustoOperacional From EmpresaNf Where CodEmpresa = " + Geral.Loja)));
        }
        /// <summary>
        /// Fills GrupVendLib from the current seller. A null seller is first replaced by a new
        /// Vendedor. A CodGrupoVenda of zero or less gives an empty list without searching
        /// Geral.GrupoVend.
        /// </summary>
        private void CarregarGrupoVenda()
        {
            if (VendedorAtu == null)
            {
                VendedorAtu = new Vendedor();
            }
            GrupVendLib = VendedorAtu.CodGrupoVenda > 0 ? Geral.GrupoVend.FindAll(i => i.CodGrupoVenda == VendedorAtu.CodGrupoVenda) : new List<GrupoVenda>();
        }
        /// <summary>
        /// W_BUSCVENDEDORGERAL is read on every call. When it is "1" the combo lists sellers from
        /// every store; otherwise only sellers of Geral.Loja.
        /// </summary>
        private void CarregarVendedores()
        {
            bool BuscaVendedoresGeral = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_BUSCVENDEDORGERAL") == "1";
            cmbVendedor.DataSource = BuscaVendedoresGeral ?  Vendedor.Buscar() :Vendedor.Buscar(Geral.Loja);
            cmbVendedor.DisplayMember = "NomeVendedor";
            cmbVendedor.ValueMember = "CodVendedor";
        }
        /// <summary>
        /// Loads PrdAtual into the entry fields. The price fields are only worked out when the line
        /// has a product code.
        /// </summary>
        public void DescarregarProduto()
        {            
            // Code and description are written even when Codigo is empty. In that case nothing
            // else changes and focus stays where it was.
            txtCodProd.Text = PrdAtual.Codigo;
            txtDescricao.Text = PrdAtual.Descricao;
            if (!string.IsNullOrEmpty(PrdAtual.Codigo))
            {               
                // The code must be numeric, because Convert.ToInt64 throws on any other text.
                EvveTia.Classes.Produtos.ProdutoGeral Prd = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));
                CarregarProdGeral(Prd, false);              
                // A line marked with CodPrecificacao -1 keeps that mark. Any other value is
                // replaced with the store's pricing code for the product.
                if (PrdAtual.CodPrecificacao != -1) PrdAtual.CodPrecificacao = Convert.ToInt32(Prd.BProdLoja.CodPrecificacao);
                // Prices are recomputed only while the line has no quantity yet and the product
                // has a price record. A line with a quantity keeps the ValorBase, ValorLiq and
                // ValorSubs it already carries, so reopening an item does not reprice it.
                if (PrdAtual.Quantidade == 0 && Prd.BProdPreco != null)
                {
                    // Each price is rounded by formatting it with "F" (two decimals) and parsing
                    // it back. For example, PrecoMaximo 20.00 and PrecoVenda 17.50 give ValorSubs
                    // 2.50.
                    PrdAtual.ValorBase = Convert.ToDouble(Prd.BProdPreco.PrecoMaximo.ToString("F"));
                    PrdAtual.ValorLiq = Convert.ToDouble(Prd.BProdPreco.PrecoVenda.ToString("F"));

                    PrdAtual.ValorSubs = Convert.ToDouble(PrdAtual.ValorBase - PrdAtual.ValorLiq);
                    if (BenAtual.CodBeneficio > 0)
                    {
                        PrdAtual.PMaximo = Prd.BProdPreco.PrecoMaximo;
                        var precoBen = EvveTia.Classes.Beneficios.Beneficios.RetornaPrecoBen(BenAtual, Prd);
                        // The plan's TipoPreco is shifted down by one and floored at zero. Plan
                        // type 1 or 0 becomes 0, plan type 2 becomes 1, and plan type 5 becomes 4.
                        // BuscaPrecoCad later maps 4 to PrecoVenda through its default case.
                        PrdAtual.TipoPreco = BenAtual.TipoPreco - 1;

                        if (PrdAtual.TipoPreco < 0) PrdAtual.TipoPreco = 0;

                        if (precoBen > 0)
                        {
                            PrdAtual.ValorLiq = Convert.ToDouble(precoBen.ToString("F"));
                            PrdAtual.ValorSubs = Convert.ToDouble(PrdAtual.ValorBase - PrdAtual.ValorLiq);
                        }
                        // Finds the plan group whose CodPrecificacao matches the product's. The
                        // result is -1 when no group matches.
                        var I = BenAtual.BenGrupos.FindIndex(b => b.CodPrecificacao == Prd.BProdLoja.CodPrecificacao);
                        if (I >= 0 && precoBen > 0)
                        {
                            // When the plan's TipoPreco is 5, the group's DescAdicional is added
                            // to the benefit price as a surcharge. For any other type it is
                            // subtracted as a discount. For example, precoBen 10.00 with
                            // DescAdicional 5 gives 10.50 for type 5 and 9.50 otherwise. This applies
                            // only when precoBen is above zero.
                            PrdAtual.ValorLiq = Convert.ToDouble(BenAtual.TipoPreco == 5 ? (precoBen + (precoBen * (BenAtual.BenGrupos[I].DescAdicional / 100f))).ToString("F") : (precoBen - (precoBen * (BenAtual.BenGrupos[I].DescAdicional / 100f))).ToString("F"));
                            PrdAtual.ValorSubs = Convert.ToDouble(PrdAtual.ValorBase - PrdAtual.ValorLiq);
                        }
                        else
                        {
                            // With no matching group, or no positive benefit price, ConsPV 1 puts
                            // the net price back to PrecoVenda. This overrides any benefit price
                            // set above and is not rounded with "F".
                            if (BenAtual.ConsPV == 1)
                            {
                                PrdAtual.ValorLiq = Convert.ToDouble(Prd.BProdPreco.PrecoVenda);
                                PrdAtual.ValorSubs = Convert.ToDouble(PrdAtual.ValorBase - PrdAtual.ValorLiq);
                            }
                        }
                    }
                    // A promotion is applied after any benefit pricing. The count passed on is the
                    // units already on the matching sale line plus one. Because this block only
                    // runs when PrdAtual.Quantidade is 0, the conditional always adds one here: 2
                    // units already in the sale give 3.
                    if (Prd.BProdPreco.PrecoPromocao > 0)
                    {
                        int quant = 0;
                        int idx = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                        if (idx >= 0)
                        {
                            quant = Convert.ToInt32(Produtos[idx].Quantidade) + (PrdAtual.Quantidade > 0 ? 0 : 1);
                        }
                        else
                        {
                            quant = 1;
                        }
                        RetornaPrecoPromoMult(Prd, quant);
                    }
                }               
                // txtTotal first gets the unit net price and is then overwritten below with
                // quantity times net price.
                txtPreco.Text = PrdAtual.ValorBase.ToString("F");
                txtDesconto.Text = PrdAtual.ValorSubs.ToString("F");
                txtTotal.Text = PrdAtual.ValorLiq.ToString("F");
                if (PrdAtual.CodVendedor > 0) cmbVendedor.SelectedValue = PrdAtual.CodVendedor;
                txtQuant.Text = PrdAtual.Quantidade.ToString();
                // The net price is worked out again as base minus discount, rounded. Lines that
                // skipped the pricing block above are normalised the same way: 20.00 − 2.50 gives
                // 17.50.
                PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                txtLote.Text = PrdAtual.Lote;
                // Only an exact zero is raised to one cent, so a fully discounted line still
                // carries a value. A negative result is left as it is.
                if (PrdAtual.ValorLiq == 0) PrdAtual.ValorLiq = 0.01;
                // Quantity times net price, rounded to two decimals. For example, 3 × 17.50 gives
                // 52.50.
                PrdAtual.Total = Convert.ToDouble((PrdAtual.Quantidade * PrdAtual.ValorLiq).ToString("F"));
                txtTotal.Text = (PrdAtual.Quantidade * PrdAtual.ValorLiq).ToString("F");
                // The saving is shown as a percentage of PMaximo: ValorLiq 17.50 against PMaximo
                // 20.00 gives (87.5 − 100) × −1 = 12.50. In this method PMaximo is only set in the
                // benefit branch, so other lines use the ValorBase comparison unless they already
                // carry a PMaximo.
                if (PrdAtual.PMaximo > 0)
                {
                    txtProdEcon.Text = (((PrdAtual.ValorLiq / PrdAtual.PMaximo * 100) - 100) * -1).ToString("F");
                    lblMensagem.Text = PrdAtual.Descricao
                        + "  De : " + PrdAtual.PMaximo.ToString("F") + " Por : " + PrdAtual.ValorLiq.ToString("F") + " Desc.: " + txtProdEcon.Text + "%";
                }
                else
                {
                    txtProdEcon.Text = "0";
                    lblMensagem.Text = PrdAtual.Descricao + " Preço : " + PrdAtual.ValorLiq.ToString("F");
                    // The "De/Por" wording and the saving percentage are shown only when the net
                    // price is below the base price. Otherwise the saving stays "0".
                    if (PrdAtual.ValorLiq < PrdAtual.ValorBase)
                    {
                        txtProdEcon.Text = (((PrdAtual.ValorLiq / PrdAtual.ValorBase * 100) - 100) * -1).ToString("F");
                        lblMensagem.Text = PrdAtual.Descricao + "  De : " + PrdAtual.ValorBase.ToString("F") + " Por : " + PrdAtual.ValorLiq.ToString("F") + " Desc.: " + txtProdEcon.Text + "%";
                    }
                }
                // The registered price is only looked up when the product has a price record. It
                // is then copied to the first sale line with the same code, so the grid line and
                // PrdAtual agree.
                if (Prd.BProdPreco != null) PrdAtual.PrecoCad = Convert.ToDouble(BuscaPrecoCad(Prd, PrdAtual.TipoPreco).ToString("F"));
                var i2 = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                if (i2 >= 0)
                {
                    Produtos[i2].PrecoCad = PrdAtual.PrecoCad;
                }
                txtQuant.Focus();
            }
        }
        /// <summary>
        /// Returns the product's registered price for the given price type. Type 0 uses PrecoVenda,
        /// or the multi-quantity promotion price when PrecoPromocao is positive. Types 1 to 3 use
        /// PrecoVenda2 to PrecoVenda4, and any other type falls back to PrecoVenda. Prd.BProdPreco
        /// must not be null.
        /// </summary>
        private double BuscaPrecoCad(EvveTia.Classes.Produtos.ProdutoGeral Prd, int TipoPreco)
        {
            if (NCPROMPCAD)
            {
                return Prd.BProdPreco.PrecoVenda;
            }
            else
            {
                switch (TipoPreco)
                {
                    case 0:
                        if (Prd.BProdPreco.PrecoPromocao > 0)
                        {
                            int quant = 0;
                            // The count uses PrdAtual.Codigo rather than Prd, so PrdAtual must
                            // refer to the same product. A line that already has a quantity adds
                            // nothing, so 2 units in the sale stay 2. A new line adds one.
                            int idx = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                            if (idx >= 0)
                            {
                                quant = Convert.ToInt32(Produtos[idx].Quantidade) + (PrdAtual.Quantidade > 0 ? 0 : 1);
                            }
                            else
                            {
                                quant = 1;
                            }
                            return EvveTia.Classes.Produtos.ProdPromocaoMult.RetornaPrecoPromoMult(Prd, quant);
                        }
                        return Prd.BProdPreco.PrecoVenda;
                    case 1:
                        return Prd.BProdPreco.PrecoVenda2;
                    case 2:
                        return Prd.BProdPreco.PrecoVenda3;
                    case 3:
                        return Prd.BProdPreco.PrecoVenda4;
                    default:
                        return Prd.BProdPreco.PrecoVenda;
                }
            }
        }
        /// <summary>
        /// Rebinds dgProdutos to Produtos, keeps the selected column and recalculates the totals.
        /// When no row is current, column 2 is the default.
        /// </summary>
        private void AtualizarProdutos()
        {
            int SelCell = 2;
            if (dgProdutos.CurrentRow != null) SelCell = dgProdutos.CurrentCell.ColumnIndex;
            // Setting DataSource to null first makes the grid rebind to the same List instance. A
            // plain List raises no change notifications, so the grid would not otherwise see the
            // changes.
            dgProdutos.DataSource = null;
            // An empty list leaves the grid unbound, so it shows no rows.
            if (Produtos.Count > 0) dgProdutos.DataSource = Produtos;
            // The saved column is selected again in whatever row is current after rebinding.
            if (dgProdutos.CurrentRow != null) dgProdutos.CurrentRow.Cells[SelCell].Selected = true;
            LinhaAtual = -1;
            // Totals are recalculated last, after the grid shows the current lines.
            AtualizaTotal();
        }
    }
}
