namespace Balcao.Balcao
{
    partial class frmListaPrecos
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dgEstDist_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgEstDist_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.FormatConditions.Condition0.FormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPrecos));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgEstDist_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.FormatConditions.Condition1.FormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgEstDist_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.FormatConditions.Condition2.FormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgEst2_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgEst2_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgEst2_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gdEstLoja_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gdEstLoja_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gdEstLoja_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression8 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions groupBoxButton1ImgOpts = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions groupBoxButton2ImgOpts = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions groupBoxButton3ImgOpts = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions groupBoxButton4ImgOpts = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions groupBoxButton5ImgOpts = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions groupBoxButton6ImgOpts = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.colPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPbm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.picMenorPreco = new System.Windows.Forms.Panel();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.lblPMC = new System.Windows.Forms.Label();
            this.lblPreco = new System.Windows.Forms.Label();
            this.lblDescricaoProduto = new System.Windows.Forms.Label();
            this.lblCodigoProduto = new System.Windows.Forms.Label();
            this.expandableSplitterListaPrecos = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelSoli = new System.Windows.Forms.Panel();
            this.txtQuantSol = new System.Windows.Forms.TextBox();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEst = new System.Windows.Forms.Panel();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.gdEstLoja = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.solicitarTransferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.superTabItem6 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgEstDist = new Janus.Windows.GridEX.GridEX();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx12 = new DevComponents.DotNetBar.PanelEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.estoqueLojasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solicitarCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adicionarOrçamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solicitaBloqueiCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerFocusMenorPreco = new System.Windows.Forms.Timer(this.components);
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
            this.pnDescP = new System.Windows.Forms.Panel();
            this.txtDescP = new System.Windows.Forms.TextBox();
            this.panelEx17 = new DevComponents.DotNetBar.PanelEx();
            this.panelEst2 = new System.Windows.Forms.Panel();
            this.panelEx15 = new DevComponents.DotNetBar.PanelEx();
            this.gdEst2 = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TolEstLoja2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tolAddOrc2 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerAtualizarListaPrecos = new System.Windows.Forms.Timer(this.components);
            this.timerContadorRegressivo = new System.Windows.Forms.Timer(this.components);
            this.buttonItem77 = new DevComponents.DotNetBar.ButtonItem();
            this.balloonTipHover = new DevComponents.DotNetBar.BalloonTip();
            this.dgcListaProduto = new DevExpress.XtraGrid.GridControl();
            this.produtoGeralBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvListaProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentualDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpListaProdutoPrincipal = new DevExpress.XtraEditors.GroupControl();
            this.pnGridListaProdutos = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnFiltros = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnFiltrarCartelados = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiltrarFarmaciaPopular = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiltrarPmbs = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiltrarPromocoes = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiltrarTodos = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiltrarEstoque = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtCriterioPesquisaProduto = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.llblPrecoVenda = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtPedidos = new DevExpress.XtraEditors.TextEdit();
            this.llblMovimentacoes = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtObs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrateleiraGrupo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoProduto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoComissao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrecoVenda = new DevExpress.XtraEditors.TextEdit();
            this.txtDiaSemVenda = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrecoMaximo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesconto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrincipioAtivo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtFabricante = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtEstoque = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTributacao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDemanda = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtClasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigoBarra = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricaoProduto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigoProduto = new DevExpress.XtraEditors.TextEdit();
            this.txtPromocao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpPrecoExtra = new DevExpress.XtraEditors.GroupControl();
            this.llblPvenda4 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.llblPvenda3 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.llblPvenda2 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ppAtualizaProdutos = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblAtualizaProdutos = new DevExpress.XtraEditors.LabelControl();
            this.gpSemelhante = new DevExpress.XtraEditors.GroupControl();
            this.pnSemelhantes = new DevExpress.XtraEditors.PanelControl();
            this.dgcSemelhante = new DevExpress.XtraGrid.GridControl();
            this.dgvSemelhante = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSemeCodproduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemeDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemePvenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemeEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gpOrcamento = new DevExpress.XtraEditors.GroupControl();
            this.dgcOrcamento = new DevExpress.XtraGrid.GridControl();
            this.dgvOrcamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoOrcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoOrcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidadeOrcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorBaseOrcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorSubsOrcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalOrcamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cOMANDOSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fINALIZARORCAMENTOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelEx7)).BeginInit();
            this.panelEx7.SuspendLayout();
            this.picMenorPreco.SuspendLayout();
            this.panelSoli.SuspendLayout();
            this.panelEst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdEstLoja)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEstDist)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.pnCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCliente)).BeginInit();
            this.pnDescP.SuspendLayout();
            this.panelEst2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdEst2)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcListaProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoGeralBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpListaProdutoPrincipal)).BeginInit();
            this.gpListaProdutoPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnGridListaProdutos)).BeginInit();
            this.pnGridListaProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriterioPesquisaProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrateleiraGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiaSemVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipioAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTributacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDemanda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPrecoExtra)).BeginInit();
            this.gpPrecoExtra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpSemelhante)).BeginInit();
            this.gpSemelhante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnSemelhantes)).BeginInit();
            this.pnSemelhantes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcSemelhante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemelhante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpOrcamento)).BeginInit();
            this.gpOrcamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcOrcamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrcamento)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colPromocao
            // 
            this.colPromocao.Caption = "PROMO.";
            this.colPromocao.FieldName = "BProdPreco.PrecoPromocao";
            this.colPromocao.Name = "colPromocao";
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.Caption = "P. VENDA";
            this.colPrecoVenda.DisplayFormat.FormatString = "N2";
            this.colPrecoVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoVenda.FieldName = "BProdPreco.PrecoVenda";
            this.colPrecoVenda.MinWidth = 60;
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 4;
            // 
            // colEstoque
            // 
            this.colEstoque.Caption = "ESTOQUE";
            this.colEstoque.FieldName = "EstAnt";
            this.colEstoque.MinWidth = 40;
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.Visible = true;
            this.colEstoque.VisibleIndex = 3;
            // 
            // colPbm
            // 
            this.colPbm.Caption = "PBM";
            this.colPbm.FieldName = "BProdLoja.Texto";
            this.colPbm.Name = "colPbm";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "DESCRIÇÃO";
            this.colDescricao.FieldName = "DescricaoProduto";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.picMenorPreco);
            this.panelEx7.Controls.Add(this.expandableSplitterListaPrecos);
            this.panelEx7.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx7.Location = new System.Drawing.Point(141, 2);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(548, 179);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 369;
            this.panelEx7.Visible = false;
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
            // expandableSplitterListaPrecos
            // 
            this.expandableSplitterListaPrecos.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitterListaPrecos.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitterListaPrecos.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitterListaPrecos.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.expandableSplitterListaPrecos.Location = new System.Drawing.Point(0, 169);
            this.expandableSplitterListaPrecos.Name = "expandableSplitterListaPrecos";
            this.expandableSplitterListaPrecos.Size = new System.Drawing.Size(548, 10);
            this.expandableSplitterListaPrecos.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitterListaPrecos.TabIndex = 1;
            this.expandableSplitterListaPrecos.TabStop = false;
            this.expandableSplitterListaPrecos.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandableSplitterListaPrecos_ExpandedChanged);
            // 
            // panelSoli
            // 
            this.panelSoli.Controls.Add(this.txtQuantSol);
            this.panelSoli.Controls.Add(this.panelEx6);
            this.panelSoli.Location = new System.Drawing.Point(31, 23);
            this.panelSoli.Name = "panelSoli";
            this.panelSoli.Size = new System.Drawing.Size(174, 52);
            this.panelSoli.TabIndex = 335;
            this.panelSoli.Visible = false;
            // 
            // txtQuantSol
            // 
            this.txtQuantSol.AccessibleDescription = "II";
            this.txtQuantSol.Location = new System.Drawing.Point(3, 27);
            this.txtQuantSol.Name = "txtQuantSol";
            this.txtQuantSol.Size = new System.Drawing.Size(168, 21);
            this.txtQuantSol.TabIndex = 371;
            this.txtQuantSol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantSol_KeyPress);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(174, 24);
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
            this.panelEst.Controls.Add(this.superTabControl1);
            this.panelEst.Controls.Add(this.panelEx12);
            this.panelEst.Location = new System.Drawing.Point(20, 21);
            this.panelEst.Name = "panelEst";
            this.panelEst.Size = new System.Drawing.Size(525, 185);
            this.panelEst.TabIndex = 334;
            this.panelEst.Visible = false;
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Location = new System.Drawing.Point(0, 27);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = false;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(519, 158);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.superTabControl1.TabIndex = 335;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem6,
            this.superTabItem4});
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.gdEstLoja);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(519, 133);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabItem6;
            // 
            // gdEstLoja
            // 
            this.gdEstLoja.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gdEstLoja.AlternatingColors = true;
            this.gdEstLoja.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdEstLoja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdEstLoja.ContextMenuStrip = this.contextMenuStrip2;
            this.gdEstLoja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdEstLoja.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewCell;
            this.gdEstLoja.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gdEstLoja.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gdEstLoja.FocusStyle = Janus.Windows.GridEX.FocusStyle.LightRow;
            this.gdEstLoja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gdEstLoja.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
            this.gdEstLoja.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gdEstLoja.GroupByBoxVisible = false;
            this.gdEstLoja.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Headers;
            this.gdEstLoja.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.WordArt;
            this.gdEstLoja.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gdEstLoja_Layout_0.Description = "tes";
            gdEstLoja_Layout_0.IsCurrentLayout = true;
            gdEstLoja_Layout_0.Key = "Grid1";
            gdEstLoja_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gdEstLoja_Layout_0_Reference_0.Instance")));
            gdEstLoja_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gdEstLoja_Layout_0_Reference_1.Instance")));
            gdEstLoja_Layout_0.LayoutReferences.Add(gdEstLoja_Layout_0_Reference_0);
            gdEstLoja_Layout_0.LayoutReferences.Add(gdEstLoja_Layout_0_Reference_1);
            gdEstLoja_Layout_0.LayoutString = ((string)(resources.GetObject("gdEstLoja_Layout_0.LayoutString")));
            this.gdEstLoja.Layouts.Add(gdEstLoja_Layout_0);
            this.gdEstLoja.Location = new System.Drawing.Point(0, 0);
            this.gdEstLoja.Name = "gdEstLoja";
            this.gdEstLoja.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gdEstLoja.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gdEstLoja.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdEstLoja.SelectedFormatStyle.BackgroundImage")));
            this.gdEstLoja.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gdEstLoja.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gdEstLoja.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdEstLoja.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gdEstLoja.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gdEstLoja.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gdEstLoja.Size = new System.Drawing.Size(519, 133);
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
            this.contextMenuStrip2.Size = new System.Drawing.Size(190, 26);
            // 
            // solicitarTransferenciaToolStripMenuItem
            // 
            this.solicitarTransferenciaToolStripMenuItem.Name = "solicitarTransferenciaToolStripMenuItem";
            this.solicitarTransferenciaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.solicitarTransferenciaToolStripMenuItem.Text = "Solicitar Transferencia";
            this.solicitarTransferenciaToolStripMenuItem.Click += new System.EventHandler(this.solicitarTransferenciaToolStripMenuItem_Click);
            // 
            // superTabItem6
            // 
            this.superTabItem6.AttachedControl = this.superTabControlPanel6;
            this.superTabItem6.GlobalItem = false;
            this.superTabItem6.Name = "superTabItem6";
            this.superTabItem6.Text = "Lojas";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgEstDist);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(519, 133);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // dgEstDist
            // 
            this.dgEstDist.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgEstDist.AlternatingColors = true;
            this.dgEstDist.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgEstDist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgEstDist.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.Column;
            this.dgEstDist.ContextMenuStrip = this.contextMenuStrip2;
            this.dgEstDist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEstDist.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewCell;
            this.dgEstDist.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgEstDist.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusRectangle;
            this.dgEstDist.FocusStyle = Janus.Windows.GridEX.FocusStyle.LightRowWithoutFocusCell;
            this.dgEstDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgEstDist.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
            this.dgEstDist.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dgEstDist.GroupByBoxVisible = false;
            this.dgEstDist.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Headers;
            this.dgEstDist.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.WordArt;
            dgEstDist_Layout_0.Description = "tes";
            dgEstDist_Layout_0.IsCurrentLayout = true;
            dgEstDist_Layout_0.Key = "Grid1";
            dgEstDist_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgEstDist_Layout_0_Reference_0.Instance")));
            dgEstDist_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgEstDist_Layout_0_Reference_1.Instance")));
            dgEstDist_Layout_0_Reference_2.Instance = ((object)(resources.GetObject("dgEstDist_Layout_0_Reference_2.Instance")));
            dgEstDist_Layout_0.LayoutReferences.Add(dgEstDist_Layout_0_Reference_0);
            dgEstDist_Layout_0.LayoutReferences.Add(dgEstDist_Layout_0_Reference_1);
            dgEstDist_Layout_0.LayoutReferences.Add(dgEstDist_Layout_0_Reference_2);
            dgEstDist_Layout_0.LayoutString = ((string)(resources.GetObject("dgEstDist_Layout_0.LayoutString")));
            this.dgEstDist.Layouts.Add(dgEstDist_Layout_0);
            this.dgEstDist.Location = new System.Drawing.Point(0, 0);
            this.dgEstDist.Name = "dgEstDist";
            this.dgEstDist.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgEstDist.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgEstDist.SelectedFormatStyle.ForeColor = System.Drawing.Color.Empty;
            this.dgEstDist.Size = new System.Drawing.Size(519, 133);
            this.dgEstDist.TabIndex = 334;
            this.dgEstDist.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgEstDist.UseGroupRowSelector = true;
            this.dgEstDist.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.superTabItem4.Text = "Distribuidoras";
            this.superTabItem4.Visible = false;
            this.superTabItem4.Click += new System.EventHandler(this.superTabItem4_Click);
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.DisabledBackColor = System.Drawing.Color.Empty;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.estoqueLojasToolStripMenuItem,
            this.solicitarCompraToolStripMenuItem,
            this.adicionarOrçamentoToolStripMenuItem,
            this.solicitaBloqueiCompraToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(231, 92);
            // 
            // estoqueLojasToolStripMenuItem
            // 
            this.estoqueLojasToolStripMenuItem.Name = "estoqueLojasToolStripMenuItem";
            this.estoqueLojasToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.estoqueLojasToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.estoqueLojasToolStripMenuItem.Text = "Estoque Lojas";
            this.estoqueLojasToolStripMenuItem.Click += new System.EventHandler(this.estoqueLojasToolStripMenuItem_Click);
            // 
            // solicitarCompraToolStripMenuItem
            // 
            this.solicitarCompraToolStripMenuItem.Name = "solicitarCompraToolStripMenuItem";
            this.solicitarCompraToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.solicitarCompraToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.solicitarCompraToolStripMenuItem.Text = "Solicitar Compra";
            this.solicitarCompraToolStripMenuItem.Click += new System.EventHandler(this.solicitarCompraToolStripMenuItem_Click);
            // 
            // adicionarOrçamentoToolStripMenuItem
            // 
            this.adicionarOrçamentoToolStripMenuItem.Name = "adicionarOrçamentoToolStripMenuItem";
            this.adicionarOrçamentoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.adicionarOrçamentoToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.adicionarOrçamentoToolStripMenuItem.Text = "Adicionar Orçamento";
            this.adicionarOrçamentoToolStripMenuItem.Click += new System.EventHandler(this.adicionarOrçamentoToolStripMenuItem_Click);
            // 
            // solicitaBloqueiCompraToolStripMenuItem
            // 
            this.solicitaBloqueiCompraToolStripMenuItem.Name = "solicitaBloqueiCompraToolStripMenuItem";
            this.solicitaBloqueiCompraToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.solicitaBloqueiCompraToolStripMenuItem.Text = "Solicita Bloqueio Compra";
            this.solicitaBloqueiCompraToolStripMenuItem.Click += new System.EventHandler(this.solicitaBloqueiCompraToolStripMenuItem_Click);
            // 
            // timerFocusMenorPreco
            // 
            this.timerFocusMenorPreco.Interval = 300;
            this.timerFocusMenorPreco.Tick += new System.EventHandler(this.timerFocusMenorPreco_Tick);
            // 
            // pnCliente
            // 
            this.pnCliente.BackColor = System.Drawing.Color.White;
            this.pnCliente.Controls.Add(this.pctCliente);
            this.pnCliente.Controls.Add(this.txtObsPes);
            this.pnCliente.Controls.Add(this.label4);
            this.pnCliente.Controls.Add(this.txtBeneficio);
            this.pnCliente.Controls.Add(this.txtNome);
            this.pnCliente.Controls.Add(this.label1);
            this.pnCliente.Controls.Add(this.txtCartaoPessoa);
            this.pnCliente.Controls.Add(this.label3);
            this.pnCliente.Controls.Add(this.txtCodCli);
            this.pnCliente.Controls.Add(this.panelEx16);
            this.pnCliente.Location = new System.Drawing.Point(1241, 651);
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Size = new System.Drawing.Size(423, 139);
            this.pnCliente.TabIndex = 372;
            this.pnCliente.Visible = false;
            // 
            // pctCliente
            // 
            this.pctCliente.Image = global::Balcao.Properties.Resources.Pessoa1;
            this.pctCliente.Location = new System.Drawing.Point(355, 83);
            this.pctCliente.Name = "pctCliente";
            this.pctCliente.Size = new System.Drawing.Size(65, 48);
            this.pctCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctCliente.TabIndex = 382;
            this.pctCliente.TabStop = false;
            this.pctCliente.Click += new System.EventHandler(this.pctCliente_Click);
            // 
            // txtObsPes
            // 
            this.txtObsPes.Location = new System.Drawing.Point(48, 83);
            this.txtObsPes.Multiline = true;
            this.txtObsPes.Name = "txtObsPes";
            this.txtObsPes.Size = new System.Drawing.Size(301, 48);
            this.txtObsPes.TabIndex = 381;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 380;
            this.label4.Text = "Obs";
            // 
            // txtBeneficio
            // 
            this.txtBeneficio.Location = new System.Drawing.Point(154, 53);
            this.txtBeneficio.Name = "txtBeneficio";
            this.txtBeneficio.Size = new System.Drawing.Size(242, 21);
            this.txtBeneficio.TabIndex = 379;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(111, 28);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(309, 21);
            this.txtNome.TabIndex = 376;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 374;
            this.label1.Text = "Código";
            // 
            // txtCartaoPessoa
            // 
            this.txtCartaoPessoa.AccessibleDescription = "II";
            this.txtCartaoPessoa.Location = new System.Drawing.Point(48, 54);
            this.txtCartaoPessoa.Name = "txtCartaoPessoa";
            this.txtCartaoPessoa.Size = new System.Drawing.Size(100, 21);
            this.txtCartaoPessoa.TabIndex = 378;
            this.txtCartaoPessoa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCartaoPessoa_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 377;
            this.label3.Text = "Cartão";
            // 
            // txtCodCli
            // 
            this.txtCodCli.AccessibleDescription = "II";
            this.txtCodCli.Location = new System.Drawing.Point(48, 28);
            this.txtCodCli.Name = "txtCodCli";
            this.txtCodCli.Size = new System.Drawing.Size(57, 21);
            this.txtCodCli.TabIndex = 375;
            this.txtCodCli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodCli_KeyPress);
            // 
            // panelEx16
            // 
            this.panelEx16.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx16.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx16.Location = new System.Drawing.Point(0, 0);
            this.panelEx16.Name = "panelEx16";
            this.panelEx16.Size = new System.Drawing.Size(423, 24);
            this.panelEx16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx16.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx16.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx16.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx16.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx16.Style.GradientAngle = 90;
            this.panelEx16.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx16.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx16.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx16.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx16.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx16.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx16.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx16.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx16.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx16.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx16.TabIndex = 373;
            this.panelEx16.Text = "Cliente";
            // 
            // pnDescP
            // 
            this.pnDescP.Controls.Add(this.txtDescP);
            this.pnDescP.Controls.Add(this.panelEx17);
            this.pnDescP.Location = new System.Drawing.Point(77, 37);
            this.pnDescP.Name = "pnDescP";
            this.pnDescP.Size = new System.Drawing.Size(78, 52);
            this.pnDescP.TabIndex = 10021;
            this.pnDescP.Visible = false;
            // 
            // txtDescP
            // 
            this.txtDescP.AccessibleDescription = "IN";
            this.txtDescP.Location = new System.Drawing.Point(3, 27);
            this.txtDescP.Name = "txtDescP";
            this.txtDescP.Size = new System.Drawing.Size(72, 21);
            this.txtDescP.TabIndex = 371;
            this.txtDescP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescP_KeyPress);
            // 
            // panelEx17
            // 
            this.panelEx17.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx17.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx17.Location = new System.Drawing.Point(0, 0);
            this.panelEx17.Name = "panelEx17";
            this.panelEx17.Size = new System.Drawing.Size(78, 24);
            this.panelEx17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx17.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx17.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx17.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx17.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx17.Style.GradientAngle = 90;
            this.panelEx17.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx17.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx17.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx17.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx17.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx17.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx17.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx17.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx17.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx17.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx17.TabIndex = 370;
            this.panelEx17.Text = "Desc %";
            // 
            // panelEst2
            // 
            this.panelEst2.Controls.Add(this.panelEx15);
            this.panelEst2.Controls.Add(this.gdEst2);
            this.panelEst2.Location = new System.Drawing.Point(41, 125);
            this.panelEst2.Name = "panelEst2";
            this.panelEst2.Size = new System.Drawing.Size(208, 118);
            this.panelEst2.TabIndex = 335;
            this.panelEst2.Visible = false;
            // 
            // panelEx15
            // 
            this.panelEx15.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx15.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx15.Location = new System.Drawing.Point(0, 0);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new System.Drawing.Size(208, 24);
            this.panelEx15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx15.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx15.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx15.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx15.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx15.Style.GradientAngle = 90;
            this.panelEx15.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx15.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx15.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx15.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx15.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx15.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx15.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx15.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx15.TabIndex = 335;
            this.panelEx15.Text = "Estoque Locais";
            // 
            // gdEst2
            // 
            this.gdEst2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gdEst2.AlternatingColors = true;
            this.gdEst2.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdEst2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdEst2.ContextMenuStrip = this.contextMenuStrip2;
            this.gdEst2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewCell;
            this.gdEst2.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gdEst2.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gdEst2.FocusStyle = Janus.Windows.GridEX.FocusStyle.LightRow;
            this.gdEst2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gdEst2.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
            this.gdEst2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gdEst2.GroupByBoxVisible = false;
            this.gdEst2.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Headers;
            this.gdEst2.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.WordArt;
            this.gdEst2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgEst2_Layout_0.Description = "tes";
            dgEst2_Layout_0.IsCurrentLayout = true;
            dgEst2_Layout_0.Key = "Grid1";
            dgEst2_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gdEst2_Layout_0_Reference_0.Instance")));
            dgEst2_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gdEst2_Layout_0_Reference_1.Instance")));
            dgEst2_Layout_0.LayoutReferences.Add(dgEst2_Layout_0_Reference_0);
            dgEst2_Layout_0.LayoutReferences.Add(dgEst2_Layout_0_Reference_1);
            dgEst2_Layout_0.LayoutString = ((string)(resources.GetObject("gdEst2_Layout_0.LayoutString")));
            this.gdEst2.Layouts.Add(dgEst2_Layout_0);
            this.gdEst2.Location = new System.Drawing.Point(3, 26);
            this.gdEst2.Name = "gdEst2";
            this.gdEst2.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gdEst2.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gdEst2.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdEst2.SelectedFormatStyle.BackgroundImage")));
            this.gdEst2.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gdEst2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gdEst2.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdEst2.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gdEst2.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gdEst2.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gdEst2.Size = new System.Drawing.Size(198, 89);
            this.gdEst2.TabIndex = 333;
            this.gdEst2.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gdEst2.UseGroupRowSelector = true;
            this.gdEst2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolEstLoja2,
            this.tolAddOrc2});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(189, 48);
            // 
            // TolEstLoja2
            // 
            this.TolEstLoja2.Name = "TolEstLoja2";
            this.TolEstLoja2.Size = new System.Drawing.Size(188, 22);
            this.TolEstLoja2.Text = "Estoque Lojas";
            this.TolEstLoja2.Click += new System.EventHandler(this.TolEstLoja2_Click);
            // 
            // tolAddOrc2
            // 
            this.tolAddOrc2.Name = "tolAddOrc2";
            this.tolAddOrc2.Size = new System.Drawing.Size(188, 22);
            this.tolAddOrc2.Text = "Adicionar Orçamento";
            this.tolAddOrc2.Click += new System.EventHandler(this.tolAddOrc2_Click);
            // 
            // timerAtualizarListaPrecos
            // 
            this.timerAtualizarListaPrecos.Interval = 300000;
            this.timerAtualizarListaPrecos.Tick += new System.EventHandler(this.timerAtualizarListaPrecos_Tick);
            // 
            // timerContadorRegressivo
            // 
            this.timerContadorRegressivo.Interval = 1000;
            this.timerContadorRegressivo.Tick += new System.EventHandler(this.timerContadorRegressivo_Tick);
            // 
            // buttonItem77
            // 
            this.buttonItem77.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem77.CommandParameter = "http://www.devcomponents.com/kb/questions.php?questionid=127";
            this.buttonItem77.ForeColor = System.Drawing.Color.Black;
            this.buttonItem77.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem77.Image")));
            this.buttonItem77.Name = "buttonItem77";
            this.buttonItem77.Text = "Backstage<br/>\r\n<font color=\"Gray\">How to build Office 2010 style Backstage with " +
    "DotNetBar</font>";
            // 
            // balloonTipHover
            // 
            this.balloonTipHover.AutoCloseTimeOut = 4;
            this.balloonTipHover.CaptionImage = ((System.Drawing.Image)(resources.GetObject("balloonTipHover.CaptionImage")));
            this.balloonTipHover.Enabled = false;
            // 
            // dgcListaProduto
            // 
            this.dgcListaProduto.ContextMenuStrip = this.contextMenuStrip1;
            this.dgcListaProduto.DataSource = this.produtoGeralBindingSource;
            this.dgcListaProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcListaProduto.Location = new System.Drawing.Point(0, 0);
            this.dgcListaProduto.MainView = this.dgvListaProduto;
            this.dgcListaProduto.Name = "dgcListaProduto";
            this.dgcListaProduto.Size = new System.Drawing.Size(736, 356);
            this.dgcListaProduto.TabIndex = 327;
            this.dgcListaProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvListaProduto});
            // 
            // produtoGeralBindingSource
            // 
            this.produtoGeralBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.ProdutoGeral);
            // 
            // dgvListaProduto
            // 
            this.dgvListaProduto.Appearance.EvenRow.BackColor = System.Drawing.Color.LightCyan;
            this.dgvListaProduto.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgvListaProduto.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.dgvListaProduto.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.dgvListaProduto.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvListaProduto.Appearance.FocusedRow.Options.UseForeColor = true;
            this.dgvListaProduto.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgvListaProduto.Appearance.OddRow.Options.UseBackColor = true;
            this.dgvListaProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colFabricante,
            this.colEstoque,
            this.colPrecoVenda,
            this.colPrecoMaximo,
            this.colPercentualDesconto,
            this.colCodProduto,
            this.colPromocao,
            this.colPbm});
            // 
            // gridFormatRule1
            // 
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colPromocao;
            gridFormatRule1.ColumnApplyTo = this.colPrecoVenda;
            gridFormatRule1.Name = "regraPromocao";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[BProdPreco.PrecoPromocao] > 0";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            // 
            // gridFormatRule2
            // 
            gridFormatRule2.Column = this.colEstoque;
            gridFormatRule2.ColumnApplyTo = this.colEstoque;
            gridFormatRule2.Name = "regraProdutoControlado";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.DimGray;
            formatConditionRuleExpression2.Appearance.BackColor2 = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "Len([EstAnt]) <= 0";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            // 
            // gridFormatRule3
            // 
            gridFormatRule3.Column = this.colEstoque;
            gridFormatRule3.ColumnApplyTo = this.colEstoque;
            gridFormatRule3.Name = "regraProdutoEstoqueNegativo";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[EstAnt] < 0 And Len([EstAnt]) > 0";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            // 
            // gridFormatRule4
            // 
            gridFormatRule4.Column = this.colPbm;
            gridFormatRule4.ColumnApplyTo = this.colDescricao;
            gridFormatRule4.Name = "regraPbm";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.Gold;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = "Len([BProdLoja.Texto]) > 0";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.dgvListaProduto.FormatRules.Add(gridFormatRule1);
            this.dgvListaProduto.FormatRules.Add(gridFormatRule2);
            this.dgvListaProduto.FormatRules.Add(gridFormatRule3);
            this.dgvListaProduto.FormatRules.Add(gridFormatRule4);
            this.dgvListaProduto.GridControl = this.dgcListaProduto;
            this.dgvListaProduto.Name = "dgvListaProduto";
            this.dgvListaProduto.OptionsBehavior.Editable = false;
            this.dgvListaProduto.OptionsDetail.EnableMasterViewMode = false;
            this.dgvListaProduto.OptionsMenu.EnableColumnMenu = false;
            this.dgvListaProduto.OptionsView.ShowGroupPanel = false;
            this.dgvListaProduto.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.dgvListaProduto_RowClick);
            this.dgvListaProduto.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgvListaProduto_RowStyle);
            this.dgvListaProduto.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvListaProduto_FocusedRowChanged);
            this.dgvListaProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvListaProduto_KeyDown);
            // 
            // colFabricante
            // 
            this.colFabricante.Caption = "LABORATÓRIO";
            this.colFabricante.FieldName = "BProdFabricante.NomeFantasia";
            this.colFabricante.MinWidth = 60;
            this.colFabricante.Name = "colFabricante";
            this.colFabricante.Visible = true;
            this.colFabricante.VisibleIndex = 2;
            // 
            // colPrecoMaximo
            // 
            this.colPrecoMaximo.Caption = "PMC";
            this.colPrecoMaximo.DisplayFormat.FormatString = "N2";
            this.colPrecoMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoMaximo.FieldName = "BProdPreco.PrecoMaximo";
            this.colPrecoMaximo.MinWidth = 60;
            this.colPrecoMaximo.Name = "colPrecoMaximo";
            this.colPrecoMaximo.Visible = true;
            this.colPrecoMaximo.VisibleIndex = 5;
            // 
            // colPercentualDesconto
            // 
            this.colPercentualDesconto.Caption = "PER. DESC.";
            this.colPercentualDesconto.DisplayFormat.FormatString = "N2";
            this.colPercentualDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentualDesconto.FieldName = "BProdPreco.PercDesconto";
            this.colPercentualDesconto.MinWidth = 60;
            this.colPercentualDesconto.Name = "colPercentualDesconto";
            this.colPercentualDesconto.Visible = true;
            this.colPercentualDesconto.VisibleIndex = 6;
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CÓDIGO";
            this.colCodProduto.FieldName = "BProduto.CodProduto";
            this.colCodProduto.MinWidth = 40;
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            // 
            // gpListaProdutoPrincipal
            // 
            this.gpListaProdutoPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpListaProdutoPrincipal.AppearanceCaption.Options.UseTextOptions = true;
            this.gpListaProdutoPrincipal.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpListaProdutoPrincipal.Controls.Add(this.pnGridListaProdutos);
            this.gpListaProdutoPrincipal.Controls.Add(this.panelControl3);
            this.gpListaProdutoPrincipal.Controls.Add(this.panelControl1);
            this.gpListaProdutoPrincipal.Location = new System.Drawing.Point(12, 12);
            this.gpListaProdutoPrincipal.Name = "gpListaProdutoPrincipal";
            this.gpListaProdutoPrincipal.Size = new System.Drawing.Size(740, 459);
            this.gpListaProdutoPrincipal.TabIndex = 383;
            this.gpListaProdutoPrincipal.Text = "FILTROS.: PROMOÇÕES (F2), PBMs (F3),  CARTELADOS (F4), FAR. POPULAR (F5), ESTOQUE" +
    " (F6), TODOS (F7)";
            // 
            // pnGridListaProdutos
            // 
            this.pnGridListaProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnGridListaProdutos.Controls.Add(this.panelSoli);
            this.pnGridListaProdutos.Controls.Add(this.panelEst);
            this.pnGridListaProdutos.Controls.Add(this.dgcListaProduto);
            this.pnGridListaProdutos.Controls.Add(this.panelEx7);
            this.pnGridListaProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGridListaProdutos.Location = new System.Drawing.Point(2, 70);
            this.pnGridListaProdutos.Name = "pnGridListaProdutos";
            this.pnGridListaProdutos.Size = new System.Drawing.Size(736, 356);
            this.pnGridListaProdutos.TabIndex = 385;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.lblInfo);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 426);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(736, 31);
            this.panelControl3.TabIndex = 386;
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblInfo.Appearance.Options.UseBackColor = true;
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseTextOptions = true;
            this.lblInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(736, 31);
            this.lblInfo.TabIndex = 10052;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 20);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(736, 50);
            this.panelControl1.TabIndex = 384;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnFiltros);
            this.layoutControl1.Controls.Add(this.txtCriterioPesquisaProduto);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(62, 178, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(736, 50);
            this.layoutControl1.TabIndex = 385;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnFiltros
            // 
            this.btnFiltros.DropDownControl = this.popupMenu1;
            this.btnFiltros.Location = new System.Drawing.Point(574, 12);
            this.btnFiltros.Name = "btnFiltros";
            this.btnFiltros.Size = new System.Drawing.Size(150, 22);
            this.btnFiltros.StyleController = this.layoutControl1;
            this.btnFiltros.TabIndex = 5;
            this.btnFiltros.Text = "FILTROS RAPIDOS";
            this.btnFiltros.Click += new System.EventHandler(this.btnFiltros_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarCartelados),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarFarmaciaPopular),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarPmbs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarPromocoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarTodos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarEstoque)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnFiltrarCartelados
            // 
            this.btnFiltrarCartelados.Caption = "CARTELADOS";
            this.btnFiltrarCartelados.Id = 2;
            this.btnFiltrarCartelados.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.btnFiltrarCartelados.Name = "btnFiltrarCartelados";
            this.btnFiltrarCartelados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltrarCartelados_ItemClick);
            // 
            // btnFiltrarFarmaciaPopular
            // 
            this.btnFiltrarFarmaciaPopular.Caption = "FAR. POPULAR";
            this.btnFiltrarFarmaciaPopular.Id = 3;
            this.btnFiltrarFarmaciaPopular.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnFiltrarFarmaciaPopular.Name = "btnFiltrarFarmaciaPopular";
            this.btnFiltrarFarmaciaPopular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltrarFarmaciaPopular_ItemClick);
            // 
            // btnFiltrarPmbs
            // 
            this.btnFiltrarPmbs.Caption = "PBMs";
            this.btnFiltrarPmbs.Id = 1;
            this.btnFiltrarPmbs.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.btnFiltrarPmbs.Name = "btnFiltrarPmbs";
            this.btnFiltrarPmbs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltrarPmbs_ItemClick);
            // 
            // btnFiltrarPromocoes
            // 
            this.btnFiltrarPromocoes.Caption = "PROMOÇÕES";
            this.btnFiltrarPromocoes.Id = 0;
            this.btnFiltrarPromocoes.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btnFiltrarPromocoes.Name = "btnFiltrarPromocoes";
            this.btnFiltrarPromocoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltrarPromocoes_ItemClick);
            // 
            // btnFiltrarTodos
            // 
            this.btnFiltrarTodos.Caption = "TODOS";
            this.btnFiltrarTodos.Id = 4;
            this.btnFiltrarTodos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.btnFiltrarTodos.Name = "btnFiltrarTodos";
            this.btnFiltrarTodos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltrarTodos_ItemClick);
            // 
            // btnFiltrarEstoque
            // 
            this.btnFiltrarEstoque.Caption = "ESTOQUE";
            this.btnFiltrarEstoque.Id = 5;
            this.btnFiltrarEstoque.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.btnFiltrarEstoque.Name = "btnFiltrarEstoque";
            this.btnFiltrarEstoque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltrarEstoque_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFiltrarPromocoes,
            this.btnFiltrarPmbs,
            this.btnFiltrarCartelados,
            this.btnFiltrarFarmaciaPopular,
            this.btnFiltrarTodos,
            this.btnFiltrarEstoque});
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarTodos),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarPromocoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarPmbs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarCartelados),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFiltrarFarmaciaPopular)});
            this.bar1.Text = "Custom 2";
            this.bar1.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1154, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 738);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1154, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 709);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1154, 29);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 709);
            // 
            // txtCriterioPesquisaProduto
            // 
            this.txtCriterioPesquisaProduto.Location = new System.Drawing.Point(64, 12);
            this.txtCriterioPesquisaProduto.Name = "txtCriterioPesquisaProduto";
            this.txtCriterioPesquisaProduto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtCriterioPesquisaProduto.Properties.Appearance.Options.UseFont = true;
            this.txtCriterioPesquisaProduto.Properties.NullText = "PARA PESQUISAR INFORME: DESCRIÇÃO OU C.BARRA OU C.PRODUTO";
            this.txtCriterioPesquisaProduto.Properties.NullValuePrompt = "PARA PESQUISAR INFORME: DESCRIÇÃO OU C.BARRA OU C.PRODUTO";
            this.txtCriterioPesquisaProduto.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCriterioPesquisaProduto.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCriterioPesquisaProduto.Size = new System.Drawing.Size(506, 22);
            this.txtCriterioPesquisaProduto.StyleController = this.layoutControl1;
            this.txtCriterioPesquisaProduto.TabIndex = 4;
            this.txtCriterioPesquisaProduto.TextChanged += new System.EventHandler(this.txtCriterioPesquisaProduto_TextChanged);
            this.txtCriterioPesquisaProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCriterioPesquisaProduto_KeyDown);
            this.txtCriterioPesquisaProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriterioPesquisaProduto_KeyPress);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(736, 50);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCriterioPesquisaProduto;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(106, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(562, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "CRITÉRIO";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(49, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnFiltros;
            this.layoutControlItem2.Location = new System.Drawing.Point(562, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupControl1.Controls.Add(this.llblPrecoVenda);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.txtPedidos);
            this.groupControl1.Controls.Add(this.llblMovimentacoes);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.txtObs);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.txtPrateleiraGrupo);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtTipoProduto);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.txtTipoComissao);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.txtPrecoVenda);
            this.groupControl1.Controls.Add(this.txtDiaSemVenda);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtPrecoMaximo);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.txtDesconto);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtPrincipioAtivo);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtFabricante);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtEstoque);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtTributacao);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtDemanda);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtClasse);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtCodigoBarra);
            this.groupControl1.Controls.Add(this.txtDescricaoProduto);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtCodigoProduto);
            this.groupControl1.Controls.Add(this.txtPromocao);
            this.groupControl1.Location = new System.Drawing.Point(12, 514);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(782, 211);
            this.groupControl1.TabIndex = 10023;
            this.groupControl1.Text = "DETALHES DO PRODUTO";
            // 
            // llblPrecoVenda
            // 
            this.llblPrecoVenda.Location = new System.Drawing.Point(323, 110);
            this.llblPrecoVenda.Name = "llblPrecoVenda";
            this.llblPrecoVenda.Size = new System.Drawing.Size(46, 13);
            this.llblPrecoVenda.TabIndex = 391;
            this.llblPrecoVenda.Text = "P. VENDA";
            this.llblPrecoVenda.ToolTip = "CLIQUE AQUI PARA VERIFICAR OUTROS PREÇOS DE VENDA";
            this.llblPrecoVenda.Click += new System.EventHandler(this.llblPrecoVenda_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(469, 166);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(44, 13);
            this.labelControl18.TabIndex = 38;
            this.labelControl18.Text = "PEDIDOS";
            this.labelControl18.ToolTip = "PEDIDO EM QUAL O PRODUTO FOI INTEGRADO. ";
            // 
            // txtPedidos
            // 
            this.txtPedidos.Enabled = false;
            this.txtPedidos.Location = new System.Drawing.Point(524, 159);
            this.txtPedidos.MenuManager = this.barManager1;
            this.txtPedidos.Name = "txtPedidos";
            this.txtPedidos.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPedidos.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPedidos.Properties.Appearance.Options.UseBackColor = true;
            this.txtPedidos.Properties.Appearance.Options.UseForeColor = true;
            this.txtPedidos.Size = new System.Drawing.Size(253, 20);
            this.txtPedidos.TabIndex = 37;
            // 
            // llblMovimentacoes
            // 
            this.llblMovimentacoes.Location = new System.Drawing.Point(65, 162);
            this.llblMovimentacoes.Name = "llblMovimentacoes";
            this.llblMovimentacoes.Size = new System.Drawing.Size(90, 13);
            this.llblMovimentacoes.TabIndex = 36;
            this.llblMovimentacoes.Text = "MOVIMENTAÇÕES ";
            this.llblMovimentacoes.ToolTip = "CLIQUE AQUI PARA VER AS MOVIMENTAÇÕES DO PRODUTO.";
            this.llblMovimentacoes.Click += new System.EventHandler(this.llblMovimentacoes_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(10, 188);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(20, 13);
            this.labelControl17.TabIndex = 35;
            this.labelControl17.Text = "OBS";
            this.labelControl17.ToolTip = "TEXTO COM ALGUMA INFORMAÇÃO RELEVANTE SOBRE O PRODUTO.";
            // 
            // txtObs
            // 
            this.txtObs.Enabled = false;
            this.txtObs.Location = new System.Drawing.Point(65, 185);
            this.txtObs.MenuManager = this.barManager1;
            this.txtObs.Name = "txtObs";
            this.txtObs.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtObs.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtObs.Properties.Appearance.Options.UseBackColor = true;
            this.txtObs.Properties.Appearance.Options.UseForeColor = true;
            this.txtObs.Size = new System.Drawing.Size(712, 20);
            this.txtObs.TabIndex = 34;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(169, 162);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(51, 13);
            this.labelControl16.TabIndex = 33;
            this.labelControl16.Text = "PRATELEI.";
            this.labelControl16.ToolTip = "LOCAL DE EXPOSIÇÃO E GRUPO DE PRODUTO";
            // 
            // txtPrateleiraGrupo
            // 
            this.txtPrateleiraGrupo.Enabled = false;
            this.txtPrateleiraGrupo.Location = new System.Drawing.Point(226, 159);
            this.txtPrateleiraGrupo.MenuManager = this.barManager1;
            this.txtPrateleiraGrupo.Name = "txtPrateleiraGrupo";
            this.txtPrateleiraGrupo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPrateleiraGrupo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrateleiraGrupo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrateleiraGrupo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrateleiraGrupo.Size = new System.Drawing.Size(237, 20);
            this.txtPrateleiraGrupo.TabIndex = 32;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(320, 136);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(45, 13);
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Text = "T. PROD.";
            this.labelControl15.ToolTip = "TIPO DE PRODUTO";
            // 
            // txtTipoProduto
            // 
            this.txtTipoProduto.Enabled = false;
            this.txtTipoProduto.Location = new System.Drawing.Point(375, 133);
            this.txtTipoProduto.MenuManager = this.barManager1;
            this.txtTipoProduto.Name = "txtTipoProduto";
            this.txtTipoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTipoProduto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTipoProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtTipoProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtTipoProduto.Size = new System.Drawing.Size(237, 20);
            this.txtTipoProduto.TabIndex = 30;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(618, 136);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(50, 13);
            this.labelControl13.TabIndex = 27;
            this.labelControl13.Text = "DIAS S/ V.";
            this.labelControl13.ToolTip = "DIAS SEM VENDA";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(10, 136);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 13);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "T. COM.";
            this.labelControl14.ToolTip = "TIPO DE COMISSÃO";
            // 
            // txtTipoComissao
            // 
            this.txtTipoComissao.Enabled = false;
            this.txtTipoComissao.Location = new System.Drawing.Point(65, 133);
            this.txtTipoComissao.MenuManager = this.barManager1;
            this.txtTipoComissao.Name = "txtTipoComissao";
            this.txtTipoComissao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTipoComissao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTipoComissao.Properties.Appearance.Options.UseBackColor = true;
            this.txtTipoComissao.Properties.Appearance.Options.UseForeColor = true;
            this.txtTipoComissao.Size = new System.Drawing.Size(249, 20);
            this.txtTipoComissao.TabIndex = 28;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(469, 110);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(54, 13);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "P. PROMO.";
            this.labelControl12.ToolTip = "PREÇO PROMOCIONAL";
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.Enabled = false;
            this.txtPrecoVenda.Location = new System.Drawing.Point(375, 107);
            this.txtPrecoVenda.MenuManager = this.barManager1;
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPrecoVenda.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoVenda.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoVenda.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoVenda.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoVenda.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoVenda.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txtPrecoVenda.Properties.AppearanceReadOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoVenda.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPrecoVenda.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtPrecoVenda.Properties.ReadOnly = true;
            this.txtPrecoVenda.Size = new System.Drawing.Size(88, 20);
            this.txtPrecoVenda.TabIndex = 21;
            // 
            // txtDiaSemVenda
            // 
            this.txtDiaSemVenda.Enabled = false;
            this.txtDiaSemVenda.Location = new System.Drawing.Point(673, 133);
            this.txtDiaSemVenda.MenuManager = this.barManager1;
            this.txtDiaSemVenda.Name = "txtDiaSemVenda";
            this.txtDiaSemVenda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDiaSemVenda.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDiaSemVenda.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiaSemVenda.Properties.Appearance.Options.UseForeColor = true;
            this.txtDiaSemVenda.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiaSemVenda.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiaSemVenda.Size = new System.Drawing.Size(104, 20);
            this.txtDiaSemVenda.TabIndex = 26;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(183, 110);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(38, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "P. MAX.";
            this.labelControl10.ToolTip = "PMC OU PREÇO MAXIMO AO CONSUMIDOR";
            // 
            // txtPrecoMaximo
            // 
            this.txtPrecoMaximo.Enabled = false;
            this.txtPrecoMaximo.Location = new System.Drawing.Point(226, 107);
            this.txtPrecoMaximo.MenuManager = this.barManager1;
            this.txtPrecoMaximo.Name = "txtPrecoMaximo";
            this.txtPrecoMaximo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPrecoMaximo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoMaximo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoMaximo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoMaximo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoMaximo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoMaximo.Size = new System.Drawing.Size(88, 20);
            this.txtPrecoMaximo.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 110);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "DESCON.";
            this.labelControl9.ToolTip = "DESCONTO CONCEDIDO.";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Enabled = false;
            this.txtDesconto.Location = new System.Drawing.Point(65, 107);
            this.txtDesconto.MenuManager = this.barManager1;
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDesconto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.txtDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.txtDesconto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDesconto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDesconto.Size = new System.Drawing.Size(112, 20);
            this.txtDesconto.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(183, 84);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "P. A.";
            // 
            // txtPrincipioAtivo
            // 
            this.txtPrincipioAtivo.Enabled = false;
            this.txtPrincipioAtivo.Location = new System.Drawing.Point(226, 81);
            this.txtPrincipioAtivo.MenuManager = this.barManager1;
            this.txtPrincipioAtivo.Name = "txtPrincipioAtivo";
            this.txtPrincipioAtivo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPrincipioAtivo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrincipioAtivo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrincipioAtivo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrincipioAtivo.Size = new System.Drawing.Size(551, 20);
            this.txtPrincipioAtivo.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 84);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "FABRICA.";
            // 
            // txtFabricante
            // 
            this.txtFabricante.Enabled = false;
            this.txtFabricante.Location = new System.Drawing.Point(65, 81);
            this.txtFabricante.MenuManager = this.barManager1;
            this.txtFabricante.Name = "txtFabricante";
            this.txtFabricante.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFabricante.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFabricante.Properties.Appearance.Options.UseBackColor = true;
            this.txtFabricante.Properties.Appearance.Options.UseForeColor = true;
            this.txtFabricante.Size = new System.Drawing.Size(112, 20);
            this.txtFabricante.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(618, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "ESTOQUE";
            // 
            // txtEstoque
            // 
            this.txtEstoque.Enabled = false;
            this.txtEstoque.Location = new System.Drawing.Point(673, 55);
            this.txtEstoque.MenuManager = this.barManager1;
            this.txtEstoque.Name = "txtEstoque";
            this.txtEstoque.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEstoque.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEstoque.Properties.Appearance.Options.UseBackColor = true;
            this.txtEstoque.Properties.Appearance.Options.UseForeColor = true;
            this.txtEstoque.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEstoque.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEstoque.Size = new System.Drawing.Size(104, 20);
            this.txtEstoque.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(469, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "TRIBUT.";
            // 
            // txtTributacao
            // 
            this.txtTributacao.Enabled = false;
            this.txtTributacao.Location = new System.Drawing.Point(524, 55);
            this.txtTributacao.MenuManager = this.barManager1;
            this.txtTributacao.Name = "txtTributacao";
            this.txtTributacao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtTributacao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTributacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtTributacao.Properties.Appearance.Options.UseForeColor = true;
            this.txtTributacao.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTributacao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTributacao.Size = new System.Drawing.Size(88, 20);
            this.txtTributacao.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(320, 58);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "DEMANDA";
            // 
            // txtDemanda
            // 
            this.txtDemanda.Enabled = false;
            this.txtDemanda.Location = new System.Drawing.Point(375, 55);
            this.txtDemanda.MenuManager = this.barManager1;
            this.txtDemanda.Name = "txtDemanda";
            this.txtDemanda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDemanda.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDemanda.Properties.Appearance.Options.UseBackColor = true;
            this.txtDemanda.Properties.Appearance.Options.UseForeColor = true;
            this.txtDemanda.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDemanda.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDemanda.Size = new System.Drawing.Size(88, 20);
            this.txtDemanda.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(183, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "CLASSE";
            // 
            // txtClasse
            // 
            this.txtClasse.Enabled = false;
            this.txtClasse.Location = new System.Drawing.Point(226, 55);
            this.txtClasse.MenuManager = this.barManager1;
            this.txtClasse.Name = "txtClasse";
            this.txtClasse.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtClasse.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtClasse.Properties.Appearance.Options.UseBackColor = true;
            this.txtClasse.Properties.Appearance.Options.UseForeColor = true;
            this.txtClasse.Size = new System.Drawing.Size(88, 20);
            this.txtClasse.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "CÓD. BAR.";
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Enabled = false;
            this.txtCodigoBarra.Location = new System.Drawing.Point(65, 55);
            this.txtCodigoBarra.MenuManager = this.barManager1;
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCodigoBarra.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodigoBarra.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigoBarra.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodigoBarra.Size = new System.Drawing.Size(112, 20);
            this.txtCodigoBarra.TabIndex = 3;
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.Enabled = false;
            this.txtDescricaoProduto.Location = new System.Drawing.Point(183, 29);
            this.txtDescricaoProduto.MenuManager = this.barManager1;
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDescricaoProduto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricaoProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricaoProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricaoProduto.Size = new System.Drawing.Size(594, 20);
            this.txtDescricaoProduto.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "PRODUTO";
            // 
            // txtCodigoProduto
            // 
            this.txtCodigoProduto.Enabled = false;
            this.txtCodigoProduto.Location = new System.Drawing.Point(65, 29);
            this.txtCodigoProduto.MenuManager = this.barManager1;
            this.txtCodigoProduto.Name = "txtCodigoProduto";
            this.txtCodigoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCodigoProduto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodigoProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigoProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodigoProduto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCodigoProduto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCodigoProduto.Size = new System.Drawing.Size(112, 20);
            this.txtCodigoProduto.TabIndex = 0;
            // 
            // txtPromocao
            // 
            this.txtPromocao.Location = new System.Drawing.Point(524, 107);
            this.txtPromocao.MenuManager = this.barManager1;
            this.txtPromocao.Name = "txtPromocao";
            this.txtPromocao.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPromocao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPromocao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPromocao.Size = new System.Drawing.Size(253, 20);
            this.txtPromocao.TabIndex = 25;
            // 
            // gpPrecoExtra
            // 
            this.gpPrecoExtra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gpPrecoExtra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpPrecoExtra.Controls.Add(this.llblPvenda4);
            this.gpPrecoExtra.Controls.Add(this.labelControl20);
            this.gpPrecoExtra.Controls.Add(this.llblPvenda3);
            this.gpPrecoExtra.Controls.Add(this.labelControl19);
            this.gpPrecoExtra.Controls.Add(this.llblPvenda2);
            this.gpPrecoExtra.Controls.Add(this.labelControl11);
            this.gpPrecoExtra.Location = new System.Drawing.Point(12, 479);
            this.gpPrecoExtra.Name = "gpPrecoExtra";
            this.gpPrecoExtra.ShowCaption = false;
            this.gpPrecoExtra.Size = new System.Drawing.Size(782, 29);
            this.gpPrecoExtra.TabIndex = 10046;
            this.gpPrecoExtra.Text = "PREÇO EXTRA";
            this.gpPrecoExtra.Visible = false;
            // 
            // llblPvenda4
            // 
            this.llblPvenda4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.llblPvenda4.Appearance.Options.UseFont = true;
            this.llblPvenda4.Location = new System.Drawing.Point(670, 5);
            this.llblPvenda4.Name = "llblPvenda4";
            this.llblPvenda4.Size = new System.Drawing.Size(32, 19);
            this.llblPvenda4.TabIndex = 5;
            this.llblPvenda4.Text = "0,00";
            this.llblPvenda4.DoubleClick += new System.EventHandler(this.llblPvenda4_DoubleClick);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(568, 5);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(96, 19);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "P. VENDA 4.:";
            // 
            // llblPvenda3
            // 
            this.llblPvenda3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.llblPvenda3.Appearance.Options.UseFont = true;
            this.llblPvenda3.Location = new System.Drawing.Point(391, 5);
            this.llblPvenda3.Name = "llblPvenda3";
            this.llblPvenda3.Size = new System.Drawing.Size(32, 19);
            this.llblPvenda3.TabIndex = 3;
            this.llblPvenda3.Text = "0,00";
            this.llblPvenda3.DoubleClick += new System.EventHandler(this.llblPvenda3_DoubleClick);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(289, 5);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(96, 19);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "P. VENDA 3.:";
            // 
            // llblPvenda2
            // 
            this.llblPvenda2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.llblPvenda2.Appearance.Options.UseFont = true;
            this.llblPvenda2.Location = new System.Drawing.Point(112, 5);
            this.llblPvenda2.Name = "llblPvenda2";
            this.llblPvenda2.Size = new System.Drawing.Size(32, 19);
            this.llblPvenda2.TabIndex = 1;
            this.llblPvenda2.Text = "0,00";
            this.llblPvenda2.DoubleClick += new System.EventHandler(this.llblPvenda2_DoubleClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(10, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(96, 19);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "P. VENDA 2.:";
            // 
            // ppAtualizaProdutos
            // 
            this.ppAtualizaProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ppAtualizaProdutos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ppAtualizaProdutos.Appearance.Options.UseBackColor = true;
            this.ppAtualizaProdutos.BarAnimationElementThickness = 2;
            this.ppAtualizaProdutos.LineAnimationElementType = DevExpress.Utils.Animation.LineAnimationElementType.Linear;
            this.ppAtualizaProdutos.Location = new System.Drawing.Point(320, 483);
            this.ppAtualizaProdutos.Name = "ppAtualizaProdutos";
            this.ppAtualizaProdutos.Size = new System.Drawing.Size(29, 22);
            this.ppAtualizaProdutos.TabIndex = 10037;
            this.ppAtualizaProdutos.Text = "progressPanel1";
            this.ppAtualizaProdutos.Visible = false;
            // 
            // lblAtualizaProdutos
            // 
            this.lblAtualizaProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAtualizaProdutos.Location = new System.Drawing.Point(355, 489);
            this.lblAtualizaProdutos.Name = "lblAtualizaProdutos";
            this.lblAtualizaProdutos.Size = new System.Drawing.Size(157, 13);
            this.lblAtualizaProdutos.TabIndex = 10038;
            this.lblAtualizaProdutos.Text = "ATUALIZANDO LISTA PREÇOS...";
            this.lblAtualizaProdutos.Visible = false;
            // 
            // gpSemelhante
            // 
            this.gpSemelhante.AccessibleDescription = "SEMELHANTES";
            this.gpSemelhante.Controls.Add(this.pnSemelhantes);
            this.gpSemelhante.Location = new System.Drawing.Point(756, 12);
            this.gpSemelhante.Name = "gpSemelhante";
            this.gpSemelhante.Size = new System.Drawing.Size(386, 459);
            this.gpSemelhante.TabIndex = 10054;
            this.gpSemelhante.Text = "SEMELHANTES";
            // 
            // pnSemelhantes
            // 
            this.pnSemelhantes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnSemelhantes.Controls.Add(this.panelEst2);
            this.pnSemelhantes.Controls.Add(this.dgcSemelhante);
            this.pnSemelhantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSemelhantes.Location = new System.Drawing.Point(2, 20);
            this.pnSemelhantes.Name = "pnSemelhantes";
            this.pnSemelhantes.Size = new System.Drawing.Size(382, 437);
            this.pnSemelhantes.TabIndex = 0;
            // 
            // dgcSemelhante
            // 
            this.dgcSemelhante.ContextMenuStrip = this.contextMenuStrip3;
            this.dgcSemelhante.DataSource = this.produtoGeralBindingSource;
            this.dgcSemelhante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcSemelhante.Location = new System.Drawing.Point(0, 0);
            this.dgcSemelhante.MainView = this.dgvSemelhante;
            this.dgcSemelhante.Name = "dgcSemelhante";
            this.dgcSemelhante.Size = new System.Drawing.Size(382, 437);
            this.dgcSemelhante.TabIndex = 328;
            this.dgcSemelhante.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSemelhante});
            // 
            // dgvSemelhante
            // 
            this.dgvSemelhante.Appearance.EvenRow.BackColor = System.Drawing.Color.LightCyan;
            this.dgvSemelhante.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgvSemelhante.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.dgvSemelhante.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.dgvSemelhante.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvSemelhante.Appearance.FocusedRow.Options.UseForeColor = true;
            this.dgvSemelhante.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgvSemelhante.Appearance.OddRow.Options.UseBackColor = true;
            this.dgvSemelhante.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvSemelhante.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dgvSemelhante.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSemeCodproduto,
            this.colSemeDescricao,
            this.colSemePvenda,
            this.colSemeEstoque});
            // 
            // gridFormatRule5
            // 
            gridFormatRule5.ApplyToRow = true;
            gridFormatRule5.Name = "regraPromocao";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Expression = "[BProdPreco.PrecoPromocao] > 0";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            // 
            // gridFormatRule6
            // 
            gridFormatRule6.Name = "regraProdutoControlado";
            formatConditionRuleExpression6.Appearance.BackColor = System.Drawing.Color.DimGray;
            formatConditionRuleExpression6.Appearance.BackColor2 = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression6.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression6.Expression = "Len([EstAnt]) <= 0";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            // 
            // gridFormatRule7
            // 
            gridFormatRule7.Name = "regraProdutoEstoqueNegativo";
            formatConditionRuleExpression7.Appearance.BackColor = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression7.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression7.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression7.Expression = "[EstAnt] < 0 And Len([EstAnt]) > 0";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            // 
            // gridFormatRule8
            // 
            gridFormatRule8.Name = "regraPbm";
            formatConditionRuleExpression8.Appearance.BackColor = System.Drawing.Color.Gold;
            formatConditionRuleExpression8.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression8.Expression = "Len([BProdLoja.Texto]) > 0";
            gridFormatRule8.Rule = formatConditionRuleExpression8;
            this.dgvSemelhante.FormatRules.Add(gridFormatRule5);
            this.dgvSemelhante.FormatRules.Add(gridFormatRule6);
            this.dgvSemelhante.FormatRules.Add(gridFormatRule7);
            this.dgvSemelhante.FormatRules.Add(gridFormatRule8);
            this.dgvSemelhante.GridControl = this.dgcSemelhante;
            this.dgvSemelhante.Name = "dgvSemelhante";
            this.dgvSemelhante.OptionsBehavior.Editable = false;
            this.dgvSemelhante.OptionsDetail.EnableMasterViewMode = false;
            this.dgvSemelhante.OptionsMenu.EnableColumnMenu = false;
            this.dgvSemelhante.OptionsView.ShowGroupPanel = false;
            this.dgvSemelhante.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvSemelhante_FocusedRowChanged);
            this.dgvSemelhante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSemelhante_KeyDown);
            // 
            // colSemeCodproduto
            // 
            this.colSemeCodproduto.Caption = "CÓDIGO";
            this.colSemeCodproduto.FieldName = "BProduto.CodProduto";
            this.colSemeCodproduto.Name = "colSemeCodproduto";
            this.colSemeCodproduto.Visible = true;
            this.colSemeCodproduto.VisibleIndex = 0;
            this.colSemeCodproduto.Width = 60;
            // 
            // colSemeDescricao
            // 
            this.colSemeDescricao.Caption = "DESCRIÇÃO";
            this.colSemeDescricao.FieldName = "DescricaoProduto";
            this.colSemeDescricao.MinWidth = 250;
            this.colSemeDescricao.Name = "colSemeDescricao";
            this.colSemeDescricao.Visible = true;
            this.colSemeDescricao.VisibleIndex = 1;
            this.colSemeDescricao.Width = 250;
            // 
            // colSemePvenda
            // 
            this.colSemePvenda.Caption = "P. VENDA";
            this.colSemePvenda.DisplayFormat.FormatString = "N2";
            this.colSemePvenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSemePvenda.FieldName = "BProdPreco.PrecoVenda";
            this.colSemePvenda.Name = "colSemePvenda";
            this.colSemePvenda.Visible = true;
            this.colSemePvenda.VisibleIndex = 2;
            this.colSemePvenda.Width = 96;
            // 
            // colSemeEstoque
            // 
            this.colSemeEstoque.Caption = "ESTOQUE";
            this.colSemeEstoque.FieldName = "EstAnt";
            this.colSemeEstoque.Name = "colSemeEstoque";
            this.colSemeEstoque.Visible = true;
            this.colSemeEstoque.VisibleIndex = 3;
            this.colSemeEstoque.Width = 99;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.layoutControl2);
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1154, 483);
            this.panelControl2.TabIndex = 10070;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gpSemelhante);
            this.layoutControl2.Controls.Add(this.gpListaProdutoPrincipal);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1154, 483);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowCustomizeChildren = false;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.ShowInCustomizationForm = false;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1154, 483);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gpListaProdutoPrincipal;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(744, 463);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gpSemelhante;
            this.layoutControlItem4.Location = new System.Drawing.Point(744, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(9, 27);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(390, 463);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // gpOrcamento
            // 
            this.gpOrcamento.AccessibleDescription = "ORÇAMENTO";
            this.gpOrcamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpOrcamento.AppearanceCaption.Options.UseTextOptions = true;
            this.gpOrcamento.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gpOrcamento.Controls.Add(this.pnDescP);
            this.gpOrcamento.Controls.Add(this.dgcOrcamento);
            groupBoxButton1ImgOpts.Image = global::Balcao.Properties.Resources.boreport2_32x32;
            groupBoxButton2ImgOpts.Image = global::Balcao.Properties.Resources.printer_32x32;
            groupBoxButton3ImgOpts.Image = global::Balcao.Properties.Resources.addfile_32x321;
            groupBoxButton4ImgOpts.Image = global::Balcao.Properties.Resources.cancel_32x32;
            groupBoxButton5ImgOpts.Image = global::Balcao.Properties.Resources.formatnumberpercent_32x32;
            groupBoxButton6ImgOpts.Image = global::Balcao.Properties.Resources.apply_32x32;
            this.gpOrcamento.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("LAN. RECEITA IMS", false, groupBoxButton1ImgOpts, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", false, groupBoxButton2ImgOpts, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("NOVO", false, groupBoxButton3ImgOpts, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("EXCLUIR", false, groupBoxButton4ImgOpts, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("DESCONTO", false, groupBoxButton5ImgOpts, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("CONFIRMAR", false, groupBoxButton6ImgOpts, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpOrcamento.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpOrcamento.Location = new System.Drawing.Point(800, 479);
            this.gpOrcamento.Name = "gpOrcamento";
            this.gpOrcamento.Size = new System.Drawing.Size(342, 247);
            this.gpOrcamento.TabIndex = 10078;
            this.gpOrcamento.Text = "ORÇAMENTO";
            this.gpOrcamento.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpOrcamento_CustomButtonClick);
            // 
            // dgcOrcamento
            // 
            this.dgcOrcamento.ContextMenuStrip = this.contextMenuStrip3;
            this.dgcOrcamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcOrcamento.Location = new System.Drawing.Point(2, 45);
            this.dgcOrcamento.MainView = this.dgvOrcamento;
            this.dgcOrcamento.Name = "dgcOrcamento";
            this.dgcOrcamento.Size = new System.Drawing.Size(338, 200);
            this.dgcOrcamento.TabIndex = 329;
            this.dgcOrcamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvOrcamento});
            // 
            // dgvOrcamento
            // 
            this.dgvOrcamento.Appearance.EvenRow.BackColor = System.Drawing.Color.LightCyan;
            this.dgvOrcamento.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgvOrcamento.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgvOrcamento.Appearance.OddRow.Options.UseBackColor = true;
            this.dgvOrcamento.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvOrcamento.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dgvOrcamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoOrcamento,
            this.colDescricaoOrcamento,
            this.colQuantidadeOrcamento,
            this.colValorBaseOrcamento,
            this.colValorSubsOrcamento,
            this.colTotalOrcamento});
            this.dgvOrcamento.GridControl = this.dgcOrcamento;
            this.dgvOrcamento.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", this.colTotalOrcamento, "")});
            this.dgvOrcamento.Name = "dgvOrcamento";
            this.dgvOrcamento.OptionsBehavior.Editable = false;
            this.dgvOrcamento.OptionsDetail.EnableMasterViewMode = false;
            this.dgvOrcamento.OptionsMenu.EnableColumnMenu = false;
            this.dgvOrcamento.OptionsView.ShowFooter = true;
            this.dgvOrcamento.OptionsView.ShowGroupPanel = false;
            this.dgvOrcamento.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvOrcamento_FocusedRowChanged);
            this.dgvOrcamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOrcamento_KeyDown);
            // 
            // colCodigoOrcamento
            // 
            this.colCodigoOrcamento.Caption = "CÓDIGO";
            this.colCodigoOrcamento.FieldName = "Codigo";
            this.colCodigoOrcamento.Name = "colCodigoOrcamento";
            this.colCodigoOrcamento.Visible = true;
            this.colCodigoOrcamento.VisibleIndex = 0;
            this.colCodigoOrcamento.Width = 119;
            // 
            // colDescricaoOrcamento
            // 
            this.colDescricaoOrcamento.Caption = "DESCRIÇÃO";
            this.colDescricaoOrcamento.FieldName = "Descricao";
            this.colDescricaoOrcamento.MinWidth = 200;
            this.colDescricaoOrcamento.Name = "colDescricaoOrcamento";
            this.colDescricaoOrcamento.Visible = true;
            this.colDescricaoOrcamento.VisibleIndex = 1;
            this.colDescricaoOrcamento.Width = 375;
            // 
            // colQuantidadeOrcamento
            // 
            this.colQuantidadeOrcamento.Caption = "QUANTIDADE";
            this.colQuantidadeOrcamento.FieldName = "Quantidade";
            this.colQuantidadeOrcamento.Name = "colQuantidadeOrcamento";
            this.colQuantidadeOrcamento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", "{0}")});
            this.colQuantidadeOrcamento.Visible = true;
            this.colQuantidadeOrcamento.VisibleIndex = 2;
            this.colQuantidadeOrcamento.Width = 127;
            // 
            // colValorBaseOrcamento
            // 
            this.colValorBaseOrcamento.Caption = "V. UNIT.";
            this.colValorBaseOrcamento.DisplayFormat.FormatString = "N2";
            this.colValorBaseOrcamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorBaseOrcamento.FieldName = "ValorBase";
            this.colValorBaseOrcamento.Name = "colValorBaseOrcamento";
            this.colValorBaseOrcamento.ToolTip = "PREÇO UNITARIO";
            this.colValorBaseOrcamento.Visible = true;
            this.colValorBaseOrcamento.VisibleIndex = 3;
            this.colValorBaseOrcamento.Width = 127;
            // 
            // colValorSubsOrcamento
            // 
            this.colValorSubsOrcamento.Caption = "DESCONTO";
            this.colValorSubsOrcamento.DisplayFormat.FormatString = "N2";
            this.colValorSubsOrcamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorSubsOrcamento.FieldName = "ValorSubs";
            this.colValorSubsOrcamento.Name = "colValorSubsOrcamento";
            this.colValorSubsOrcamento.Visible = true;
            this.colValorSubsOrcamento.VisibleIndex = 4;
            this.colValorSubsOrcamento.Width = 127;
            // 
            // colTotalOrcamento
            // 
            this.colTotalOrcamento.Caption = "TOTAL";
            this.colTotalOrcamento.DisplayFormat.FormatString = "N2";
            this.colTotalOrcamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalOrcamento.FieldName = "Total";
            this.colTotalOrcamento.Name = "colTotalOrcamento";
            this.colTotalOrcamento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N2}")});
            this.colTotalOrcamento.Visible = true;
            this.colTotalOrcamento.VisibleIndex = 5;
            this.colTotalOrcamento.Width = 134;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cOMANDOSToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 29);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1716, 24);
            this.menuStrip1.TabIndex = 10083;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // cOMANDOSToolStripMenuItem
            // 
            this.cOMANDOSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fINALIZARORCAMENTOToolStripMenuItem});
            this.cOMANDOSToolStripMenuItem.Name = "cOMANDOSToolStripMenuItem";
            this.cOMANDOSToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.cOMANDOSToolStripMenuItem.Text = "COMANDOS";
            // 
            // fINALIZARORCAMENTOToolStripMenuItem
            // 
            this.fINALIZARORCAMENTOToolStripMenuItem.Name = "fINALIZARORCAMENTOToolStripMenuItem";
            this.fINALIZARORCAMENTOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.fINALIZARORCAMENTOToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.fINALIZARORCAMENTOToolStripMenuItem.Text = "FINALIZAR ORCAMENTO";
            this.fINALIZARORCAMENTOToolStripMenuItem.Click += new System.EventHandler(this.fINALIZARORCAMENTOToolStripMenuItem_Click);
            // 
            // frmListaPrecos
            // 
            this.ClientSize = new System.Drawing.Size(1154, 738);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gpOrcamento);
            this.Controls.Add(this.gpPrecoExtra);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.lblAtualizaProdutos);
            this.Controls.Add(this.ppAtualizaProdutos);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pnCliente);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
            this.Name = "frmListaPrecos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista Preços";
            this.Activated += new System.EventHandler(this.frmListaPrecos_Activated);
            this.Deactivate += new System.EventHandler(this.frmListaPrecos_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListaPrecos_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmListaPrecos_FormClosed);
            this.Load += new System.EventHandler(this.frmConsultaListaPrecos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmConsultaListaPrecos_KeyUp);
            this.Leave += new System.EventHandler(this.frmListaPrecos_Leave);
            this.Resize += new System.EventHandler(this.frmConsultaListaPrecos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelEx7)).EndInit();
            this.panelEx7.ResumeLayout(false);
            this.picMenorPreco.ResumeLayout(false);
            this.panelSoli.ResumeLayout(false);
            this.panelSoli.PerformLayout();
            this.panelEst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdEstLoja)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEstDist)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCliente)).EndInit();
            this.pnDescP.ResumeLayout(false);
            this.pnDescP.PerformLayout();
            this.panelEst2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdEst2)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcListaProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoGeralBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpListaProdutoPrincipal)).EndInit();
            this.gpListaProdutoPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnGridListaProdutos)).EndInit();
            this.pnGridListaProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriterioPesquisaProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrateleiraGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiaSemVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipioAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTributacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDemanda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromocao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPrecoExtra)).EndInit();
            this.gpPrecoExtra.ResumeLayout(false);
            this.gpPrecoExtra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpSemelhante)).EndInit();
            this.gpSemelhante.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnSemelhantes)).EndInit();
            this.pnSemelhantes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcSemelhante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemelhante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpOrcamento)).EndInit();
            this.gpOrcamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgcOrcamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrcamento)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
