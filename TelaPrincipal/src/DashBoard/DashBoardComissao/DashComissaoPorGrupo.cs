/*
 * Builds a commission dashboard in which one SQL query, bounded by the DataInicial and DataFinal
 * parameters, feeds four list-box filters, a date range filter and a detail grid. Only the grid
 * leaves IgnoreMasterFilters false, so it is the item that selections elsewhere narrow. The
 * constructor runs InitializeComponent, then sets the connection, timeout and date defaults.
 */
namespace TelaPrincipal.DashBoard.DashBoardComissao {
    using System;
    using System.ComponentModel;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Sql;
    using DevExpress.DashboardCommon;
    using DevExpress.Utils;

    public class DashComissaoPorGrupo : DevExpress.DashboardCommon.Dashboard {

        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created. Later
        /// changes don't reach existing dashboards.
        /// </summary>
        public static string conexao;

        private DevExpress.DashboardCommon.GridDashboardItem gridDashboardItem1;

        private DevExpress.DashboardCommon.ListBoxDashboardItem listBoxDashboardItem1;

        private DevExpress.DashboardCommon.ListBoxDashboardItem listBoxDashboardItem2;

        private DevExpress.DashboardCommon.ListBoxDashboardItem listBoxDashboardItem3;

        private DevExpress.DashboardCommon.ListBoxDashboardItem listBoxDashboardItem4;

        /// <summary>
        /// Its FilterString binds the shown date span to DataInicial and DataFinal, the same
        /// parameters that bound the query.
        /// </summary>
        private DevExpress.DashboardCommon.RangeFilterDashboardItem rangeFilterDashboardItem1;

        private DevExpress.DashboardCommon.DashboardSqlDataSource dashboardSqlDataSource1;

        private System.ComponentModel.IContainer components = null;

        public DashComissaoPorGrupo() {
            // Must run first: it creates the data source and parameters changed below.
            this.InitializeComponent();
            this.dashboardSqlDataSource1.Connection.ConnectionString = conexao;
            this.dashboardSqlDataSource1.ConnectionOptions.CommandTimeout = 120000;
            // Parameters are taken by index. InitializeComponent adds DataInicial before
            // DataFinal, so reordering them swaps these defaults. Opened on the 10th, the range is
            // the 7th to the 10th, both at midnight.
            this.Parameters[0].Value = DateTime.Now.Date.AddDays(-3);
            this.Parameters[1].Value = DateTime.Now.Date;
        }
    
        protected override void Dispose(bool disposing) {
            // Only the designer container is disposed here; base disposal runs in every case.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Query parameters StartDate and EndDate are expressions over the dashboard parameters, so
        /// the query reads their current values; its SQL text and result schema are loaded from the
        /// resources.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.DashboardCommon.Dimension dataItem1 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.Dimension dataItem2 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashComissaoPorGrupo));
            DevExpress.DashboardCommon.Dimension dataItem3 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.Dimension dataItem4 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.Dimension dataItem5 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.Dimension dataItem6 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.Dimension dataItem7 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.Dimension dataItem8 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.Dimension dataItem9 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.Measure measure1 = new DevExpress.DashboardCommon.Measure();
            DevExpress.DashboardCommon.SimpleSeries simpleSeries1 = new DevExpress.DashboardCommon.SimpleSeries();
            DevExpress.DashboardCommon.Dimension dataItem10 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension1 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Dimension dataItem11 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension2 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Dimension dataItem12 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension3 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Dimension dataItem13 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension4 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Dimension dataItem14 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension5 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Dimension dataItem15 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension6 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Dimension dataItem16 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension7 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Dimension dataItem17 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension8 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Measure measure2 = new DevExpress.DashboardCommon.Measure();
            DevExpress.DashboardCommon.GridMeasureColumn measure3 = new DevExpress.DashboardCommon.GridMeasureColumn();
            DevExpress.DashboardCommon.GridColumnTotal gridColumnTotal1 = new DevExpress.DashboardCommon.GridColumnTotal();
            DevExpress.DashboardCommon.Dimension dataItem18 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension9 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Dimension dataItem19 = new DevExpress.DashboardCommon.Dimension();
            DevExpress.DashboardCommon.GridDimensionColumn dimension10 = new DevExpress.DashboardCommon.GridDimensionColumn();
            DevExpress.DashboardCommon.Measure measure4 = new DevExpress.DashboardCommon.Measure();
            DevExpress.DashboardCommon.GridMeasureColumn measure5 = new DevExpress.DashboardCommon.GridMeasureColumn();
            DevExpress.DashboardCommon.GridColumnTotal gridColumnTotal2 = new DevExpress.DashboardCommon.GridColumnTotal();
            DevExpress.DashboardCommon.DashboardLayoutGroup dashboardLayoutGroup1 = new DevExpress.DashboardCommon.DashboardLayoutGroup();
            DevExpress.DashboardCommon.DashboardLayoutGroup dashboardLayoutGroup2 = new DevExpress.DashboardCommon.DashboardLayoutGroup();
            DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem1 = new DevExpress.DashboardCommon.DashboardLayoutItem();
            DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem2 = new DevExpress.DashboardCommon.DashboardLayoutItem();
            DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem3 = new DevExpress.DashboardCommon.DashboardLayoutItem();
            DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem4 = new DevExpress.DashboardCommon.DashboardLayoutItem();
            DevExpress.DashboardCommon.DashboardLayoutGroup dashboardLayoutGroup3 = new DevExpress.DashboardCommon.DashboardLayoutGroup();
            DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem5 = new DevExpress.DashboardCommon.DashboardLayoutItem();
            DevExpress.DashboardCommon.DashboardLayoutItem dashboardLayoutItem6 = new DevExpress.DashboardCommon.DashboardLayoutItem();
            DevExpress.DashboardCommon.DashboardParameter dashboardParameter1 = new DevExpress.DashboardCommon.DashboardParameter();
            DevExpress.DashboardCommon.DashboardParameter dashboardParameter2 = new DevExpress.DashboardCommon.DashboardParameter();
            this.listBoxDashboardItem1 = new DevExpress.DashboardCommon.ListBoxDashboardItem();
            this.dashboardSqlDataSource1 = new DevExpress.DashboardCommon.DashboardSqlDataSource();
            this.listBoxDashboardItem3 = new DevExpress.DashboardCommon.ListBoxDashboardItem();
            this.listBoxDashboardItem2 = new DevExpress.DashboardCommon.ListBoxDashboardItem();
            this.listBoxDashboardItem4 = new DevExpress.DashboardCommon.ListBoxDashboardItem();
            this.rangeFilterDashboardItem1 = new DevExpress.DashboardCommon.RangeFilterDashboardItem();
            this.gridDashboardItem1 = new DevExpress.DashboardCommon.GridDashboardItem();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardSqlDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeFilterDashboardItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measure1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDashboardItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measure4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // listBoxDashboardItem1
            // 
            this.listBoxDashboardItem1.ComponentName = "listBoxDashboardItem1";
            dataItem1.DataMember = "CodEmpresa";
            dataItem1.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
            dataItem1.NumericFormat.Precision = 0;
            dataItem1.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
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
            this.listBoxDashboardItem1.Name = "LOJAS";
            this.listBoxDashboardItem1.ShowCaption = true;
            // 
            // dashboardSqlDataSource1
            // 
            this.dashboardSqlDataSource1.ComponentName = "dashboardSqlDataSource1";
            this.dashboardSqlDataSource1.ConnectionName = "localhost_Connection";
            this.dashboardSqlDataSource1.Name = "SQL Data Source 1";
            customSqlQuery1.Name = "Query";
            queryParameter1.Name = "StartDate";
            queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter1.Value = new DevExpress.DataAccess.Expression("?DataInicial", typeof(DateTime));
            queryParameter2.Name = "EndDate";
            queryParameter2.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter2.Value = new DevExpress.DataAccess.Expression("?DataFinal", typeof(DateTime));
            customSqlQuery1.Parameters.Add(queryParameter1);
            customSqlQuery1.Parameters.Add(queryParameter2);
            customSqlQuery1.Sql = resources.GetString("customSqlQuery1.Sql");
            this.dashboardSqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            customSqlQuery1});
            this.dashboardSqlDataSource1.ResultSchemaSerializable = resources.GetString("dashboardSqlDataSource1.ResultSchemaSerializable");
            // 
            // listBoxDashboardItem3
            // 
            this.listBoxDashboardItem3.ComponentName = "listBoxDashboardItem3";
            dataItem3.DataMember = "CodVendedor";
            dataItem3.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
            dataItem3.NumericFormat.Precision = 0;
            dataItem3.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            dataItem4.DataMember = "NomeVendedor";
            this.listBoxDashboardItem3.DataItemRepository.Clear();
            this.listBoxDashboardItem3.DataItemRepository.Add(dataItem3, "DataItem0");
            this.listBoxDashboardItem3.DataItemRepository.Add(dataItem4, "DataItem1");
            this.listBoxDashboardItem3.DataMember = "Query";
            this.listBoxDashboardItem3.DataSource = this.dashboardSqlDataSource1;
            this.listBoxDashboardItem3.FilterDimensions.AddRange(new DevExpress.DashboardCommon.Dimension[] {
            dataItem3,
            dataItem4});
            this.listBoxDashboardItem3.InteractivityOptions.IgnoreMasterFilters = true;
            this.listBoxDashboardItem3.Name = "VENDEDORES";
            this.listBoxDashboardItem3.ShowCaption = true;
            // 
            // listBoxDashboardItem2
            // 
            this.listBoxDashboardItem2.ComponentName = "listBoxDashboardItem2";
            dataItem5.DataMember = "CodPrecificacao";
            dataItem5.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
            dataItem5.NumericFormat.Precision = 0;
            dataItem5.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            dataItem6.DataMember = "DescricaoPrecificacao";
            this.listBoxDashboardItem2.DataItemRepository.Clear();
            this.listBoxDashboardItem2.DataItemRepository.Add(dataItem5, "DataItem0");
            this.listBoxDashboardItem2.DataItemRepository.Add(dataItem6, "DataItem1");
            this.listBoxDashboardItem2.DataMember = "Query";
            this.listBoxDashboardItem2.DataSource = this.dashboardSqlDataSource1;
            this.listBoxDashboardItem2.FilterDimensions.AddRange(new DevExpress.DashboardCommon.Dimension[] {
            dataItem5,
            dataItem6});
            this.listBoxDashboardItem2.InteractivityOptions.IgnoreMasterFilters = true;
            this.listBoxDashboardItem2.Name = "PRECIFICAÇÕES";
            this.listBoxDashboardItem2.ShowCaption = true;
            // 
            // listBoxDashboardItem4
            // 
            this.listBoxDashboardItem4.ComponentName = "listBoxDashboardItem4";
            dataItem7.DataMember = "CodGrupoComissao";
            dataItem7.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
            dataItem7.NumericFormat.Precision = 0;
            dataItem7.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            dataItem8.DataMember = "DescricaoGrupoComissao";
            this.listBoxDashboardItem4.DataItemRepository.Clear();
            this.listBoxDashboardItem4.DataItemRepository.Add(dataItem7, "DataItem0");
            this.listBoxDashboardItem4.DataItemRepository.Add(dataItem8, "DataItem1");
            this.listBoxDashboardItem4.DataMember = "Query";
            this.listBoxDashboardItem4.DataSource = this.dashboardSqlDataSource1;
            this.listBoxDashboardItem4.FilterDimensions.AddRange(new DevExpress.DashboardCommon.Dimension[] {
            dataItem7,
            dataItem8});
            this.listBoxDashboardItem4.InteractivityOptions.IgnoreMasterFilters = true;
            this.listBoxDashboardItem4.Name = "GRUPO COMISSÕES";
            this.listBoxDashboardItem4.ShowCaption = true;
            // 
            // rangeFilterDashboardItem1
            // 
            dataItem9.DataMember = "DataHora";
            dataItem9.DateTimeGroupInterval = DevExpress.DashboardCommon.DateTimeGroupInterval.DayMonthYear;
            this.rangeFilterDashboardItem1.Argument = dataItem9;
            this.rangeFilterDashboardItem1.ComponentName = "rangeFilterDashboardItem1";
            measure1.DataMember = "TotalVenda";
            this.rangeFilterDashboardItem1.DataItemRepository.Clear();
            this.rangeFilterDashboardItem1.DataItemRepository.Add(measure1, "DataItem0");
            this.rangeFilterDashboardItem1.DataItemRepository.Add(dataItem9, "DataItem1");
            this.rangeFilterDashboardItem1.DataMember = "Query";
            this.rangeFilterDashboardItem1.DataSource = this.dashboardSqlDataSource1;
            this.rangeFilterDashboardItem1.FilterString = "[DataItem1] Between(?DataInicial, ?DataFinal)";
            this.rangeFilterDashboardItem1.InteractivityOptions.IgnoreMasterFilters = true;
            this.rangeFilterDashboardItem1.Name = "FILTROS";
            simpleSeries1.SeriesType = DevExpress.DashboardCommon.SimpleSeriesType.Line;
            simpleSeries1.AddDataItem("Value", measure1);
            this.rangeFilterDashboardItem1.Series.AddRange(new DevExpress.DashboardCommon.SimpleSeries[] {
            simpleSeries1});
            this.rangeFilterDashboardItem1.ShowCaption = false;
            dataItem10.DataMember = "CodEmpresa";
            dataItem10.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
            dataItem10.NumericFormat.Precision = 0;
            dataItem10.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            dimension1.Name = "COD EMPRESA";
            dimension1.Weight = 100D;
            dimension1.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.FitToContent;
            dimension1.AddDataItem("Dimension", dataItem10);
            dataItem11.DataMember = "RazaoSocial";
            dimension2.Name = "RAZAO SOCIAL";
            dimension2.Weight = 77.272727272727266D;
            dimension2.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension2.AddDataItem("Dimension", dataItem11);
            dataItem12.DataMember = "CodVendedor";
            dataItem12.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
            dataItem12.NumericFormat.Precision = 0;
            dataItem12.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            dimension3.Name = "CODVENDEDOR";
            dimension3.Weight = 77.479338842975203D;
            dimension3.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension3.AddDataItem("Dimension", dataItem12);
            dataItem13.DataMember = "NomeVendedor";
            dimension4.Name = "NOME VENDEDOR";
            dimension4.Weight = 77.704733283245684D;
            dimension4.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension4.AddDataItem("Dimension", dataItem13);
            dataItem14.DataMember = "CodPrecificacao";
            dataItem14.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
            dataItem14.NumericFormat.Precision = 0;
            dataItem14.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            dimension5.Name = "COD PRECIFICAÇÃO";
            dimension5.Weight = 77.9506181271771D;
            dimension5.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension5.AddDataItem("Dimension", dataItem14);
            dataItem15.DataMember = "DescricaoPrecificacao";
            dimension6.Name = "PRECIFICAÇÃO";
            dimension6.Weight = 78.218856138738658D;
            dimension6.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension6.AddDataItem("Dimension", dataItem15);
            dataItem16.DataMember = "CodGrupoComissao";
            dataItem16.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Number;
            dataItem16.NumericFormat.Precision = 0;
            dataItem16.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            dimension7.Name = "COD GRUPO COMISSÃO";
            dimension7.Weight = 78.511479424078535D;
            dimension7.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension7.AddDataItem("Dimension", dataItem16);
            dataItem17.DataMember = "DescricaoGrupoComissao";
            dimension8.Name = "GRUPO COMISSAO";
            dimension8.Weight = 78.830704826267488D;
            dimension8.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension8.AddDataItem("Dimension", dataItem17);
            measure2.DataMember = "TotalVenda";
            measure2.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Currency;
            measure2.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            measure3.Name = "TOTAL VENDA";
            gridColumnTotal1.TotalType = DevExpress.DashboardCommon.GridColumnTotalType.Auto;
            measure3.Totals.AddRange(new DevExpress.DashboardCommon.GridColumnTotal[] {
            gridColumnTotal1});
            measure3.Weight = 79.178950719564537D;
            measure3.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            measure3.AddDataItem("Measure", measure2);
            dataItem18.DataMember = "FaixaDescPerc";
            dataItem18.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Percent;
            dimension9.Name = "FAIXA DESCONTO";
            dimension9.Weight = 79.558855330434041D;
            dimension9.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension9.AddDataItem("Dimension", dataItem18);
            dataItem19.DataMember = "PorcentagemComissao";
            dataItem19.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Percent;
            dimension10.Name = "PORCENTAGEM COMISSÃO";
            dimension10.Weight = 79.973296724109873D;
            dimension10.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            dimension10.AddDataItem("Dimension", dataItem19);
            measure4.DataMember = "Comissao";
            measure4.NumericFormat.FormatType = DevExpress.DashboardCommon.DataItemNumericFormatType.Currency;
            measure4.NumericFormat.Unit = DevExpress.DashboardCommon.DataItemNumericUnit.Ones;
            measure5.Name = "COMISSÃO";
            gridColumnTotal2.TotalType = DevExpress.DashboardCommon.GridColumnTotalType.Auto;
            measure5.Totals.AddRange(new DevExpress.DashboardCommon.GridColumnTotal[] {
            gridColumnTotal2});
            measure5.Weight = 80.425414608119869D;
            measure5.WidthType = DevExpress.DashboardCommon.GridColumnFixedWidthType.Weight;
            measure5.AddDataItem("Measure", measure4);
            this.gridDashboardItem1.Columns.AddRange(new DevExpress.DashboardCommon.GridColumnBase[] {
            dimension1,
            dimension2,
            dimension3,
            dimension4,
            dimension5,
            dimension6,
            dimension7,
            dimension8,
            measure3,
            dimension9,
            dimension10,
            measure5});
            this.gridDashboardItem1.ComponentName = "gridDashboardItem1";
            this.gridDashboardItem1.DataItemRepository.Clear();
            this.gridDashboardItem1.DataItemRepository.Add(dataItem10, "DataItem0");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem11, "DataItem1");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem12, "DataItem2");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem13, "DataItem3");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem14, "DataItem4");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem15, "DataItem5");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem16, "DataItem6");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem17, "DataItem7");
            this.gridDashboardItem1.DataItemRepository.Add(measure2, "DataItem8");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem18, "DataItem9");
            this.gridDashboardItem1.DataItemRepository.Add(dataItem19, "DataItem10");
            this.gridDashboardItem1.DataItemRepository.Add(measure4, "DataItem11");
            this.gridDashboardItem1.DataMember = "Query";
            this.gridDashboardItem1.DataSource = this.dashboardSqlDataSource1;
            this.gridDashboardItem1.GridOptions.ColumnWidthMode = DevExpress.DashboardCommon.GridColumnWidthMode.AutoFitToContents;
            this.gridDashboardItem1.InteractivityOptions.IgnoreMasterFilters = false;
            this.gridDashboardItem1.Name = "DADOS";
            this.gridDashboardItem1.ShowCaption = true;
            // 
            // DashComissaoPorGrupo
            // 
            this.DataSources.AddRange(new DevExpress.DashboardCommon.IDashboardDataSource[] {
            this.dashboardSqlDataSource1});
            this.Items.AddRange(new DevExpress.DashboardCommon.DashboardItem[] {
            this.gridDashboardItem1,
            this.listBoxDashboardItem1,
            this.listBoxDashboardItem2,
            this.listBoxDashboardItem3,
            this.listBoxDashboardItem4,
            this.rangeFilterDashboardItem1});
            dashboardLayoutItem1.DashboardItem = this.listBoxDashboardItem1;
            dashboardLayoutItem1.Weight = 25.019186492709134D;
            dashboardLayoutItem2.DashboardItem = this.listBoxDashboardItem3;
            dashboardLayoutItem2.Weight = 24.865694551036067D;
            dashboardLayoutItem3.DashboardItem = this.listBoxDashboardItem2;
            dashboardLayoutItem3.Weight = 25.019186492709134D;
            dashboardLayoutItem4.DashboardItem = this.listBoxDashboardItem4;
            dashboardLayoutItem4.Weight = 25.095932463545665D;
            dashboardLayoutGroup1.ChildNodes.AddRange(new DevExpress.DashboardCommon.DashboardLayoutNode[] {
            dashboardLayoutItem1,
            dashboardLayoutItem2,
            dashboardLayoutItem3,
            dashboardLayoutItem4});
            dashboardLayoutGroup1.DashboardItem = null;
            dashboardLayoutGroup1.Weight = 32.415902140672785D;
            dashboardLayoutItem5.DashboardItem = this.rangeFilterDashboardItem1;
            dashboardLayoutItem5.Weight = 11.764705882352942D;
            dashboardLayoutItem6.DashboardItem = this.gridDashboardItem1;
            dashboardLayoutItem6.Weight = 88.235294117647058D;
            dashboardLayoutGroup2.ChildNodes.AddRange(new DevExpress.DashboardCommon.DashboardLayoutNode[] {
            dashboardLayoutItem5,
            dashboardLayoutItem6});
            dashboardLayoutGroup2.DashboardItem = null;
            dashboardLayoutGroup2.Orientation = DevExpress.DashboardCommon.DashboardLayoutGroupOrientation.Vertical;
            dashboardLayoutGroup2.Weight = 67.584097859327219D;
            dashboardLayoutGroup3.ChildNodes.AddRange(new DevExpress.DashboardCommon.DashboardLayoutNode[] {
            dashboardLayoutGroup1,
            dashboardLayoutGroup2});
            dashboardLayoutGroup3.DashboardItem = null;
            dashboardLayoutGroup3.Orientation = DevExpress.DashboardCommon.DashboardLayoutGroupOrientation.Vertical;
            dashboardLayoutGroup3.Weight = 100D;
            this.LayoutRoot = dashboardLayoutGroup3;
            dashboardParameter1.Name = "DataInicial";
            dashboardParameter1.Type = typeof(DateTime);
            dashboardParameter1.Value = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            dashboardParameter2.Name = "DataFinal";
            dashboardParameter2.Type = typeof(DateTime);
            dashboardParameter2.Value = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.Parameters.AddRange(new DevExpress.DashboardCommon.DashboardParameter[] {
            dashboardParameter1,
            dashboardParameter2});
            this.Title.ShowMasterFilterState = false;
            this.Title.Text = "COMISSÃO POR GRUPO ANALÍTICO";
            ((System.ComponentModel.ISupportInitialize)(dataItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardSqlDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measure1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeFilterDashboardItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measure4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDashboardItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
