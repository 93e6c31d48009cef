namespace TelaPrincipal.DashBoard.DashBoardVendas {
    partial class DashVenda_X_MargemBruta {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			DevExpress.DashboardCommon.Dimension dataItem1 = new DevExpress.DashboardCommon.Dimension();
			DevExpress.DashboardCommon.Dimension dataItem2 = new DevExpress.DashboardCommon.Dimension();
			DevExpress.DashboardCommon.CalculatedField calculatedField1 = new DevExpress.DashboardCommon.CalculatedField();
			DevExpress.DashboardCommon.CalculatedField calculatedField2 = new DevExpress.DashboardCommon.CalculatedField();
			DevExpress.DashboardCommon.CalculatedField calculatedField3 = new DevExpress.DashboardCommon.CalculatedField();
			DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
			DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
			DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashVenda_X_MargemBruta));
			DevExpress.DashboardCommon.Dimension dataItem10 = new DevExpress.DashboardCommon.Dimension();
			DevExpress.DashboardCommon.Measure dataItem3 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.DateTimePeriod dateTimePeriod1 = new DevExpress.DashboardCommon.DateTimePeriod();
			DevExpress.DashboardCommon.FlowDateTimePeriodLimit dateTimePeriodLimit2 = new DevExpress.DashboardCommon.FlowDateTimePeriodLimit();
			DevExpress.DashboardCommon.FlowDateTimePeriodLimit dateTimePeriodLimit3 = new DevExpress.DashboardCommon.FlowDateTimePeriodLimit();
			DevExpress.DashboardCommon.SimpleSeries series1 = new DevExpress.DashboardCommon.SimpleSeries();
			DevExpress.DashboardCommon.Dimension dataItem12 = new DevExpress.DashboardCommon.Dimension();
			DevExpress.DashboardCommon.GridDimensionColumn gridDimensionColumn1 = new DevExpress.DashboardCommon.GridDimensionColumn();
			DevExpress.DashboardCommon.Measure dataItem13 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.GridMeasureColumn gridMeasureColumn1 = new DevExpress.DashboardCommon.GridMeasureColumn();
			DevExpress.DashboardCommon.GridColumnTotal gridColumnTotal1 = new DevExpress.DashboardCommon.GridColumnTotal();
			DevExpress.DashboardCommon.Measure dataItem14 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.GridMeasureColumn gridMeasureColumn2 = new DevExpress.DashboardCommon.GridMeasureColumn();
			DevExpress.DashboardCommon.GridColumnTotal gridColumnTotal2 = new DevExpress.DashboardCommon.GridColumnTotal();
			DevExpress.DashboardCommon.Measure dataItem15 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.GridMeasureColumn gridMeasureColumn3 = new DevExpress.DashboardCommon.GridMeasureColumn();
			DevExpress.DashboardCommon.Measure dataItem16 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.GridWindowDefinition gridWindowDefinition1 = new DevExpress.DashboardCommon.GridWindowDefinition();
			DevExpress.DashboardCommon.GridMeasureColumn gridMeasureColumn4 = new DevExpress.DashboardCommon.GridMeasureColumn();
			DevExpress.DashboardCommon.Measure dataItem17 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.GridMeasureColumn gridMeasureColumn5 = new DevExpress.DashboardCommon.GridMeasureColumn();
			DevExpress.DashboardCommon.GridColumnTotal gridColumnTotal3 = new DevExpress.DashboardCommon.GridColumnTotal();
			DevExpress.DashboardCommon.Measure dataItem18 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.GridMeasureColumn gridMeasureColumn6 = new DevExpress.DashboardCommon.GridMeasureColumn();
			DevExpress.DashboardCommon.GridColumnTotal gridColumnTotal4 = new DevExpress.DashboardCommon.GridColumnTotal();
			DevExpress.DashboardCommon.Measure dataItem19 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.GridMeasureColumn gridMeasureColumn7 = new DevExpress.DashboardCommon.GridMeasureColumn();
			DevExpress.DashboardCommon.GridColumnTotal gridColumnTotal5 = new DevExpress.DashboardCommon.GridColumnTotal();
			DevExpress.DashboardCommon.Measure dataItem20 = new DevExpress.DashboardCommon.Measure();
			DevExpress.DashboardCommon.GridMeasureColumn gridMeasureColumn8 = new DevExpress.DashboardCommon.GridMeasureColumn();
			DevExpress.DashboardCommon.GridColumnTotal gridColumnTotal6 = new DevExpress.DashboardCommon.GridColumnTotal();
			DevExpress.DashboardCommon.DashboardLayoutGroup dashboardLayoutGroup1 = new DevExpress.DashboardCommon.DashboardLayoutGroup();
			DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem7 = new DevExpress.DashboardCommon.DashboardLayoutItem();
			DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem8 = new DevExpress.DashboardCommon.DashboardLayoutItem();
			DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem9 = new DevExpress.DashboardCommon.DashboardLayoutItem();
			DevExpress.DashboardCommon.DashboardParameter dashboardParameter1 = new DevExpress.DashboardCommon.DashboardParameter();
			DevExpress.DashboardCommon.DashboardParameter dashboardParameter2 = new DevExpress.DashboardCommon.DashboardParameter();
			this.listBoxDashboardItem1 = new DevExpress.DashboardCommon.ListBoxDashboardItem();
			this.dashboardSqlDataSource1 = new DevExpress.DashboardCommon.DashboardSqlDataSource();
			this.rangeFilterDashboardItem1 = new DevExpress.DashboardCommon.RangeFilterDashboardItem();
			this.gridDashboardItem1 = new DevExpress.DashboardCommon.GridDashboardItem();
			((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dashboardSqlDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeFilterDashboardItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDashboardItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dataItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// listBoxDashboardItem1
			// 
			this.listBoxDashboardItem1.ComponentName = "listBoxDashboardItem1";
			dataItem1.DataMember = "CodEmpresa";
			dataItem2.DataMember = "RazaoSocial";
			this.listBoxDashboardItem1.DataItemRepository.Clear();
			this.listBoxDashboardItem1.DataItemRepository.Add(dataItem1, "DataItem0");
			this.listBoxDashboardItem1.DataItemRepository.Add(dataItem2, "DataItem1");
			this.listBoxDashboardItem1.DataMember = "Query";
			this.listBoxDashboardItem1.DataSource = this.dashboardSqlDataSource1;
			this.listBoxDashboardItem1.FilterDimensions.AddRange(new DevExpress.DashboardCommon.Dimension[] {
            dataItem1,
            dataItem2});
			this.listBoxDashboardItem1.InteractivityOptions.IgnoreMasterFilters = true;
			this.listBoxDashboardItem1.Name = "FILTROS";
			this.listBoxDashboardItem1.ShowCaption = true;
			calculatedField1.DataMember = "Query";
			calculatedField1.Expression = "(Sum([PMC]) - Sum([TotalVenda])) / Sum([PMC])";
			calculatedField1.Name = "DescontoTotal";
			calculatedField2.DataMember = "Query";
			calculatedField2.Expression = "(Sum([TotalVenda]) - Sum([CMV])) / Sum([TotalVenda])";
			calculatedField2.Name = "MargemBruta";
			calculatedField3.DataMember = "Query";
			calculatedField3.Expression = "Sum([TotalVenda]) - Sum([CMV])";
			calculatedField3.Name = "Lucro";
			this.dashboardSqlDataSource1.CalculatedFields.AddRange(new DevExpress.DashboardCommon.CalculatedField[] {
            calculatedField1,
            calculatedField2,
            calculatedField3});
			this.dashboardSqlDataSource1.ComponentName = "dashboardSqlDataSource1";
			this.dashboardSqlDataSource1.ConnectionName = "localhost_CYRARIX_Connection";
			this.dashboardSqlDataSource1.Name = "SQL Data Source 1";
			customSqlQuery1.Name = "Query";
			queryParameter1.Name = "startDate";
			queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
			queryParameter1.Value = new DevExpress.DataAccess.Expression("?DataInicial", typeof(System.DateTime));
			queryParameter2.Name = "endDate";
			queryParameter2.Type = typeof(DevExpress.DataAccess.Expression);
			queryParameter2.Value = new DevExpress.DataAccess.Expression("?DataFinal", typeof(System.DateTime));
			customSqlQuery1.Parameters.Add(queryParameter1);
			customSqlQuery1.Parameters.Add(queryParameter2);
			customSqlQuery1.Sql = resources.GetString("customSqlQuery1.Sql");
			this.dashboardSqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            customSqlQuery1});
			this.dashboardSqlDataSource1.ResultSchemaSerializable = resources.GetString("dashboardSqlDataSource1.ResultSchemaSerializable");
			dataItem10.DataMember = "Data";
			dataItem10.DateTimeGroupInterval = DevExpress.DashboardCommon.DateTimeGroupInterval.DayMonthYear;
			this.rangeFilterDashboardItem1.Argument = dataItem10;
			this.rangeFilterDashboardItem1.ComponentName = "rangeFilterDashboardItem1";
			dataItem3.DataMember = "TotalVenda";
			this.rangeFilterDashboardItem1.DataItemRepository.Clear();
			this.rangeFilterDashboardItem1.DataItemRepository.Add(dataItem10, "DataItem0");
			this.rangeFilterDashboardItem1.DataItemRepository.Add(dataItem3, "DataItem1");
			this.rangeFilterDashboardItem1.DataMember = "Query";
			this.rangeFilterDashboardItem1.DataSource = this.dashboardSqlDataSource1;
			dateTimePeriodLimit2.Interval = DevExpress.DashboardCommon.DateTimeInterval.Month;
			dateTimePeriodLimit2.Offset = 1;
			dateTimePeriod1.End = dateTimePeriodLimit2;
			dateTimePeriod1.Name = "This Month";
			dateTimePeriodLimit3.Interval = DevExpress.DashboardCommon.DateTimeInterval.Month;
			dateTimePeriod1.Start = dateTimePeriodLimit3;
			this.rangeFilterDashboardItem1.DateTimePeriods.AddRange(new DevExpress.DashboardCommon.DateTimePeriod[] {
            dateTimePeriod1});
			this.rangeFilterDashboardItem1.DefaultDateTimePeriodName = "This Month";
			this.rangeFilterDashboardItem1.InteractivityOptions.IgnoreMasterFilters = true;
			this.rangeFilterDashboardItem1.Name = "Range Filter 1";
			series1.SeriesType = DevExpress.DashboardCommon.SimpleSeriesType.Line;
			series1.AddDataItem("Value", dataItem3);
			this.rangeFilterDashboardItem1.Series.AddRange(new DevExpress.DashboardCommon.SimpleSeries[] {
            series1});
			this.rangeFilterDashboardItem1.ShowCaption = false;
			dataItem12.DataMember = "Linha";
			gridDimensionColumn1.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridDimensionColumn1.AddDataItem("Dimension", dataItem12);
			dataItem13.DataMember = "CMV";
			dataItem13.Name = "C.M.V. (R$)";
			dataItem13.NumericFormat.CurrencyCultureName = "pt-BR";
			dataItem13.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Currency;
			dataItem13.NumericFormat.IncludeGroupSeparator = true;
			dataItem13.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
			gridColumnTotal1.TotalType = DevExpress.DashboardCommon.GridColumnTotalType.Auto;
			gridMeasureColumn1.Totals.AddRange(new DevExpress.DashboardCommon.GridColumnTotal[] {
            gridColumnTotal1});
			gridMeasureColumn1.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridMeasureColumn1.AddDataItem("Measure", dataItem13);
			dataItem14.DataMember = "PMC";
			dataItem14.Name = "P.M.C. (R$)";
			dataItem14.NumericFormat.CurrencyCultureName = "pt-BR";
			dataItem14.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Currency;
			dataItem14.NumericFormat.IncludeGroupSeparator = true;
			dataItem14.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
			gridColumnTotal2.TotalType = DevExpress.DashboardCommon.GridColumnTotalType.Auto;
			gridMeasureColumn2.Totals.AddRange(new DevExpress.DashboardCommon.GridColumnTotal[] {
            gridColumnTotal2});
			gridMeasureColumn2.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridMeasureColumn2.AddDataItem("Measure", dataItem14);
			dataItem15.DataMember = "DescontoTotal";
			dataItem15.Name = "Desconto Total (%)";
			dataItem15.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Percent;
			dataItem15.NumericFormat.IncludeGroupSeparator = true;
			gridMeasureColumn3.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridMeasureColumn3.AddDataItem("Measure", dataItem15);
			dataItem16.Expression = "Sum([PMC]) - Sum([TotalVenda])";
			dataItem16.Name = "Total Desconto (Valor)";
			dataItem16.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Currency;
			dataItem16.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
			dataItem16.WindowDefinition = gridWindowDefinition1;
			gridMeasureColumn4.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridMeasureColumn4.AddDataItem("Measure", dataItem16);
			dataItem17.DataMember = "TotalVenda";
			dataItem17.Name = "Total Venda (R$)";
			dataItem17.NumericFormat.CurrencyCultureName = "pt-BR";
			dataItem17.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Currency;
			dataItem17.NumericFormat.IncludeGroupSeparator = true;
			dataItem17.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
			gridColumnTotal3.TotalType = DevExpress.DashboardCommon.GridColumnTotalType.Auto;
			gridMeasureColumn5.Totals.AddRange(new DevExpress.DashboardCommon.GridColumnTotal[] {
            gridColumnTotal3});
			gridMeasureColumn5.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridMeasureColumn5.AddDataItem("Measure", dataItem17);
			dataItem18.DataMember = "MargemBruta";
			dataItem18.Name = "Margem Bruta (%)";
			dataItem18.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Percent;
			dataItem18.NumericFormat.IncludeGroupSeparator = true;
			gridColumnTotal4.TotalType = DevExpress.DashboardCommon.GridColumnTotalType.Count;
			gridMeasureColumn6.Totals.AddRange(new DevExpress.DashboardCommon.GridColumnTotal[] {
            gridColumnTotal4});
			gridMeasureColumn6.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridMeasureColumn6.AddDataItem("Measure", dataItem18);
			dataItem19.DataMember = "Lucro";
			dataItem19.Name = "Lucro";
			dataItem19.NumericFormat.CurrencyCultureName = "pt-BR";
			dataItem19.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Currency;
			dataItem19.NumericFormat.IncludeGroupSeparator = true;
			dataItem19.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
			gridMeasureColumn7.Name = "Lucro";
			gridColumnTotal5.TotalType = DevExpress.DashboardCommon.GridColumnTotalType.Auto;
			gridMeasureColumn7.Totals.AddRange(new DevExpress.DashboardCommon.GridColumnTotal[] {
            gridColumnTotal5});
			gridMeasureColumn7.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridMeasureColumn7.AddDataItem("Measure", dataItem19);
			dataItem20.DataMember = "Quantidade";
			dataItem20.Name = "Quantidade";
			dataItem20.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
			dataItem20.NumericFormat.Precision = 0;
			dataItem20.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
			gridMeasureColumn8.Name = "Quantidade";
			gridColumnTotal6.TotalType = DevExpress.DashboardCommon.GridColumnTotalType.Auto;
			gridMeasureColumn8.Totals.AddRange(new DevExpress.DashboardCommon.GridColumnTotal[] {
            gridColumnTotal6});
			gridMeasureColumn8.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
			gridMeasureColumn8.AddDataItem("Measure", dataItem20);
			this.gridDashboardItem1.Columns.AddRange(new DevExpress.DashboardCommon.GridColumnBase[] {
            gridDimensionColumn1,
            gridMeasureColumn1,
            gridMeasureColumn2,
            gridMeasureColumn3,
            gridMeasureColumn4,
            gridMeasureColumn5,
            gridMeasureColumn6,
            gridMeasureColumn7,
            gridMeasureColumn8});
			this.gridDashboardItem1.ComponentName = "gridDashboardItem1";
			this.gridDashboardItem1.DataItemRepository.Clear();
			this.gridDashboardItem1.DataItemRepository.Add(dataItem12, "DataItem0");
			this.gridDashboardItem1.DataItemRepository.Add(dataItem13, "DataItem1");
			this.gridDashboardItem1.DataItemRepository.Add(dataItem14, "DataItem2");
			this.gridDashboardItem1.DataItemRepository.Add(dataItem15, "DataItem3");
			this.gridDashboardItem1.DataItemRepository.Add(dataItem16, "DataItem8");
			this.gridDashboardItem1.DataItemRepository.Add(dataItem17, "DataItem4");
			this.gridDashboardItem1.DataItemRepository.Add(dataItem18, "DataItem5");
			this.gridDashboardItem1.DataItemRepository.Add(dataItem19, "DataItem7");
			this.gridDashboardItem1.DataItemRepository.Add(dataItem20, "DataItem6");
			this.gridDashboardItem1.DataMember = "Query";
			this.gridDashboardItem1.DataSource = this.dashboardSqlDataSource1;
			this.gridDashboardItem1.GridOptions.ColumnWidthMode = DevExpress.DashboardCommon.GridColumnWidthMode.AutoFitToContents;
			this.gridDashboardItem1.GridOptions.EnableBandedRows = true;
			this.gridDashboardItem1.InteractivityOptions.IgnoreMasterFilters = false;
			this.gridDashboardItem1.Name = "DADOS";
			this.gridDashboardItem1.ShowCaption = true;
			// 
			// DashVenda_X_MargemBruta
			// 
			this.DataSources.AddRange(new DevExpress.DashboardCommon.IDashboardDataSource[] {
            this.dashboardSqlDataSource1});
			this.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
            this.gridDashboardItem1,
            this.listBoxDashboardItem1,
            this.rangeFilterDashboardItem1});
			dashboardLayoutItem7.DashboardItem = this.listBoxDashboardItem1;
			dashboardLayoutItem7.Weight = 17.05D;
			dashboardLayoutItem8.DashboardItem = this.rangeFilterDashboardItem1;
			dashboardLayoutItem8.Weight = 10.9D;
			dashboardLayoutItem9.DashboardItem = this.gridDashboardItem1;
			dashboardLayoutItem9.Weight = 72.05D;
			dashboardLayoutGroup1.ChildNodes.AddRange(new DevExpress.DashboardCommon.DashboardLayoutNode[] {
            dashboardLayoutItem7,
            dashboardLayoutItem8,
            dashboardLayoutItem9});
			dashboardLayoutGroup1.DashboardItem = null;
			dashboardLayoutGroup1.Orientation = DevExpress.DashboardCommon.DashboardLayoutGroupOrientation.Horizontal;
			dashboardLayoutGroup1.Weight = 100D;
			this.LayoutRoot = dashboardLayoutGroup1;
			dashboardParameter1.Name = "DataInicial";
			dashboardParameter1.Type = typeof(System.DateTime);
			dashboardParameter1.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			dashboardParameter2.Name = "DataFinal";
			dashboardParameter2.Type = typeof(System.DateTime);
			dashboardParameter2.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.Parameters.AddRange(new DevExpress.DashboardCommon.DashboardParameter[] {
            dashboardParameter1,
            dashboardParameter2});
			this.Title.Text = "ANÁLISE DE VENDAS x MARGEM BRUTA";
			((System.ComponentModel.ISupportInitialize)(dataItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dashboardSqlDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeFilterDashboardItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dataItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDashboardItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.DashboardCommon.DashboardSqlDataSource dashboardSqlDataSource1;
        private DevExpress.DashboardCommon.GridDashboardItem gridDashboardItem1;
        private DevExpress.DashboardCommon.ListBoxDashboardItem listBoxDashboardItem1;
        private DevExpress.DashboardCommon.RangeFilterDashboardItem rangeFilterDashboardItem1;
    }
}
