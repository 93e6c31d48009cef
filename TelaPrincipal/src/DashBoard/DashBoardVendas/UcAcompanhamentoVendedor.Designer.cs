namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    partial class UcAcompanhamentoVendedor
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SeriesKeyColorColorizer seriesKeyColorColorizer1 = new DevExpress.XtraCharts.SeriesKeyColorColorizer();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.KeyColorColorizer keyColorColorizer1 = new DevExpress.XtraCharts.KeyColorColorizer();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.ToolTipRelativePosition toolTipRelativePosition1 = new DevExpress.XtraCharts.ToolTipRelativePosition();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SeriesKeyColorColorizer seriesKeyColorColorizer2 = new DevExpress.XtraCharts.SeriesKeyColorColorizer();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.KeyColorColorizer keyColorColorizer2 = new DevExpress.XtraCharts.KeyColorColorizer();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.ToolTipRelativePosition toolTipRelativePosition2 = new DevExpress.XtraCharts.ToolTipRelativePosition();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle3 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.ToolTipRelativePosition toolTipRelativePosition3 = new DevExpress.XtraCharts.ToolTipRelativePosition();
            this.bindingAcompanhamentoVendedorSintetico = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chartControl3 = new DevExpress.XtraCharts.ChartControl();
            this.bindingVendedorLucroSintetico = new System.Windows.Forms.BindingSource(this.components);
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.dgcAcompanhamentoVendedor = new DevExpress.XtraGrid.GridControl();
            this.dgvAcompanhamentoVendedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPrecificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoPrecificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParticipacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescontoPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLucroReal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLucroPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCMV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartLucro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkSintetico = new DevExpress.XtraEditors.CheckEdit();
            this.btnExportarGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.dtInicialConsulta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtFinalConsulta = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDesmarcarCheckLinha = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarcarCheckLinha = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesmarcarCheckEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarcarCheckEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.checkListLinhas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.bindingPrecificacao = new System.Windows.Forms.BindingSource(this.components);
            this.checkListEmpresas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceEmpresa = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingAcompanhamentoVendedorSintetico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingVendedorLucroSintetico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAcompanhamentoVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcompanhamentoVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSintetico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkListLinhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingPrecificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkListEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpresa)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingAcompanhamentoVendedorSintetico
            // 
            this.bindingAcompanhamentoVendedorSintetico.DataSource = typeof(TelaPrincipal.Modelos.AcompanhamentoVendedor);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chartControl3);
            this.layoutControl1.Controls.Add(this.chartControl2);
            this.layoutControl1.Controls.Add(this.chartControl1);
            this.layoutControl1.Controls.Add(this.dgcAcompanhamentoVendedor);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1125, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chartControl3
            // 
            this.chartControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControl3.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl3.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl3.DataSource = this.bindingVendedorLucroSintetico;
            xyDiagram1.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:n0}";
            xyDiagram1.AxisX.MinorCount = 1;
            xyDiagram1.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisX.NumericScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            xyDiagram1.AxisX.Title.Text = "Cód Empresa";
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            xyDiagram1.DefaultPane.Title.Alignment = System.Drawing.StringAlignment.Center;
            xyDiagram1.DefaultPane.Title.Font = new System.Drawing.Font("Tahoma", 20F);
            xyDiagram1.DefaultPane.Title.Text = "Lucro (R$)";
            this.chartControl3.Diagram = xyDiagram1;
            this.chartControl3.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl3.Legend.MarkerSize = new System.Drawing.Size(16, 13);
            this.chartControl3.Legend.Name = "CodEmpresa";
            this.chartControl3.Legend.Tag = "CodEmpresa";
            this.chartControl3.Legend.Title.Tag = "Linha";
            this.chartControl3.Legend.Title.Text = "Lucro";
            this.chartControl3.Legend.Title.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chartControl3.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl3.Location = new System.Drawing.Point(12, 1792);
            this.chartControl3.Name = "chartControl3";
            this.chartControl3.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
            this.chartControl3.PaletteName = "Concourse";
            this.chartControl3.SeriesDataMember = "PartLucroGeral";
            series1.ArgumentDataMember = "Vendedor";
            series1.ColorDataMember = "Vendedor";
            sideBySideBarSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel1.Tag = "CodEmpresa";
            sideBySideBarSeriesLabel1.TextAlignment = System.Drawing.StringAlignment.Far;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "CodEmpresa";
            series1.LegendTextPattern = "{A}";
            series1.Name = "Vendedor";
            series1.Tag = "Vendedor";
            series1.ToolTipHintDataMember = "Vendedor";
            this.chartControl3.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControl3.SeriesTemplate.ArgumentDataMember = "Vendedor";
            this.chartControl3.SeriesTemplate.ColorDataMember = "Vendedor";
            this.chartControl3.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl3.SeriesTemplate.SeriesColorizer = seriesKeyColorColorizer1;
            this.chartControl3.SeriesTemplate.SeriesDataMember = "PartLucroGeral";
            this.chartControl3.SeriesTemplate.ToolTipHintDataMember = "Vendedor";
            this.chartControl3.SeriesTemplate.ValueDataMembersSerializable = "PartDesconto";
            sideBySideBarSeriesView1.Border.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            sideBySideBarSeriesView1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            sideBySideBarSeriesView1.Colorizer = keyColorColorizer1;
            sideBySideBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            this.chartControl3.SeriesTemplate.View = sideBySideBarSeriesView1;
            this.chartControl3.Size = new System.Drawing.Size(1084, 696);
            this.chartControl3.TabIndex = 5;
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 20F);
            chartTitle1.Text = "Desconto (%) Vendedor";
            this.chartControl3.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
        chartTitle1});
            this.chartControl3.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl3.ToolTipOptions.ShowForSeries = true;
            toolTipRelativePosition1.OffsetX = 2;
            toolTipRelativePosition1.OffsetY = 2;
            this.chartControl3.ToolTipOptions.ToolTipPosition = toolTipRelativePosition1;
            this.chartControl3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl3_MouseMove);
            // 
            // bindingVendedorLucroSintetico
            // 
            this.bindingVendedorLucroSintetico.DataSource = typeof(TelaPrincipal.Modelos.AcompanhamentoVendedor);
            // 
            // chartControl2
            // 
            this.chartControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControl2.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl2.DataSource = this.bindingVendedorLucroSintetico;
            xyDiagram2.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:n0}";
            xyDiagram2.AxisX.MinorCount = 1;
            xyDiagram2.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram2.AxisX.NumericScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            xyDiagram2.AxisX.Title.Text = "Cód Empresa";
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.DefaultPane.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            xyDiagram2.DefaultPane.Title.Alignment = System.Drawing.StringAlignment.Center;
            xyDiagram2.DefaultPane.Title.Font = new System.Drawing.Font("Tahoma", 20F);
            xyDiagram2.DefaultPane.Title.Text = "Lucro (R$)";
            this.chartControl2.Diagram = xyDiagram2;
            this.chartControl2.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl2.Legend.MarkerSize = new System.Drawing.Size(16, 13);
            this.chartControl2.Legend.Name = "CodEmpresa";
            this.chartControl2.Legend.Tag = "CodEmpresa";
            this.chartControl2.Legend.Title.Tag = "Linha";
            this.chartControl2.Legend.Title.Text = "Lucro";
            this.chartControl2.Legend.Title.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chartControl2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl2.Location = new System.Drawing.Point(12, 1147);
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
            this.chartControl2.PaletteName = "Concourse";
            this.chartControl2.SeriesDataMember = "PartLucroGeral";
            series2.ArgumentDataMember = "Vendedor";
            series2.ColorDataMember = "Vendedor";
            sideBySideBarSeriesLabel2.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel2.Tag = "CodEmpresa";
            sideBySideBarSeriesLabel2.TextAlignment = System.Drawing.StringAlignment.Far;
            series2.Label = sideBySideBarSeriesLabel2;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.LegendName = "CodEmpresa";
            series2.LegendTextPattern = "{A}";
            series2.Name = "Vendedor";
            series2.Tag = "Vendedor";
            series2.ToolTipHintDataMember = "Vendedor";
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            this.chartControl2.SeriesTemplate.ArgumentDataMember = "Vendedor";
            this.chartControl2.SeriesTemplate.ColorDataMember = "Vendedor";
            this.chartControl2.SeriesTemplate.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl2.SeriesTemplate.SeriesColorizer = seriesKeyColorColorizer2;
            this.chartControl2.SeriesTemplate.SeriesDataMember = "PartLucroGeral";
            this.chartControl2.SeriesTemplate.ToolTipHintDataMember = "Vendedor";
            this.chartControl2.SeriesTemplate.ValueDataMembersSerializable = "PartLucroGeral";
            sideBySideBarSeriesView2.Border.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            sideBySideBarSeriesView2.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            sideBySideBarSeriesView2.Colorizer = keyColorColorizer2;
            sideBySideBarSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            this.chartControl2.SeriesTemplate.View = sideBySideBarSeriesView2;
            this.chartControl2.Size = new System.Drawing.Size(1084, 641);
            this.chartControl2.TabIndex = 4;
            chartTitle2.Font = new System.Drawing.Font("Tahoma", 20F);
            chartTitle2.Text = "Rentabilidade (%) Vendedor - SOBRE LUCRO BRUTO GERAL";
            this.chartControl2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
        chartTitle2});
            this.chartControl2.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl2.ToolTipOptions.ShowForSeries = true;
            toolTipRelativePosition2.OffsetX = 2;
            toolTipRelativePosition2.OffsetY = 2;
            this.chartControl2.ToolTipOptions.ToolTipPosition = toolTipRelativePosition2;
            this.chartControl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl2_MouseMove);
            // 
            // chartControl1
            // 
            this.chartControl1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.DataSource = this.bindingAcompanhamentoVendedorSintetico;
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(16, 13);
            this.chartControl1.Legend.Name = "Vendedor";
            this.chartControl1.Legend.Tag = "Vendedor";
            this.chartControl1.Legend.Title.Tag = "Vendedor";
            this.chartControl1.Legend.Title.Text = "Vendedor";
            this.chartControl1.Legend.Title.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chartControl1.Legend.Title.Visible = true;
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.Location = new System.Drawing.Point(12, 675);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
            series3.ArgumentDataMember = "Vendedor";
            series3.ColorDataMember = "Vendedor";
            series3.DataSource = this.bindingAcompanhamentoVendedorSintetico;
            pieSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel1.Tag = "Vendedor";
            series3.Label = pieSeriesLabel1;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.LegendName = "Vendedor";
            series3.LegendTextPattern = "{A}";
            series3.Name = "Vendedor";
            series3.Tag = "Vendedor";
            series3.ToolTipHintDataMember = "TotalLiquido";
            series3.ToolTipImage.Tag = "Vendedor";
            series3.ValueDataMembersSerializable = "TotalLiquido";
            series3.View = pieSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3};
            this.chartControl1.SeriesTemplate.ArgumentDataMember = "Vendedor";
            this.chartControl1.SeriesTemplate.ColorDataMember = "Vendedor";
            this.chartControl1.SeriesTemplate.SeriesColorizer = null;
            this.chartControl1.SeriesTemplate.ToolTipHintDataMember = "Vendedor";
            this.chartControl1.SeriesTemplate.ValueDataMembersSerializable = "TotalLiquido";
            this.chartControl1.Size = new System.Drawing.Size(1084, 468);
            this.chartControl1.TabIndex = 3;
            chartTitle3.Text = "Participação Venda (%)";
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
        chartTitle3});
            this.chartControl1.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.ToolTipOptions.ShowForSeries = true;
            toolTipRelativePosition3.OffsetX = 2;
            toolTipRelativePosition3.OffsetY = 2;
            this.chartControl1.ToolTipOptions.ToolTipPosition = toolTipRelativePosition3;
            this.chartControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseMove);
            // 
            // dgcAcompanhamentoVendedor
            // 
            this.dgcAcompanhamentoVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcAcompanhamentoVendedor.Location = new System.Drawing.Point(12, 205);
            this.dgcAcompanhamentoVendedor.MainView = this.dgvAcompanhamentoVendedor;
            this.dgcAcompanhamentoVendedor.Name = "dgcAcompanhamentoVendedor";
            this.dgcAcompanhamentoVendedor.Size = new System.Drawing.Size(1084, 466);
            this.dgcAcompanhamentoVendedor.TabIndex = 2;
            this.dgcAcompanhamentoVendedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAcompanhamentoVendedor});
            // 
            // dgvAcompanhamentoVendedor
            // 
            this.dgvAcompanhamentoVendedor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodEmpresa,
            this.colRazao,
            this.colVendedor,
            this.colCodProduto,
            this.colDescricaoProduto,
            this.colCodPrecificacao,
            this.colDescricaoPrecificacao,
            this.colQuantidade,
            this.colTotalBruto,
            this.colTotalLiquido,
            this.colParticipacao,
            this.colTotalCusto,
            this.colDesconto,
            this.colDescontoPercent,
            this.colPartDesconto,
            this.colLucroReal,
            this.colLucroPercent,
            this.colCMV,
            this.colPartLucro});
            this.dgvAcompanhamentoVendedor.GridControl = this.dgcAcompanhamentoVendedor;
            this.dgvAcompanhamentoVendedor.GroupCount = 1;
            this.dgvAcompanhamentoVendedor.Name = "dgvAcompanhamentoVendedor";
            this.dgvAcompanhamentoVendedor.OptionsFind.AlwaysVisible = true;
            this.dgvAcompanhamentoVendedor.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.dgvAcompanhamentoVendedor.OptionsView.ColumnAutoWidth = false;
            this.dgvAcompanhamentoVendedor.OptionsView.ShowFooter = true;
            this.dgvAcompanhamentoVendedor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodEmpresa, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "Cód. Empresa";
            this.colCodEmpresa.FieldName = "CodEmpresa";
            this.colCodEmpresa.Name = "colCodEmpresa";
            this.colCodEmpresa.OptionsColumn.AllowEdit = false;
            this.colCodEmpresa.Visible = true;
            this.colCodEmpresa.VisibleIndex = 0;
            this.colCodEmpresa.Width = 90;
            // 
            // colRazao
            // 
            this.colRazao.Caption = "Razão Social";
            this.colRazao.FieldName = "Razao";
            this.colRazao.Name = "colRazao";
            this.colRazao.OptionsColumn.AllowEdit = false;
            this.colRazao.Visible = true;
            this.colRazao.VisibleIndex = 0;
            this.colRazao.Width = 70;
            // 
            // colVendedor
            // 
            this.colVendedor.Caption = "Vendedor";
            this.colVendedor.FieldName = "Vendedor";
            this.colVendedor.Name = "colVendedor";
            this.colVendedor.OptionsColumn.AllowEdit = false;
            this.colVendedor.Visible = true;
            this.colVendedor.VisibleIndex = 1;
            this.colVendedor.Width = 56;
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "Cód Produto";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 2;
            this.colCodProduto.Width = 70;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "Descrição Produto";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.OptionsColumn.AllowEdit = false;
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 3;
            this.colDescricaoProduto.Width = 97;
            // 
            // colCodPrecificacao
            // 
            this.colCodPrecificacao.Caption = "Cód Precificação";
            this.colCodPrecificacao.FieldName = "CodPrecificacao";
            this.colCodPrecificacao.Name = "colCodPrecificacao";
            this.colCodPrecificacao.OptionsColumn.AllowEdit = false;
            this.colCodPrecificacao.Visible = true;
            this.colCodPrecificacao.VisibleIndex = 4;
            this.colCodPrecificacao.Width = 89;
            // 
            // colDescricaoPrecificacao
            // 
            this.colDescricaoPrecificacao.Caption = "Precificação";
            this.colDescricaoPrecificacao.FieldName = "DescricaoPrecificacao";
            this.colDescricaoPrecificacao.Name = "colDescricaoPrecificacao";
            this.colDescricaoPrecificacao.OptionsColumn.AllowEdit = false;
            this.colDescricaoPrecificacao.Visible = true;
            this.colDescricaoPrecificacao.VisibleIndex = 5;
            this.colDescricaoPrecificacao.Width = 67;
            // 
            // colQuantidade
            // 
            this.colQuantidade.Caption = "Quantidade";
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.OptionsColumn.AllowEdit = false;
            this.colQuantidade.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", "TOTAL={0:0.##}")});
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 6;
            this.colQuantidade.Width = 66;
            // 
            // colTotalBruto
            // 
            this.colTotalBruto.Caption = "Total Bruto (R$)";
            this.colTotalBruto.DisplayFormat.FormatString = "C2";
            this.colTotalBruto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBruto.FieldName = "TotalBruto";
            this.colTotalBruto.GroupFormat.FormatString = "C2";
            this.colTotalBruto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBruto.Name = "colTotalBruto";
            this.colTotalBruto.OptionsColumn.AllowEdit = false;
            this.colTotalBruto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBruto", "TOTAL={0:C2}")});
            this.colTotalBruto.Visible = true;
            this.colTotalBruto.VisibleIndex = 7;
            this.colTotalBruto.Width = 87;
            // 
            // colTotalLiquido
            // 
            this.colTotalLiquido.Caption = "Total Líquido (R$)";
            this.colTotalLiquido.DisplayFormat.FormatString = "C2";
            this.colTotalLiquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalLiquido.FieldName = "TotalLiquido";
            this.colTotalLiquido.GroupFormat.FormatString = "C2";
            this.colTotalLiquido.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalLiquido.Name = "colTotalLiquido";
            this.colTotalLiquido.OptionsColumn.AllowEdit = false;
            this.colTotalLiquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", "TOTAL={0:C2}")});
            this.colTotalLiquido.Visible = true;
            this.colTotalLiquido.VisibleIndex = 8;
            this.colTotalLiquido.Width = 94;
            // 
            // colParticipacao
            // 
            this.colParticipacao.Caption = "Part. Venda (%)";
            this.colParticipacao.DisplayFormat.FormatString = "N2";
            this.colParticipacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colParticipacao.FieldName = "Participacao";
            this.colParticipacao.GroupFormat.FormatString = "N2";
            this.colParticipacao.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colParticipacao.Name = "colParticipacao";
            this.colParticipacao.OptionsColumn.AllowEdit = false;
            this.colParticipacao.Visible = true;
            this.colParticipacao.VisibleIndex = 12;
            this.colParticipacao.Width = 89;
            // 
            // colTotalCusto
            // 
            this.colTotalCusto.Caption = "Total Custo (R$)";
            this.colTotalCusto.DisplayFormat.FormatString = "C2";
            this.colTotalCusto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCusto.FieldName = "TotalCusto";
            this.colTotalCusto.GroupFormat.FormatString = "C2";
            this.colTotalCusto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCusto.Name = "colTotalCusto";
            this.colTotalCusto.OptionsColumn.AllowEdit = false;
            this.colTotalCusto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCusto", "TOTAL={0:C2}")});
            this.colTotalCusto.Visible = true;
            this.colTotalCusto.VisibleIndex = 13;
            this.colTotalCusto.Width = 89;
            // 
            // colDesconto
            // 
            this.colDesconto.Caption = "Desconto  (R$)";
            this.colDesconto.DisplayFormat.FormatString = "C2";
            this.colDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDesconto.FieldName = "Desconto";
            this.colDesconto.GroupFormat.FormatString = "C2";
            this.colDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.OptionsColumn.AllowEdit = false;
            this.colDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Desconto", "TOTAL={0:C2}")});
            this.colDesconto.Visible = true;
            this.colDesconto.VisibleIndex = 9;
            this.colDesconto.Width = 82;
            // 
            // colDescontoPercent
            // 
            this.colDescontoPercent.Caption = "Desconto (%)";
            this.colDescontoPercent.DisplayFormat.FormatString = "N2";
            this.colDescontoPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDescontoPercent.FieldName = "DescontoPercent";
            this.colDescontoPercent.GroupFormat.FormatString = "N2";
            this.colDescontoPercent.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDescontoPercent.Name = "colDescontoPercent";
            this.colDescontoPercent.OptionsColumn.AllowEdit = false;
            this.colDescontoPercent.Visible = true;
            this.colDescontoPercent.VisibleIndex = 10;
            this.colDescontoPercent.Width = 104;
            // 
            // colPartDesconto
            // 
            this.colPartDesconto.Caption = "Part. Desconto (%)";
            this.colPartDesconto.DisplayFormat.FormatString = "N2";
            this.colPartDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPartDesconto.FieldName = "PartDesconto";
            this.colPartDesconto.GroupFormat.FormatString = "N2";
            this.colPartDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPartDesconto.Name = "colPartDesconto";
            this.colPartDesconto.OptionsColumn.AllowEdit = false;
            this.colPartDesconto.Visible = true;
            this.colPartDesconto.VisibleIndex = 11;
            // 
            // colLucroReal
            // 
            this.colLucroReal.Caption = "Lucro (R$)";
            this.colLucroReal.DisplayFormat.FormatString = "C2";
            this.colLucroReal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLucroReal.FieldName = "LucroReal";
            this.colLucroReal.GroupFormat.FormatString = "C2";
            this.colLucroReal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLucroReal.Name = "colLucroReal";
            this.colLucroReal.OptionsColumn.AllowEdit = false;
            this.colLucroReal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LucroReal", "TOTAL={0:C2}")});
            this.colLucroReal.Visible = true;
            this.colLucroReal.VisibleIndex = 14;
            this.colLucroReal.Width = 60;
            // 
            // colLucroPercent
            // 
            this.colLucroPercent.Caption = "Lucro (%)";
            this.colLucroPercent.DisplayFormat.FormatString = "N2";
            this.colLucroPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLucroPercent.FieldName = "LucroPercent";
            this.colLucroPercent.GroupFormat.FormatString = "N2";
            this.colLucroPercent.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLucroPercent.Name = "colLucroPercent";
            this.colLucroPercent.OptionsColumn.AllowEdit = false;
            this.colLucroPercent.Visible = true;
            this.colLucroPercent.VisibleIndex = 15;
            this.colLucroPercent.Width = 58;
            // 
            // colCMV
            // 
            this.colCMV.Caption = "CMV (%)";
            this.colCMV.DisplayFormat.FormatString = "N2";
            this.colCMV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCMV.FieldName = "CMV";
            this.colCMV.Name = "colCMV";
            this.colCMV.OptionsColumn.AllowEdit = false;
            this.colCMV.Visible = true;
            this.colCMV.VisibleIndex = 17;
            this.colCMV.Width = 53;
            // 
            // colPartLucro
            // 
            this.colPartLucro.Caption = "Part. Lucro (%)";
            this.colPartLucro.DisplayFormat.FormatString = "N2";
            this.colPartLucro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPartLucro.FieldName = "PartLucro";
            this.colPartLucro.GroupFormat.FormatString = "N2";
            this.colPartLucro.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPartLucro.Name = "colPartLucro";
            this.colPartLucro.OptionsColumn.AllowEdit = false;
            this.colPartLucro.Visible = true;
            this.colPartLucro.VisibleIndex = 16;
            this.colPartLucro.Width = 85;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chkSintetico);
            this.groupControl2.Controls.Add(this.btnExportarGrid);
            this.groupControl2.Controls.Add(this.btnConsultar);
            this.groupControl2.Controls.Add(this.dtInicialConsulta);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.dtFinalConsulta);
            this.groupControl2.Location = new System.Drawing.Point(555, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(541, 179);
            this.groupControl2.TabIndex = 1;
            // 
            // chkSintetico
            // 
            this.chkSintetico.Location = new System.Drawing.Point(5, 119);
            this.chkSintetico.Name = "chkSintetico";
            this.chkSintetico.Properties.Caption = "Sintético";
            this.chkSintetico.Size = new System.Drawing.Size(222, 19);
            this.chkSintetico.StyleController = this.layoutControl1;
            this.chkSintetico.TabIndex = 5;
            // 
            // btnExportarGrid
            // 
            this.btnExportarGrid.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportarGrid.Appearance.Options.UseFont = true;
            this.btnExportarGrid.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExportarGrid.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Documento_16px;
            this.btnExportarGrid.Location = new System.Drawing.Point(119, 85);
            this.btnExportarGrid.Name = "btnExportarGrid";
            this.btnExportarGrid.Size = new System.Drawing.Size(108, 28);
            this.btnExportarGrid.StyleController = this.layoutControl1;
            this.btnExportarGrid.TabIndex = 4;
            this.btnExportarGrid.Text = "EXPORTAR";
            this.btnExportarGrid.Click += new System.EventHandler(this.btnExportarGrid_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultar.Appearance.Options.UseFont = true;
            this.btnConsultar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnConsultar.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Consultar_16px;
            this.btnConsultar.Location = new System.Drawing.Point(5, 85);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(108, 28);
            this.btnConsultar.TabIndex = 3;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dtInicialConsulta
            // 
            this.dtInicialConsulta.EditValue = null;
            this.dtInicialConsulta.EnterMoveNextControl = true;
            this.dtInicialConsulta.Location = new System.Drawing.Point(5, 45);
            this.dtInicialConsulta.Name = "dtInicialConsulta";
            this.dtInicialConsulta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicialConsulta.Properties.Appearance.Options.UseFont = true;
            this.dtInicialConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicialConsulta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicialConsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtInicialConsulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtInicialConsulta.Properties.NullText = "DATA INICIAL";
            this.dtInicialConsulta.Size = new System.Drawing.Size(108, 22);
            this.dtInicialConsulta.TabIndex = 1;
            this.dtInicialConsulta.Tag = "DATA INICIAL";
            this.dtInicialConsulta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtInicialConsulta_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 16);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "PERÍODO";
            // 
            // dtFinalConsulta
            // 
            this.dtFinalConsulta.EditValue = null;
            this.dtFinalConsulta.EnterMoveNextControl = true;
            this.dtFinalConsulta.Location = new System.Drawing.Point(119, 45);
            this.dtFinalConsulta.Name = "dtFinalConsulta";
            this.dtFinalConsulta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFinalConsulta.Properties.Appearance.Options.UseFont = true;
            this.dtFinalConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinalConsulta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinalConsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtFinalConsulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtFinalConsulta.Properties.NullText = "DATA FINAL";
            this.dtFinalConsulta.Size = new System.Drawing.Size(108, 22);
            this.dtFinalConsulta.TabIndex = 2;
            this.dtFinalConsulta.Tag = "DATA FINAL";
            this.dtFinalConsulta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtFinalConsulta_KeyPress);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnDesmarcarCheckLinha);
            this.groupControl1.Controls.Add(this.btnMarcarCheckLinha);
            this.groupControl1.Controls.Add(this.btnDesmarcarCheckEmpresa);
            this.groupControl1.Controls.Add(this.btnMarcarCheckEmpresa);
            this.groupControl1.Controls.Add(this.checkListLinhas);
            this.groupControl1.Controls.Add(this.checkListEmpresas);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(539, 179);
            this.groupControl1.TabIndex = 0;
            // 
            // btnDesmarcarCheckLinha
            // 
            this.btnDesmarcarCheckLinha.Location = new System.Drawing.Point(333, 153);
            this.btnDesmarcarCheckLinha.Name = "btnDesmarcarCheckLinha";
            this.btnDesmarcarCheckLinha.Size = new System.Drawing.Size(98, 22);
            this.btnDesmarcarCheckLinha.StyleController = this.layoutControl1;
            this.btnDesmarcarCheckLinha.TabIndex = 7;
            this.btnDesmarcarCheckLinha.Text = "Desmarcar Todos";
            this.btnDesmarcarCheckLinha.Click += new System.EventHandler(this.btnDesmarcarCheckLinha_Click);
            // 
            // btnMarcarCheckLinha
            // 
            this.btnMarcarCheckLinha.Location = new System.Drawing.Point(243, 153);
            this.btnMarcarCheckLinha.Name = "btnMarcarCheckLinha";
            this.btnMarcarCheckLinha.Size = new System.Drawing.Size(84, 22);
            this.btnMarcarCheckLinha.StyleController = this.layoutControl1;
            this.btnMarcarCheckLinha.TabIndex = 6;
            this.btnMarcarCheckLinha.Text = "Marcar Todos";
            this.btnMarcarCheckLinha.Click += new System.EventHandler(this.btnMarcarCheckLinha_Click);
            // 
            // btnDesmarcarCheckEmpresa
            // 
            this.btnDesmarcarCheckEmpresa.Location = new System.Drawing.Point(95, 153);
            this.btnDesmarcarCheckEmpresa.Name = "btnDesmarcarCheckEmpresa";
            this.btnDesmarcarCheckEmpresa.Size = new System.Drawing.Size(98, 22);
            this.btnDesmarcarCheckEmpresa.StyleController = this.layoutControl1;
            this.btnDesmarcarCheckEmpresa.TabIndex = 3;
            this.btnDesmarcarCheckEmpresa.Text = "Desmarcar Todos";
            this.btnDesmarcarCheckEmpresa.Click += new System.EventHandler(this.btnDesmarcarCheckEmpresa_Click);
            // 
            // btnMarcarCheckEmpresa
            // 
            this.btnMarcarCheckEmpresa.Location = new System.Drawing.Point(5, 153);
            this.btnMarcarCheckEmpresa.Name = "btnMarcarCheckEmpresa";
            this.btnMarcarCheckEmpresa.Size = new System.Drawing.Size(84, 22);
            this.btnMarcarCheckEmpresa.StyleController = this.layoutControl1;
            this.btnMarcarCheckEmpresa.TabIndex = 2;
            this.btnMarcarCheckEmpresa.Text = "Marcar Todos";
            this.btnMarcarCheckEmpresa.Click += new System.EventHandler(this.btnMarcarCheckEmpresa_Click);
            // 
            // checkListLinhas
            // 
            this.checkListLinhas.CheckOnClick = true;
            this.checkListLinhas.DataSource = this.bindingPrecificacao;
            this.checkListLinhas.DisplayMember = "DescricaoPrecificacao";
            this.checkListLinhas.HorizontalScrollbar = true;
            this.checkListLinhas.Location = new System.Drawing.Point(243, 43);
            this.checkListLinhas.Name = "checkListLinhas";
            this.checkListLinhas.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.checkListLinhas.Size = new System.Drawing.Size(256, 104);
            this.checkListLinhas.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.checkListLinhas.StyleController = this.layoutControl1;
            this.checkListLinhas.TabIndex = 5;
            this.checkListLinhas.ValueMember = "CodPrecificacao";
            // 
            // bindingPrecificacao
            // 
            this.bindingPrecificacao.DataSource = typeof(TelaPrincipal.Modelos.Precificacao);
            // 
            // checkListEmpresas
            // 
            this.checkListEmpresas.CheckOnClick = true;
            this.checkListEmpresas.DisplayMember = "Razao";
            this.checkListEmpresas.HorizontalScrollbar = true;
            this.checkListEmpresas.Location = new System.Drawing.Point(5, 43);
            this.checkListEmpresas.Name = "checkListEmpresas";
            this.checkListEmpresas.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.checkListEmpresas.Size = new System.Drawing.Size(232, 104);
            this.checkListEmpresas.StyleController = this.layoutControl1;
            this.checkListEmpresas.TabIndex = 1;
            this.checkListEmpresas.ValueMember = "CodEmpresa";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(243, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(97, 16);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "PRECIFICAÇÃO";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 16);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "LOJAS";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1108, 2500);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dgcAcompanhamentoVendedor;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 470);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(104, 470);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1088, 470);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chartControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 663);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 472);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 472);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1088, 472);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(543, 183);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(543, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 183);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(5, 183);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(545, 183);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 183);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1088, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chartControl2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 1135);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 645);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 645);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1088, 645);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chartControl3;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 1780);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 700);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(104, 700);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1088, 700);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // bindingSourceEmpresa
            // 
            this.bindingSourceEmpresa.DataSource = typeof(TelaPrincipal.Modelos.EmpresaLinha);
            // 
            // UcAcompanhamentoVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcAcompanhamentoVendedor";
            this.Size = new System.Drawing.Size(1125, 600);
            this.Load += new System.EventHandler(this.UcAcompanhamentoVendedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingAcompanhamentoVendedorSintetico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingVendedorLucroSintetico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcAcompanhamentoVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcompanhamentoVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSintetico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkListLinhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingPrecificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkListEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpresa)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnExportarGrid;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.DateEdit dtInicialConsulta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtFinalConsulta;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnDesmarcarCheckLinha;
        private DevExpress.XtraEditors.SimpleButton btnMarcarCheckLinha;
        private DevExpress.XtraEditors.SimpleButton btnDesmarcarCheckEmpresa;
        private DevExpress.XtraEditors.SimpleButton btnMarcarCheckEmpresa;
        private DevExpress.XtraEditors.CheckedListBoxControl checkListLinhas;
        private DevExpress.XtraEditors.CheckedListBoxControl checkListEmpresas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.BindingSource bindingAcompanhamentoVendedorSintetico;
        private DevExpress.XtraGrid.GridControl dgcAcompanhamentoVendedor;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAcompanhamentoVendedor;
        private System.Windows.Forms.BindingSource bindingSourceEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colRazao;
        private DevExpress.XtraGrid.Columns.GridColumn colVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPrecificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoPrecificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLiquido;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescontoPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colLucroReal;
        private DevExpress.XtraGrid.Columns.GridColumn colLucroPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colCMV;
        private DevExpress.XtraGrid.Columns.GridColumn colPartLucro;
        private DevExpress.XtraGrid.Columns.GridColumn colParticipacao;
        private System.Windows.Forms.BindingSource bindingPrecificacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit chkSintetico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private System.Windows.Forms.BindingSource bindingVendedorLucroSintetico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colPartDesconto;
        private DevExpress.XtraCharts.ChartControl chartControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
