namespace SelroVia._FormsProdutos._Compras
{
    partial class FrmVerificaPedidoFilial
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colProdutoAvaliado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barItemPedido = new DevExpress.XtraBars.BarEditItem();
            this.cbbPedido = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnCarregar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnEnviarAvaliacao = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnBloqueioCompra = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDesbloqueioCompra = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ChkInfoMovProdutos = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.DgcInfoProdutos = new DevExpress.XtraGrid.GridControl();
            this.DgvInfoProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgc = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgcInfoProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvInfoProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colProdutoAvaliado
            // 
            this.colProdutoAvaliado.Caption = "P. AVALIADO";
            this.colProdutoAvaliado.FieldName = "PRODUTOAVALIADO";
            this.colProdutoAvaliado.Name = "colProdutoAvaliado";
            this.colProdutoAvaliado.ToolTip = "PRODUTO AVALIADO";
            this.colProdutoAvaliado.Visible = true;
            this.colProdutoAvaliado.VisibleIndex = 2;
            // 
            // colValorCusto
            // 
            this.colValorCusto.Caption = "CUSTO TOTAL";
            this.colValorCusto.FieldName = "CUSTOTOTAL";
            this.colValorCusto.Name = "colValorCusto";
            this.colValorCusto.OptionsColumn.AllowEdit = false;
            this.colValorCusto.ShowUnboundExpressionMenu = true;
            this.colValorCusto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CUSTOTOTAL", "CUSTO TOTAL = {0:C2}")});
            this.colValorCusto.UnboundExpression = "[PCUSTO] * [QTDE]";
            this.colValorCusto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colValorCusto.Visible = true;
            this.colValorCusto.VisibleIndex = 5;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCarregar,
            this.barButtonItem1,
            this.btnEnviarAvaliacao,
            this.barItemPedido,
            this.btnBloqueioCompra,
            this.btnDesbloqueioCompra,
            this.ChkInfoMovProdutos});
            this.barManager1.MaxItemId = 18;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbbPedido});
            this.barManager1.ShowCloseButton = true;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barItemPedido, "", false, true, true, 106),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCarregar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEnviarAvaliacao, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnBloqueioCompra, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDesbloqueioCompra, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.ChkInfoMovProdutos)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barItemPedido
            // 
            this.barItemPedido.Caption = "PEDIDO";
            this.barItemPedido.Edit = this.cbbPedido;
            this.barItemPedido.Id = 13;
            this.barItemPedido.Name = "barItemPedido";
            this.barItemPedido.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // cbbPedido
            // 
            this.cbbPedido.AutoHeight = false;
            this.cbbPedido.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPedido.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NUMPEDIDO", "PEDIDO", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbPedido.Name = "cbbPedido";
            this.cbbPedido.NullText = "";
            // 
            // btnCarregar
            // 
            this.btnCarregar.Caption = "CARREGAR LISTA";
            this.btnCarregar.Id = 10;
            this.btnCarregar.ImageOptions.Image = global::SelroVia.Properties.Resources.search_property_48;
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarregar_ItemClick);
            // 
            // btnEnviarAvaliacao
            // 
            this.btnEnviarAvaliacao.Caption = "ENVIAR AVALIAÇÃO";
            this.btnEnviarAvaliacao.Id = 12;
            this.btnEnviarAvaliacao.ImageOptions.Image = global::SelroVia.Properties.Resources.GPS_searching_48;
            this.btnEnviarAvaliacao.Name = "btnEnviarAvaliacao";
            this.btnEnviarAvaliacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnviarAvaliacao_ItemClick);
            // 
            // btnBloqueioCompra
            // 
            this.btnBloqueioCompra.Caption = "BLOQUEIA COMPRA PRODUTO";
            this.btnBloqueioCompra.Id = 15;
            this.btnBloqueioCompra.ImageOptions.Image = global::SelroVia.Properties.Resources.bloqueio_48;
            this.btnBloqueioCompra.Name = "btnBloqueioCompra";
            this.btnBloqueioCompra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBloqueioCompra_ItemClick);
            // 
            // btnDesbloqueioCompra
            // 
            this.btnDesbloqueioCompra.Caption = "DESBLOQUEIA COMPRA PRODUTO";
            this.btnDesbloqueioCompra.Id = 16;
            this.btnDesbloqueioCompra.ImageOptions.Image = global::SelroVia.Properties.Resources.desbloqueio_48;
            this.btnDesbloqueioCompra.Name = "btnDesbloqueioCompra";
            this.btnDesbloqueioCompra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDesbloqueioCompra_ItemClick);
            // 
            // ChkInfoMovProdutos
            // 
            this.ChkInfoMovProdutos.Caption = "INFO. MOV. PRODUTOS";
            this.ChkInfoMovProdutos.Id = 17;
            this.ChkInfoMovProdutos.ImageOptions.SvgImage = global::SelroVia.Properties.Resources.functionsinformation;
            this.ChkInfoMovProdutos.Name = "ChkInfoMovProdutos";
            this.ChkInfoMovProdutos.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.ChkInfoMovProdutos.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ChkInfoMovProdutos_CheckedChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1377, 79);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 599);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1377, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 79);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 520);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1377, 79);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 520);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 11;
            this.barButtonItem1.ImageOptions.Image = global::SelroVia.Properties.Resources.administrative_tools_48;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.DgcInfoProdutos);
            this.layoutControl1.Controls.Add(this.dgc);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1373, 498);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // DgcInfoProdutos
            // 
            this.DgcInfoProdutos.Location = new System.Drawing.Point(12, 319);
            this.DgcInfoProdutos.MainView = this.DgvInfoProdutos;
            this.DgcInfoProdutos.MenuManager = this.barManager1;
            this.DgcInfoProdutos.Name = "DgcInfoProdutos";
            this.DgcInfoProdutos.Size = new System.Drawing.Size(1349, 167);
            this.DgcInfoProdutos.TabIndex = 5;
            this.DgcInfoProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvInfoProdutos});
            // 
            // DgvInfoProdutos
            // 
            this.DgvInfoProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEntrada,
            this.colSaida,
            this.colMes,
            this.colAno});
            this.DgvInfoProdutos.GridControl = this.DgcInfoProdutos;
            this.DgvInfoProdutos.Name = "DgvInfoProdutos";
            this.DgvInfoProdutos.OptionsBehavior.Editable = false;
            this.DgvInfoProdutos.OptionsView.ShowFooter = true;
            this.DgvInfoProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // colEntrada
            // 
            this.colEntrada.Caption = "ENTRADAS";
            this.colEntrada.FieldName = "ENTRADAS";
            this.colEntrada.Name = "colEntrada";
            this.colEntrada.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ENTRADAS", "TOTAL ENTRADA={0:f0}")});
            this.colEntrada.Visible = true;
            this.colEntrada.VisibleIndex = 0;
            // 
            // colSaida
            // 
            this.colSaida.Caption = "SAIDAS";
            this.colSaida.FieldName = "SAIDAS";
            this.colSaida.Name = "colSaida";
            this.colSaida.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SAIDAS", "TOTAL SAIDAS={0:f0}")});
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 1;
            // 
            // colMes
            // 
            this.colMes.Caption = "MES";
            this.colMes.FieldName = "MES";
            this.colMes.Name = "colMes";
            this.colMes.Visible = true;
            this.colMes.VisibleIndex = 2;
            // 
            // colAno
            // 
            this.colAno.Caption = "ANO";
            this.colAno.FieldName = "ANO";
            this.colAno.Name = "colAno";
            this.colAno.Visible = true;
            this.colAno.VisibleIndex = 3;
            // 
            // dgc
            // 
            this.dgc.Location = new System.Drawing.Point(12, 12);
            this.dgc.MainView = this.dgv;
            this.dgc.MenuManager = this.barManager1;
            this.dgc.Name = "dgc";
            this.dgc.Size = new System.Drawing.Size(1349, 303);
            this.dgc.TabIndex = 4;
            this.dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            this.dgc.DataSourceChanged += new System.EventHandler(this.dgc_DataSourceChanged);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colDescricao,
            this.colProdutoAvaliado,
            this.colQtde,
            this.colPrecoCusto,
            this.colPrecoMaximo,
            this.colPrecoVenda,
            this.colCodEmpresa,
            this.colNumPedido,
            this.colValorCusto,
            this.colRetornoVenda,
            this.colNomeFant});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colProdutoAvaliado;
            gridFormatRule1.Name = "FormatoValorUnitarioTotal";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.PredefinedName = "Red Bold Text";
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.dgv.FormatRules.Add(gridFormatRule1);
            this.dgv.GridControl = this.dgc;
            this.dgv.Name = "dgv";
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.dgv_CustomSummaryCalculate);
            this.dgv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgv_FocusedRowChanged);
            this.dgv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_CellValueChanged);
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CÓD. PRODUTO";
            this.colCodProduto.FieldName = "CODPRODUTO";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "DESCRIÇÃO";
            this.colDescricao.FieldName = "DESCRICAOPRODUTO";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DESCRICAOPRODUTO", "QTDE ITENS = {0}")});
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colQtde
            // 
            this.colQtde.Caption = "QUANTIDADE";
            this.colQtde.DisplayFormat.FormatString = "f0";
            this.colQtde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtde.FieldName = "QTDE";
            this.colQtde.Name = "colQtde";
            this.colQtde.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "QTDE", "TOTAL ITENS = {0:f0}")});
            this.colQtde.ToolTip = "QUANTIDADE SUGERIDA PARA COMPRA";
            this.colQtde.Visible = true;
            this.colQtde.VisibleIndex = 3;
            // 
            // colPrecoCusto
            // 
            this.colPrecoCusto.Caption = "PREÇO CUSTO";
            this.colPrecoCusto.FieldName = "PCUSTO";
            this.colPrecoCusto.Name = "colPrecoCusto";
            this.colPrecoCusto.OptionsColumn.AllowEdit = false;
            this.colPrecoCusto.Visible = true;
            this.colPrecoCusto.VisibleIndex = 4;
            // 
            // colPrecoMaximo
            // 
            this.colPrecoMaximo.Caption = "PREÇO MAXIMO";
            this.colPrecoMaximo.FieldName = "PRECOMAXIMO";
            this.colPrecoMaximo.Name = "colPrecoMaximo";
            this.colPrecoMaximo.OptionsColumn.AllowEdit = false;
            this.colPrecoMaximo.Visible = true;
            this.colPrecoMaximo.VisibleIndex = 8;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.Caption = "PREÇO VENDA";
            this.colPrecoVenda.FieldName = "PRECOVENDA";
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.OptionsColumn.AllowEdit = false;
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 6;
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "CÓD. EMPRESA";
            this.colCodEmpresa.FieldName = "CODEMPRESA";
            this.colCodEmpresa.Name = "colCodEmpresa";
            // 
            // colNumPedido
            // 
            this.colNumPedido.Caption = "NUMERO PEDIDO";
            this.colNumPedido.FieldName = "NUMPEDIDO";
            this.colNumPedido.Name = "colNumPedido";
            // 
            // colRetornoVenda
            // 
            this.colRetornoVenda.Caption = "POSSÍVEL RETORNO BRUTO VENDA";
            this.colRetornoVenda.FieldName = "RETORNOVENDA";
            this.colRetornoVenda.Name = "colRetornoVenda";
            this.colRetornoVenda.OptionsColumn.AllowEdit = false;
            this.colRetornoVenda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "RETORNOVENDA", "RETORNO = {0:C2}")});
            this.colRetornoVenda.ToolTip = "RETORNO POSSIVEL COM A VENDAS DESTES PRODUTOS. DESCONSIDERANDO DESCONTOS.";
            this.colRetornoVenda.UnboundExpression = "[PRECOVENDA] * [QTDE]";
            this.colRetornoVenda.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colRetornoVenda.Visible = true;
            this.colRetornoVenda.VisibleIndex = 7;
            // 
            // colNomeFant
            // 
            this.colNomeFant.Caption = "LOJA";
            this.colNomeFant.FieldName = "NOMEFANT";
            this.colNomeFant.Name = "colNomeFant";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1373, 498);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgc;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1353, 307);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.DgcInfoProdutos;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 307);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1353, 171);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 79);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1377, 520);
            this.groupControl1.TabIndex = 14;
            // 
            // FrmVerificaPedidoFilial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1377, 599);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmVerificaPedidoFilial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AVALIAÇÃO PEDIDO FILIAL";
            this.Load += new System.EventHandler(this.FrmVerificaPedidoFilial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgcInfoProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvInfoProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnCarregar;
        private DevExpress.XtraBars.BarLargeButtonItem btnEnviarAvaliacao;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem barItemPedido;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbbPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colProdutoAvaliado;
        private DevExpress.XtraGrid.Columns.GridColumn colQtde;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colNumPedido;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colValorCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoVenda;
        private DevExpress.XtraBars.BarLargeButtonItem btnBloqueioCompra;
        private DevExpress.XtraBars.BarLargeButtonItem btnDesbloqueioCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFant;
        private DevExpress.XtraBars.BarCheckItem ChkInfoMovProdutos;
        private DevExpress.XtraGrid.GridControl DgcInfoProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView DgvInfoProdutos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colSaida;
        private DevExpress.XtraGrid.Columns.GridColumn colMes;
        private DevExpress.XtraGrid.Columns.GridColumn colAno;
    }
}
