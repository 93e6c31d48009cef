namespace Balcao
{
    partial class frmListaPrecos
    {
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gdEstLoja_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gdEstLoja_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPrecos));
            Janus.Windows.Common.Layouts.JanusLayoutReference gdEstLoja_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridListaPrecos_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridListaPrecos_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridListaPrecos_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnFarmPop = new DevComponents.DotNetBar.ButtonItem();
            this.btnPBM = new DevComponents.DotNetBar.ButtonItem();
            this.btnCartela = new DevComponents.DotNetBar.ButtonItem();
            this.btnFilTodos = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblAtualizarListaPrecos = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizar = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.txtCriteriosPesquisa = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBulaMedicamento = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEstoque = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelSoli = new System.Windows.Forms.Panel();
            this.txtQuantSol = new System.Windows.Forms.TextBox();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEst = new System.Windows.Forms.Panel();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.gdEstLoja = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip();
            this.solicitarTransferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picMenorPreco = new System.Windows.Forms.Panel();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.lblPMC = new System.Windows.Forms.Label();
            this.lblPreco = new System.Windows.Forms.Label();
            this.lblDescricaoProduto = new System.Windows.Forms.Label();
            this.lblCodigoProduto = new System.Windows.Forms.Label();
            this.gridListaPrecos = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.estoqueLojasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solicitarCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adicionarOrçamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solicitaBloqueiCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandableSplitterListaPrecos = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelDetalhesListaPreco = new DevComponents.DotNetBar.PanelEx();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.buttonEdit13 = new DevExpress.XtraEditors.ButtonEdit();
            this.pnPrecos = new System.Windows.Forms.Panel();
            this.txtDetalhePrecoVenda4 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnLblPV4 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrecoVenda3 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnLblPV3 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrecoVenda2 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnLblPV2 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnDetalhaComissao = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit3 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPrecoPromocao = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit11 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPedidosCompra = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit15 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheCodigoProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit6 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit22 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheDescricaoProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTipoProdutoMed = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit20 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrincipioAtivo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheDemanda = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit18 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit5 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheDiasSemVenda = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit14 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit17 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheFabricante = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheAliquotaIcms = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheCodigoBarra = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrecoDesconto = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit7 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheEstoque = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit16 = new DevExpress.XtraEditors.ButtonEdit();
            this.Estoque = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit10 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePMC = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheClasse = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalhePrecoVenda = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit8 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit4 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDetalheSecaoProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.timerFocusMenorPreco = new System.Windows.Forms.Timer();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnCliente = new System.Windows.Forms.Panel();
            this.pctCliente = new System.Windows.Forms.PictureBox();
            this.txtObsPes = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBeneficio = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCartaoPessoa = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCodCli = new System.Windows.Forms.TextBox();
            this.panelEx16 = new DevComponents.DotNetBar.PanelEx();
            this.pnEstoque2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx13 = new DevComponents.DotNetBar.PanelEx();
            this.panelEst2 = new System.Windows.Forms.Panel();
            this.panelEx15 = new DevComponents.DotNetBar.PanelEx();
            this.gdEst2 = new Janus.Windows.GridEX.GridEX();
            this.gridPrincipioAtivoSemelhantes = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip();
            this.TolEstLoja2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tolAddOrc2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.pnDescP = new System.Windows.Forms.Panel();
            this.txtDescP = new System.Windows.Forms.TextBox();
            this.panelEx17 = new DevComponents.DotNetBar.PanelEx();
            this.gridOrcamento = new Janus.Windows.GridEX.GridEX();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.btnLancPresc = new DevComponents.DotNetBar.ButtonX();
            this.lblDescP = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDescPer = new DevComponents.DotNetBar.ButtonX();
            this.btnGerarPV = new DevComponents.DotNetBar.ButtonX();
            this.btnOrcamentoImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnOrcamentoIncluir = new DevComponents.DotNetBar.ButtonX();
            this.btnOrcamentoNovo = new DevComponents.DotNetBar.ButtonX();
            this.btnOrcamentoExcluir = new DevComponents.DotNetBar.ButtonX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.timerAtualizarListaPrecos = new System.Windows.Forms.Timer();
            this.timerContadorRegressivo = new System.Windows.Forms.Timer();
            this.buttonItem77 = new DevComponents.DotNetBar.ButtonItem();
            this.balloonTipHover = new DevComponents.DotNetBar.BalloonTip();
            this.panelEx8.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEstoque.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelSoli.SuspendLayout();
            this.panelEst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdEstLoja)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.picMenorPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridListaPrecos)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelDetalhesListaPreco.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit13.Properties)).BeginInit();
            this.pnPrecos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetalhaComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedidosCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheCodigoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoProdutoMed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrincipioAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDemanda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDiasSemVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheAliquotaIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheCodigoBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Estoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheClasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheSecaoProduto.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.pnCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCliente)).BeginInit();
            this.panelEx9.SuspendLayout();
            this.panelEx13.SuspendLayout();
            this.panelEst2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdEst2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipioAtivoSemelhantes)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.pnDescP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrcamento)).BeginInit();
            this.panelEx11.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.buttonX1);
            this.panelEx8.Controls.Add(this.panelEx3);
            this.panelEx8.Controls.Add(this.txtCriteriosPesquisa);
            this.panelEx8.Controls.Add(this.label2);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(581, 50);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx8.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 318;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::Balcao.Properties.Resources.Consulta;
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonX1.Location = new System.Drawing.Point(462, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(113, 21);
            this.buttonX1.SplitButton = true;
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFarmPop,
            this.btnPBM,
            this.btnCartela,
            this.btnFilTodos});
            this.buttonX1.TabIndex = 10012;
            this.buttonX1.Text = "Filtro Rápido";
            // 
            // btnFarmPop
            // 
            this.btnFarmPop.Name = "btnFarmPop";
            this.btnFarmPop.Text = "Farm.Popular";
            this.btnFarmPop.Click += new System.EventHandler(this.btnFarmPop_Click);
            // 
            // btnPBM
            // 
            this.btnPBM.Name = "btnPBM";
            this.btnPBM.Text = "PBM";
            this.btnPBM.Click += new System.EventHandler(this.btnPBM_Click);
            // 
            // btnCartela
            // 
            this.btnCartela.Name = "btnCartela";
            this.btnCartela.Text = "Cartelados";
            this.btnCartela.Click += new System.EventHandler(this.btnCartela_Click);
            // 
            // btnFilTodos
            // 
            this.btnFilTodos.Name = "btnFilTodos";
            this.btnFilTodos.Text = "Todos";
            this.btnFilTodos.Click += new System.EventHandler(this.btnFilTodos_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lblAtualizarListaPrecos);
            this.panelEx3.Controls.Add(this.circularProgressAtualizar);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(581, 24);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.LightSteelBlue;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx3.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx3.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx3.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx3.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx3.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx3.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx3.TabIndex = 10011;
            this.panelEx3.Text = "Pesquisa Produto";
            // 
            // lblAtualizarListaPrecos
            // 
            this.lblAtualizarListaPrecos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizarListaPrecos.Location = new System.Drawing.Point(344, 5);
            this.lblAtualizarListaPrecos.Name = "lblAtualizarListaPrecos";
            this.lblAtualizarListaPrecos.Size = new System.Drawing.Size(178, 15);
            this.lblAtualizarListaPrecos.TabIndex = 1;
            this.lblAtualizarListaPrecos.Text = "Atualizando Lista Preços...";
            this.lblAtualizarListaPrecos.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizarListaPrecos.Visible = false;
            // 
            // circularProgressAtualizar
            // 
            this.circularProgressAtualizar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizar.Location = new System.Drawing.Point(523, 0);
            this.circularProgressAtualizar.Name = "circularProgressAtualizar";
            this.circularProgressAtualizar.Size = new System.Drawing.Size(33, 22);
            this.circularProgressAtualizar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressAtualizar.TabIndex = 0;
            // 
            // txtCriteriosPesquisa
            // 
            this.txtCriteriosPesquisa.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtCriteriosPesquisa.Border.Class = "TextBoxBorder";
            this.txtCriteriosPesquisa.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCriteriosPesquisa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCriteriosPesquisa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCriteriosPesquisa.Location = new System.Drawing.Point(39, 27);
            this.txtCriteriosPesquisa.Name = "txtCriteriosPesquisa";
            this.txtCriteriosPesquisa.Size = new System.Drawing.Size(412, 20);
            this.txtCriteriosPesquisa.TabIndex = 10010;
            // 
            // 
            // 
            this.txtCriteriosPesquisa.WatermarkColor = System.Drawing.Color.SteelBlue;
            this.txtCriteriosPesquisa.WatermarkText = "Para Pesquisar Informe: Descrição ou C.Barra ou C.Produto";
            this.txtCriteriosPesquisa.TextChanged += new System.EventHandler(this.txtCriteriosPesquisa_TextChanged);
            this.txtCriteriosPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCriteriosPesquisa_KeyDown);
            this.txtCriteriosPesquisa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriteriosPesquisa_KeyPress);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(2, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 10007;
            this.label2.Text = "Critério";
            // 
            // btnBulaMedicamento
            // 
            this.btnBulaMedicamento.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBulaMedicamento.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBulaMedicamento.Image = global::Balcao.Properties.Resources.bulario;
            this.btnBulaMedicamento.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnBulaMedicamento.Location = new System.Drawing.Point(3, 2);
            this.btnBulaMedicamento.Name = "btnBulaMedicamento";
            this.btnBulaMedicamento.Size = new System.Drawing.Size(116, 21);
            this.btnBulaMedicamento.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBulaMedicamento.TabIndex = 0;
            this.btnBulaMedicamento.Text = "Bula Médicamento";
            this.btnBulaMedicamento.Click += new System.EventHandler(this.btnBulaMedicamento_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEstoque);
            this.panelEx2.Controls.Add(this.panelEx7);
            this.panelEx2.Controls.Add(this.panelDetalhesListaPreco);
            this.panelEx2.Controls.Add(this.panelEx8);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(581, 666);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 320;
            // 
            // panelEstoque
            // 
            this.panelEstoque.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEstoque.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEstoque.Controls.Add(this.btnBulaMedicamento);
            this.panelEstoque.Location = new System.Drawing.Point(0, 394);
            this.panelEstoque.Name = "panelEstoque";
            this.panelEstoque.Size = new System.Drawing.Size(580, 24);
            this.panelEstoque.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEstoque.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEstoque.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEstoque.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEstoque.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEstoque.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEstoque.Style.ForeColor.Color = System.Drawing.Color.Red;
            this.panelEstoque.Style.GradientAngle = 90;
            this.panelEstoque.TabIndex = 370;
            this.panelEstoque.Text = "Estoque Atual         ";
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.panelSoli);
            this.panelEx7.Controls.Add(this.panelEst);
            this.panelEx7.Controls.Add(this.picMenorPreco);
            this.panelEx7.Controls.Add(this.gridListaPrecos);
            this.panelEx7.Controls.Add(this.expandableSplitterListaPrecos);
            this.panelEx7.Location = new System.Drawing.Point(0, 50);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(578, 344);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 369;
            // 
            // panelSoli
            // 
            this.panelSoli.Controls.Add(this.txtQuantSol);
            this.panelSoli.Controls.Add(this.panelEx6);
            this.panelSoli.Location = new System.Drawing.Point(221, 208);
            this.panelSoli.Name = "panelSoli";
            this.panelSoli.Size = new System.Drawing.Size(200, 52);
            this.panelSoli.TabIndex = 335;
            this.panelSoli.Visible = false;
            // 
            // txtQuantSol
            // 
            this.txtQuantSol.AccessibleDescription = "II";
            this.txtQuantSol.Location = new System.Drawing.Point(3, 27);
            this.txtQuantSol.Name = "txtQuantSol";
            this.txtQuantSol.Size = new System.Drawing.Size(194, 20);
            this.txtQuantSol.TabIndex = 371;
            this.txtQuantSol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantSol_KeyPress);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(200, 24);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx6.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx6.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx6.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx6.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx6.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx6.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx6.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx6.TabIndex = 370;
            this.panelEx6.Text = "Quantidade";
            // 
            // panelEst
            // 
            this.panelEst.Controls.Add(this.panelEx12);
            this.panelEst.Controls.Add(this.gdEstLoja);
            this.panelEst.Location = new System.Drawing.Point(12, 75);
            this.panelEst.Name = "panelEst";
            this.panelEst.Size = new System.Drawing.Size(525, 120);
            this.panelEst.TabIndex = 334;
            this.panelEst.Visible = false;
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx12.Location = new System.Drawing.Point(0, 0);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(525, 24);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx12.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx12.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx12.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx12.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx12.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx12.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx12.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx12.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx12.TabIndex = 334;
            this.panelEx12.Text = "Estoque Locais";
            // 
            // gdEstLoja
            // 
            this.gdEstLoja.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gdEstLoja.AlternatingColors = true;
            this.gdEstLoja.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdEstLoja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdEstLoja.ContextMenuStrip = this.contextMenuStrip2;
            this.gdEstLoja.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextControl;
            this.gdEstLoja.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gdEstLoja.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Fit;
            this.gdEstLoja.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gdEstLoja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gdEstLoja.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gdEstLoja.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gdEstLoja.GroupByBoxVisible = false;
            this.gdEstLoja.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Flat;
            this.gdEstLoja.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Card;
            this.gdEstLoja.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gdEstLoja_Layout_0.Description = "tes";
            gdEstLoja_Layout_0.IsCurrentLayout = true;
            gdEstLoja_Layout_0.Key = "Grid1";
            gdEstLoja_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gdEstLoja_Layout_0_Reference_0.Instance")));
            gdEstLoja_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gdEstLoja_Layout_0_Reference_1.Instance")));
            gdEstLoja_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gdEstLoja_Layout_0_Reference_0,
            gdEstLoja_Layout_0_Reference_1});
            gdEstLoja_Layout_0.LayoutString = resources.GetString("gdEstLoja_Layout_0.LayoutString");
            this.gdEstLoja.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gdEstLoja_Layout_0});
            this.gdEstLoja.Location = new System.Drawing.Point(3, 28);
            this.gdEstLoja.Name = "gdEstLoja";
            this.gdEstLoja.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gdEstLoja.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gdEstLoja.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdEstLoja.SelectedFormatStyle.BackgroundImage")));
            this.gdEstLoja.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Fit;
            this.gdEstLoja.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gdEstLoja.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdEstLoja.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gdEstLoja.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Fit;
            this.gdEstLoja.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gdEstLoja.Size = new System.Drawing.Size(519, 89);
            this.gdEstLoja.TabIndex = 333;
            this.gdEstLoja.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gdEstLoja.UseGroupRowSelector = true;
            this.gdEstLoja.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gdEstLoja.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gdEstLoja_FormattingRow);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.solicitarTransferenciaToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // solicitarTransferenciaToolStripMenuItem
            // 
            this.solicitarTransferenciaToolStripMenuItem.Name = "solicitarTransferenciaToolStripMenuItem";
            this.solicitarTransferenciaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.solicitarTransferenciaToolStripMenuItem.Text = "Solicitar Transferencia";
            this.solicitarTransferenciaToolStripMenuItem.Click += new System.EventHandler(this.solicitarTransferenciaToolStripMenuItem_Click);
            // 
            // picMenorPreco
            // 
            this.picMenorPreco.BackColor = System.Drawing.Color.Transparent;
            this.picMenorPreco.Controls.Add(this.lblDesconto);
            this.picMenorPreco.Controls.Add(this.lblPMC);
            this.picMenorPreco.Controls.Add(this.lblPreco);
            this.picMenorPreco.Controls.Add(this.lblDescricaoProduto);
            this.picMenorPreco.Controls.Add(this.lblCodigoProduto);
            this.picMenorPreco.Enabled = false;
            this.picMenorPreco.Location = new System.Drawing.Point(21, 18);
            this.picMenorPreco.Name = "picMenorPreco";
            this.picMenorPreco.Size = new System.Drawing.Size(467, 18);
            this.picMenorPreco.TabIndex = 332;
            this.picMenorPreco.Tag = "NC";
            this.picMenorPreco.Visible = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesconto.ForeColor = System.Drawing.Color.Blue;
            this.lblDesconto.Location = new System.Drawing.Point(424, 0);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(43, 17);
            this.lblDesconto.TabIndex = 5;
            this.lblDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPMC
            // 
            this.lblPMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPMC.ForeColor = System.Drawing.Color.Blue;
            this.lblPMC.Location = new System.Drawing.Point(360, 1);
            this.lblPMC.Name = "lblPMC";
            this.lblPMC.Size = new System.Drawing.Size(52, 17);
            this.lblPMC.TabIndex = 4;
            this.lblPMC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPreco
            // 
            this.lblPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreco.ForeColor = System.Drawing.Color.Blue;
            this.lblPreco.Location = new System.Drawing.Point(299, 0);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(59, 17);
            this.lblPreco.TabIndex = 3;
            this.lblPreco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescricaoProduto
            // 
            this.lblDescricaoProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoProduto.ForeColor = System.Drawing.Color.Blue;
            this.lblDescricaoProduto.Location = new System.Drawing.Point(2, 0);
            this.lblDescricaoProduto.Name = "lblDescricaoProduto";
            this.lblDescricaoProduto.Size = new System.Drawing.Size(223, 17);
            this.lblDescricaoProduto.TabIndex = 1;
            this.lblDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCodigoProduto
            // 
            this.lblCodigoProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigoProduto.ForeColor = System.Drawing.Color.Blue;
            this.lblCodigoProduto.Location = new System.Drawing.Point(230, 0);
            this.lblCodigoProduto.Name = "lblCodigoProduto";
            this.lblCodigoProduto.Size = new System.Drawing.Size(65, 17);
            this.lblCodigoProduto.TabIndex = 0;
            this.lblCodigoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridListaPrecos
            // 
            this.gridListaPrecos.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridListaPrecos.AlternatingColors = true;
            this.gridListaPrecos.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridListaPrecos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridListaPrecos.ContextMenuStrip = this.contextMenuStrip1;
            this.gridListaPrecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridListaPrecos.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextControl;
            this.gridListaPrecos.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridListaPrecos.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Fit;
            this.gridListaPrecos.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridListaPrecos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridListaPrecos.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridListaPrecos.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridListaPrecos.GroupByBoxVisible = false;
            this.gridListaPrecos.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Flat;
            this.gridListaPrecos.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Card;
            this.gridListaPrecos.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridListaPrecos_Layout_0.Description = "tes";
            gridListaPrecos_Layout_0.IsCurrentLayout = true;
            gridListaPrecos_Layout_0.Key = "Grid1";
            gridListaPrecos_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridListaPrecos_Layout_0_Reference_0.Instance")));
            gridListaPrecos_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridListaPrecos_Layout_0_Reference_1.Instance")));
            gridListaPrecos_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridListaPrecos_Layout_0_Reference_0,
            gridListaPrecos_Layout_0_Reference_1});
            gridListaPrecos_Layout_0.LayoutString = resources.GetString("gridListaPrecos_Layout_0.LayoutString");
            this.gridListaPrecos.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridListaPrecos_Layout_0});
            this.gridListaPrecos.Location = new System.Drawing.Point(0, 0);
            this.gridListaPrecos.Name = "gridListaPrecos";
            this.gridListaPrecos.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridListaPrecos.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridListaPrecos.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridListaPrecos.SelectedFormatStyle.BackgroundImage")));
            this.gridListaPrecos.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Fit;
            this.gridListaPrecos.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridListaPrecos.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridListaPrecos.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridListaPrecos.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Fit;
            this.gridListaPrecos.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridListaPrecos.Size = new System.Drawing.Size(578, 334);
            this.gridListaPrecos.TabIndex = 0;
            this.gridListaPrecos.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridListaPrecos.UseGroupRowSelector = true;
            this.gridListaPrecos.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridListaPrecos.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridListaPrecos_FormattingRow);
            this.gridListaPrecos.Validated += new System.EventHandler(this.gridListaPrecos_Validated);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.estoqueLojasToolStripMenuItem,
            this.solicitarCompraToolStripMenuItem,
            this.adicionarOrçamentoToolStripMenuItem,
            this.solicitaBloqueiCompraToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(214, 92);
            // 
            // estoqueLojasToolStripMenuItem
            // 
            this.estoqueLojasToolStripMenuItem.Name = "estoqueLojasToolStripMenuItem";
            this.estoqueLojasToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.estoqueLojasToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.estoqueLojasToolStripMenuItem.Text = "Estoque Lojas";
            this.estoqueLojasToolStripMenuItem.Click += new System.EventHandler(this.estoqueLojasToolStripMenuItem_Click);
            // 
            // solicitarCompraToolStripMenuItem
            // 
            this.solicitarCompraToolStripMenuItem.Name = "solicitarCompraToolStripMenuItem";
            this.solicitarCompraToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.solicitarCompraToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.solicitarCompraToolStripMenuItem.Text = "Solicitar Compra";
            this.solicitarCompraToolStripMenuItem.Click += new System.EventHandler(this.solicitarCompraToolStripMenuItem_Click);
            // 
            // adicionarOrçamentoToolStripMenuItem
            // 
            this.adicionarOrçamentoToolStripMenuItem.Name = "adicionarOrçamentoToolStripMenuItem";
            this.adicionarOrçamentoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.adicionarOrçamentoToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.adicionarOrçamentoToolStripMenuItem.Text = "Adicionar Orçamento";
            this.adicionarOrçamentoToolStripMenuItem.Click += new System.EventHandler(this.adicionarOrçamentoToolStripMenuItem_Click);
            // 
            // solicitaBloqueiCompraToolStripMenuItem
            // 
            this.solicitaBloqueiCompraToolStripMenuItem.Name = "solicitaBloqueiCompraToolStripMenuItem";
            this.solicitaBloqueiCompraToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.solicitaBloqueiCompraToolStripMenuItem.Text = "Solicita Bloqueio Compra";
            this.solicitaBloqueiCompraToolStripMenuItem.Click += new System.EventHandler(this.solicitaBloqueiCompraToolStripMenuItem_Click);
            // 
            // expandableSplitterListaPrecos
            // 
            this.expandableSplitterListaPrecos.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitterListaPrecos.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitterListaPrecos.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitterListaPrecos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitterListaPrecos.ExpandableControl = this.panelDetalhesListaPreco;
            this.expandableSplitterListaPrecos.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitterListaPrecos.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitterListaPrecos.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitterListaPrecos.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitterListaPrecos.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitterListaPrecos.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitterListaPrecos.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitterListaPrecos.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitterListaPrecos.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitterListaPrecos.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitterListaPrecos.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitterListaPrecos.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitterListaPrecos.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitterListaPrecos.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitterListaPrecos.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitterListaPrecos.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitterListaPrecos.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitterListaPrecos.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitterListaPrecos.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitterListaPrecos.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitterListaPrecos.Location = new System.Drawing.Point(0, 334);
            this.expandableSplitterListaPrecos.Name = "expandableSplitterListaPrecos";
            this.expandableSplitterListaPrecos.Size = new System.Drawing.Size(578, 10);
            this.expandableSplitterListaPrecos.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitterListaPrecos.TabIndex = 1;
            this.expandableSplitterListaPrecos.TabStop = false;
            this.expandableSplitterListaPrecos.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandableSplitterListaPrecos_ExpandedChanged);
            // 
            // panelDetalhesListaPreco
            // 
            this.panelDetalhesListaPreco.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetalhesListaPreco.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDetalhesListaPreco.Controls.Add(this.panelEx10);
            this.panelDetalhesListaPreco.Controls.Add(this.panel1);
            this.panelDetalhesListaPreco.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetalhesListaPreco.Location = new System.Drawing.Point(0, 424);
            this.panelDetalhesListaPreco.Name = "panelDetalhesListaPreco";
            this.panelDetalhesListaPreco.Size = new System.Drawing.Size(581, 242);
            this.panelDetalhesListaPreco.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetalhesListaPreco.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetalhesListaPreco.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetalhesListaPreco.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetalhesListaPreco.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetalhesListaPreco.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelDetalhesListaPreco.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetalhesListaPreco.Style.GradientAngle = 90;
            this.panelDetalhesListaPreco.TabIndex = 368;
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx10.Location = new System.Drawing.Point(0, 0);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(581, 24);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx10.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx10.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx10.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx10.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx10.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx10.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx10.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
