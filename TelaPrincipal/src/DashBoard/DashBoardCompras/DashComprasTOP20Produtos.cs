/*
 * Builds a dashboard of the twenty most-purchased products from one custom SQL query, shown as a
 * chart and a grid that both respond to a store list box. The date parameter DataInicial feeds the
 * query's startDate.
 */
using System;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.Sql;

namespace TelaPrincipal.DashBoard.DashBoardCompras
{
    public class DashComprasTOP20Produtos : Dashboard
    {
        /// <summary>
        /// Must be assigned before construction, because the constructor copies it into the data
        /// source's connection string.
        /// </summary>
        public static String conexao;

        private DashboardSqlDataSource dashboardSqlDataSource1;
        private GridDashboardItem gridDashboardItem1;
        private ListBoxDashboardItem listBoxDashboardItem1;
        private ChartDashboardItem chartDashboardItem2;
        private System.ComponentModel.IContainer components = null;

        public DashComprasTOP20Produtos()
        {

            InitializeComponent();
            dashboardSqlDataSource1.Connection.ConnectionString = conexao;
            // Replaces the designer default date with a date three days back, so a run on the 10th
            // queries from the 7th.
            this.Parameters.FindFirst(p => p.Name == "DataInicial").Value = DateTime.Now.Date.AddDays(-3);
        }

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
            Dimension dimension1 = new Dimension();
            Dimension dimension2 = new Dimension();
            CalculatedField calculatedField1 = new CalculatedField();
            CustomSqlQuery customSqlQuery1 = new CustomSqlQuery();
            QueryParameter queryParameter1 = new QueryParameter();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashComprasTOP20Produtos));
            Dimension dimension3 = new Dimension();
            Measure measure1 = new Measure();
            ChartPane chartPane1 = new ChartPane();
            SimpleSeries simpleSeries1 = new SimpleSeries();
            Measure measure2 = new Measure();
            GridMeasureColumn gridMeasureColumn1 = new GridMeasureColumn();
            Dimension dimension4 = new Dimension();
            GridDimensionColumn gridDimensionColumn1 = new GridDimensionColumn();
            Dimension dimension5 = new Dimension();
            Measure measure3 = new Measure();
            GridDimensionColumn gridDimensionColumn2 = new GridDimensionColumn();
            Dimension dimension6 = new Dimension();
            GridDimensionColumn gridDimensionColumn3 = new GridDimensionColumn();
            Dimension dimension7 = new Dimension();
            GridDimensionColumn gridDimensionColumn4 = new GridDimensionColumn();
            GridMeasureColumn gridMeasureColumn2 = new GridMeasureColumn();
            GridColumnTotal gridColumnTotal1 = new GridColumnTotal();
            Measure measure4 = new Measure();
            GridMeasureColumn gridMeasureColumn3 = new GridMeasureColumn();
            Measure measure5 = new Measure();
            GridMeasureColumn gridMeasureColumn4 = new GridMeasureColumn();
            GridColumnTotal gridColumnTotal2 = new GridColumnTotal();
            Dimension dimension8 = new Dimension();
            GridDimensionColumn gridDimensionColumn5 = new GridDimensionColumn();
            GridItemFormatRule gridItemFormatRule1 = new GridItemFormatRule();
            FormatConditionTopBottom formatConditionTopBottom1 = new FormatConditionTopBottom();
            IconSettings iconSettings1 = new IconSettings();
            DashboardLayoutGroup dashboardLayoutGroup1 = new DashboardLayoutGroup();
            DashboardLayoutItem dashboardLayoutItem1 = new DashboardLayoutItem();
            DashboardLayoutGroup dashboardLayoutGroup2 = new DashboardLayoutGroup();
            DashboardLayoutItem dashboardLayoutItem2 = new DashboardLayoutItem();
            DashboardLayoutItem dashboardLayoutItem3 = new DashboardLayoutItem();
            DashboardParameter dashboardParameter1 = new DashboardParameter();
            this.listBoxDashboardItem1 = new ListBoxDashboardItem();
            this.dashboardSqlDataSource1 = new DashboardSqlDataSource();
            this.chartDashboardItem2 = new ChartDashboardItem();
            this.gridDashboardItem1 = new GridDashboardItem();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dimension1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dimension2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardSqlDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDashboardItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dimension3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measure1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDashboardItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dimension4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dimension5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measure3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dimension6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dimension7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measure4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(measure5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dimension8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // listBoxDashboardItem1
            // 
            this.listBoxDashboardItem1.ComponentName = "listBoxDashboardItem1";
            dimension1.DataMember = "CodEmpresa";
            dimension2.DataMember = "Razao";
            this.listBoxDashboardItem1.DataItemRepository.Clear();
            this.listBoxDashboardItem1.DataItemRepository.Add(dimension1, "DataItem0");
            this.listBoxDashboardItem1.DataItemRepository.Add(dimension2, "DataItem1");
            this.listBoxDashboardItem1.DataMember = "Query";
            this.listBoxDashboardItem1.DataSource = this.dashboardSqlDataSource1;
            this.listBoxDashboardItem1.EnableSearch = true;
            this.listBoxDashboardItem1.FilterDimensions.AddRange(new Dimension[] {
            dimension1,
            dimension2});
            this.listBoxDashboardItem1.InteractivityOptions.IgnoreMasterFilters = true;
            this.listBoxDashboardItem1.Name = "FILTROS";
            this.listBoxDashboardItem1.ShowCaption = true;
            // 
            // dashboardSqlDataSource1
            // 
            calculatedField1.DataMember = "Query";
            calculatedField1.Expression = "Sum([TotalProduto]) / Sum([QuantidadeCompra])";
            calculatedField1.Name = "Calculated Field 1";
            this.dashboardSqlDataSource1.CalculatedFields.AddRange(new CalculatedField[] {
            calculatedField1});
            this.dashboardSqlDataSource1.ComponentName = "dashboardSqlDataSource1";
            this.dashboardSqlDataSource1.ConnectionName = "localhost_CYRARIX_Connection";
            this.dashboardSqlDataSource1.Name = "SQL Data Source 1";
            customSqlQuery1.Name = "Query";
            queryParameter1.Name = "startDate";
            queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter1.Value = new DevExpress.DataAccess.Expression("?DataInicial", typeof(DateTime));
            customSqlQuery1.Parameters.Add(queryParameter1);
            customSqlQuery1.Sql = resources.GetString("customSqlQuery1.Sql");
            this.dashboardSqlDataSource1.Queries.AddRange(new SqlQuery[] {
            customSqlQuery1});
            this.dashboardSqlDataSource1.ResultSchemaSerializable = resources.GetString("dashboardSqlDataSource1.ResultSchemaSerializable");
            // 
            // chartDashboardItem2
            // 
            dimension3.DataMember = "DescricaoProduto";
            dimension3.SortOrder = DimensionSortOrder.Descending;
            dimension3.TopNOptions.Count = 20;
            dimension3.TopNOptions.Enabled = true;
            measure1.DataMember = "QuantidadeCompra";
            measure1.Name = "Quantidade Compra (un)";
            measure1.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            measure1.NumericFormat.IncludeGroupSeparator = true;
            measure1.NumericFormat.Precision = 0;
            measure1.NumericFormat.Unit = DataItemNumericUnit.Ones;
            dimension3.TopNOptions.Measure = measure1;
            this.chartDashboardItem2.Arguments.AddRange(new Dimension[] {
            dimension3});
            this.chartDashboardItem2.AxisX.TitleVisible = false;
            this.chartDashboardItem2.ComponentName = "chartDashboardItem2";
            this.chartDashboardItem2.DataItemRepository.Clear();
            this.chartDashboardItem2.DataItemRepository.Add(measure1, "DataItem0");
            this.chartDashboardItem2.DataItemRepository.Add(dimension3, "DataItem1");
            this.chartDashboardItem2.DataMember = "Query";
            this.chartDashboardItem2.DataSource = this.dashboardSqlDataSource1;
            this.chartDashboardItem2.InteractivityOptions.IgnoreMasterFilters = false;
            this.chartDashboardItem2.Name = "QUANTIDADE POR PRODUTO";
            chartPane1.Name = "Pane 1";
            chartPane1.PrimaryAxisY.AlwaysShowZeroLevel = true;
            chartPane1.PrimaryAxisY.ShowGridLines = true;
            chartPane1.PrimaryAxisY.TitleVisible = true;
            chartPane1.SecondaryAxisY.AlwaysShowZeroLevel = true;
            chartPane1.SecondaryAxisY.ShowGridLines = false;
            chartPane1.SecondaryAxisY.TitleVisible = true;
            simpleSeries1.AddDataItem("Value", measure1);
            chartPane1.Series.AddRange(new ChartSeries[] {
            simpleSeries1});
            this.chartDashboardItem2.Panes.AddRange(new ChartPane[] {
            chartPane1});
            this.chartDashboardItem2.ShowCaption = true;
            // 
            // gridDashboardItem1
            // 
            measure2.DataMember = "CodEmpresa";
            measure2.Name = "Cód. Loja";
            gridMeasureColumn1.WidthType = GridColumnFixedWidthType.Weight;
            gridMeasureColumn1.AddDataItem("Measure", measure2);
            dimension4.DataMember = "Razao";
            dimension4.Name = "Loja";
            gridDimensionColumn1.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn1.AddDataItem("Dimension", dimension4);
            dimension5.DataMember = "CodProduto";
            dimension5.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            dimension5.NumericFormat.Precision = 0;
            dimension5.NumericFormat.Unit = DataItemNumericUnit.Ones;
            dimension5.SortOrder = DimensionSortOrder.Descending;
            dimension5.TopNOptions.Count = 20;
            dimension5.TopNOptions.Enabled = true;
            measure3.DataMember = "QuantidadeCompra";
            measure3.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            measure3.NumericFormat.IncludeGroupSeparator = true;
            measure3.NumericFormat.Precision = 0;
            measure3.NumericFormat.Unit = DataItemNumericUnit.Ones;
            dimension5.TopNOptions.Measure = measure3;
            gridDimensionColumn2.Name = "Cód. Produto";
            gridDimensionColumn2.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn2.AddDataItem("Dimension", dimension5);
            dimension6.DataMember = "DescricaoProduto";
            dimension6.Name = "Produto";
            dimension6.SortByMeasure = measure3;
            gridDimensionColumn3.Name = "Descrição Produto";
            gridDimensionColumn3.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn3.AddDataItem("Dimension", dimension6);
            dimension7.DataMember = "Descricao";
            dimension7.Name = "Linha";
            gridDimensionColumn4.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn4.AddDataItem("Dimension", dimension7);
            gridMeasureColumn2.Name = "Qtd. Compra (un)";
            gridColumnTotal1.TotalType = GridColumnTotalType.Sum;
            gridMeasureColumn2.Totals.AddRange(new GridColumnTotal[] {
            gridColumnTotal1});
            gridMeasureColumn2.WidthType = GridColumnFixedWidthType.Weight;
            gridMeasureColumn2.AddDataItem("Measure", measure3);
            measure4.DataMember = "Calculated Field 1";
            measure4.Name = "Custo Unitário (R$)";
            measure4.NumericFormat.CurrencyCultureName = "pt-BR";
            measure4.NumericFormat.FormatType = DataItemNumericFormatType.Currency;
            measure4.NumericFormat.IncludeGroupSeparator = true;
            measure4.NumericFormat.Unit = DataItemNumericUnit.Ones;
            gridMeasureColumn3.WidthType = GridColumnFixedWidthType.Weight;
            gridMeasureColumn3.AddDataItem("Measure", measure4);
            measure5.DataMember = "TotalProduto";
            measure5.NumericFormat.CurrencyCultureName = "pt-BR";
            measure5.NumericFormat.FormatType = DataItemNumericFormatType.Currency;
            measure5.NumericFormat.IncludeGroupSeparator = true;
            measure5.NumericFormat.Unit = DataItemNumericUnit.Ones;
            gridMeasureColumn4.Name = "Total Produto (R$)";
            gridColumnTotal2.TotalType = GridColumnTotalType.Sum;
            gridMeasureColumn4.Totals.AddRange(new GridColumnTotal[] {
            gridColumnTotal2});
            gridMeasureColumn4.WidthType = GridColumnFixedWidthType.Weight;
            gridMeasureColumn4.AddDataItem("Measure", measure5);
            dimension8.DataMember = "rank_produto";
            dimension8.Name = "Posição";
            gridDimensionColumn5.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn5.AddDataItem("Dimension", dimension8);
            this.gridDashboardItem1.Columns.AddRange(new GridColumnBase[] {
            gridMeasureColumn1,
            gridDimensionColumn1,
            gridDimensionColumn2,
            gridDimensionColumn3,
            gridDimensionColumn4,
            gridMeasureColumn2,
            gridMeasureColumn3,
            gridMeasureColumn4,
            gridDimensionColumn5});
            this.gridDashboardItem1.ComponentName = "gridDashboardItem1";
            this.gridDashboardItem1.DataItemRepository.Clear();
            this.gridDashboardItem1.DataItemRepository.Add(measure5, "DataItem4");
            this.gridDashboardItem1.DataItemRepository.Add(dimension5, "DataItem0");
            this.gridDashboardItem1.DataItemRepository.Add(measure3, "DataItem2");
            this.gridDashboardItem1.DataItemRepository.Add(dimension6, "DataItem1");
            this.gridDashboardItem1.DataItemRepository.Add(measure4, "DataItem3");
            this.gridDashboardItem1.DataItemRepository.Add(dimension7, "DataItem5");
            this.gridDashboardItem1.DataItemRepository.Add(dimension4, "DataItem6");
            this.gridDashboardItem1.DataItemRepository.Add(measure2, "DataItem7");
            this.gridDashboardItem1.DataItemRepository.Add(dimension8, "DataItem8");
            this.gridDashboardItem1.DataMember = "Query";
            this.gridDashboardItem1.DataSource = this.dashboardSqlDataSource1;
            this.gridDashboardItem1.FilterString = "";
            formatConditionTopBottom1.Rank = new decimal(new int[] {
            20,
            0,
            0,
            0});
            formatConditionTopBottom1.RankType = DashboardFormatConditionValueType.Number;
            iconSettings1.IconType = FormatConditionIconType.RatingFullGrayStar;
            formatConditionTopBottom1.StyleSettings = iconSettings1;
            formatConditionTopBottom1.TopBottom = DashboardFormatConditionTopBottomType.Bottom;
            gridItemFormatRule1.Condition = formatConditionTopBottom1;
            gridItemFormatRule1.DataItem = dimension8;
            gridItemFormatRule1.Name = "FormatRule 1";
            this.gridDashboardItem1.FormatRules.AddRange(new GridItemFormatRule[] {
            gridItemFormatRule1});
            this.gridDashboardItem1.GridOptions.EnableBandedRows = true;
            this.gridDashboardItem1.InteractivityOptions.IgnoreMasterFilters = false;
            this.gridDashboardItem1.Name = "DADOS";
            this.gridDashboardItem1.ShowCaption = true;
            // 
            // DashComprasTOP20Produtos
            // 
            this.DataSources.AddRange(new IDashboardDataSource[] {
            this.dashboardSqlDataSource1});
            this.Items.AddRange(new DashboardItem[] {
            this.gridDashboardItem1,
            this.listBoxDashboardItem1,
            this.chartDashboardItem2});
            dashboardLayoutItem1.DashboardItem = this.listBoxDashboardItem1;
            dashboardLayoutItem1.Weight = 19.81566820276498D;
            dashboardLayoutItem2.DashboardItem = this.chartDashboardItem2;
            dashboardLayoutItem2.Weight = 50.06570302233903D;
            dashboardLayoutItem3.DashboardItem = this.gridDashboardItem1;
            dashboardLayoutItem3.Weight = 49.93429697766097D;
            dashboardLayoutGroup2.ChildNodes.AddRange(new DashboardLayoutNode[] {
            dashboardLayoutItem2,
            dashboardLayoutItem3});
            dashboardLayoutGroup2.DashboardItem = null;
            dashboardLayoutGroup2.Weight = 68.81720430107526D;
            dashboardLayoutGroup1.ChildNodes.AddRange(new DashboardLayoutNode[] {
            dashboardLayoutItem1,
            dashboardLayoutGroup2});
            dashboardLayoutGroup1.DashboardItem = null;
            dashboardLayoutGroup1.Orientation = DashboardLayoutGroupOrientation.Horizontal;
            this.LayoutRoot = dashboardLayoutGroup1;
            dashboardParameter1.Description = "Data Inicial";
            dashboardParameter1.Name = "DataInicial";
            dashboardParameter1.Type = typeof(DateTime);
            dashboardParameter1.Value = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.Parameters.AddRange(new DashboardParameter[] {
            dashboardParameter1});
            this.Title.Text = "TOP 20 PRODUTOS COMPRADOS";
            ((System.ComponentModel.ISupportInitialize)(dimension1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dimension2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxDashboardItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardSqlDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measure1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dimension3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDashboardItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dimension4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measure3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dimension5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dimension6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dimension7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measure4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(measure5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dimension8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDashboardItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
