/*
 * Builds a DevExpress dashboard over a single custom SQL query, whose text is kept in resources.
 * Its rows feed a grid with totals, list boxes for stores, sellers and pricings, and a date range
 * filter. The query's StartDate and EndDate are bound to the dashboard parameters DataInicial and
 * DataFinal, which the constructor sets after InitializeComponent.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;
using DevExpress.DashboardCommon;



#pragma warning disable CS0168 // A variável está declarada, mas nunca é usada

#endregion

namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    public class DashComPorPrecRecConvDataBaixaUltSessentaDiasProduto : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Shared by every instance; assign it before constructing, because the constructor copies
        /// it into the data source.
        /// </summary>
        public static string conexao;
        private GridDashboardItem gridDashboardItem1;
        private ListBoxDashboardItem listBoxDashboardItem1;
        private ListBoxDashboardItem listBoxDashboardItem2;
        private ListBoxDashboardItem listBoxDashboardItem3;
        private RangeFilterDashboardItem rangeFilterDashboardItem1;
        private DashboardSqlDataSource dashboardSqlDataSource1;
        private System.ComponentModel.IContainer components = null;

        public DashComPorPrecRecConvDataBaixaUltSessentaDiasProduto()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the data source.
            dashboardSqlDataSource1.Connection.ConnectionString = conexao;
            dashboardSqlDataSource1.ConnectionOptions.CommandTimeout = 120000;

            // Index 0 is DataInicial and index 1 is DataFinal, following the AddRange order, so
            // the window runs from three days before today through today.
            Parameters[0].Value = DateTime.Now.Date.AddDays(-3);
            Parameters[1].Value = DateTime.Now.Date;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Dimension dimension1 = new Dimension();
            Dimension dimension2 = new Dimension();
            CustomSqlQuery customSqlQuery1 = new CustomSqlQuery();
            QueryParameter queryParameter1 = new QueryParameter();
            QueryParameter queryParameter2 = new QueryParameter();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DashComPorPrecRecConvDataBaixaUltSessentaDiasProduto));
            Dimension dimension3 = new Dimension();
            Dimension dimension4 = new Dimension();
            Dimension dimension5 = new Dimension();
            Dimension dimension6 = new Dimension();
            Dimension dimension7 = new Dimension();
            Measure measure1 = new Measure();
            SimpleSeries simpleSeries1 = new SimpleSeries();
            Dimension dimension8 = new Dimension();
            GridDimensionColumn gridDimensionColumn1 = new GridDimensionColumn();
            Dimension dimension9 = new Dimension();
            GridDimensionColumn gridDimensionColumn2 = new GridDimensionColumn();
            Dimension dimension10 = new Dimension();
            GridDimensionColumn gridDimensionColumn3 = new GridDimensionColumn();
            Dimension dimension11 = new Dimension();
            GridDimensionColumn gridDimensionColumn4 = new GridDimensionColumn();
            Dimension dimension12 = new Dimension();
            GridDimensionColumn gridDimensionColumn5 = new GridDimensionColumn();
            Dimension dimension13 = new Dimension();
            GridDimensionColumn gridDimensionColumn6 = new GridDimensionColumn();
            Dimension dimension14 = new Dimension();
            GridDimensionColumn gridDimensionColumn7 = new GridDimensionColumn();
            Dimension dimension15 = new Dimension();
            GridDimensionColumn gridDimensionColumn8 = new GridDimensionColumn();
            Dimension dimension16 = new Dimension();
            GridDimensionColumn gridDimensionColumn9 = new GridDimensionColumn();
            Measure measure2 = new Measure();
            GridMeasureColumn gridMeasureColumn1 = new GridMeasureColumn();
            GridColumnTotal gridColumnTotal1 = new GridColumnTotal();
            Dimension dimension17 = new Dimension();
            GridDimensionColumn gridDimensionColumn10 = new GridDimensionColumn();
            Dimension dimension18 = new Dimension();
            GridDimensionColumn gridDimensionColumn11 = new GridDimensionColumn();
            Measure measure3 = new Measure();
            GridMeasureColumn gridMeasureColumn2 = new GridMeasureColumn();
            GridColumnTotal gridColumnTotal2 = new GridColumnTotal();
            GridItemFormatRule gridItemFormatRule1 = new GridItemFormatRule();
            FormatConditionExpression formatConditionExpression1 = new FormatConditionExpression();
            AppearanceSettings appearanceSettings1 = new AppearanceSettings();
            DashboardLayoutGroup dashboardLayoutGroup1 = new DashboardLayoutGroup();
            DashboardLayoutGroup dashboardLayoutGroup2 = new DashboardLayoutGroup();
            DashboardLayoutItem dashboardLayoutItem1 = new DashboardLayoutItem();
            DashboardLayoutItem dashboardLayoutItem2 = new DashboardLayoutItem();
            DashboardLayoutItem dashboardLayoutItem3 = new DashboardLayoutItem();
            DashboardLayoutGroup dashboardLayoutGroup3 = new DashboardLayoutGroup();
            DashboardLayoutItem dashboardLayoutItem4 = new DashboardLayoutItem();
            DashboardLayoutItem dashboardLayoutItem5 = new DashboardLayoutItem();
            DashboardParameter dashboardParameter1 = new DashboardParameter();
            DashboardParameter dashboardParameter2 = new DashboardParameter();
            listBoxDashboardItem1 = new ListBoxDashboardItem();
            dashboardSqlDataSource1 = new DashboardSqlDataSource();
            listBoxDashboardItem3 = new ListBoxDashboardItem();
            listBoxDashboardItem2 = new ListBoxDashboardItem();
            rangeFilterDashboardItem1 = new RangeFilterDashboardItem();
            gridDashboardItem1 = new GridDashboardItem();
            ((ISupportInitialize)listBoxDashboardItem1).BeginInit();
            ((ISupportInitialize)dimension1).BeginInit();
            ((ISupportInitialize)dimension2).BeginInit();
            ((ISupportInitialize)dashboardSqlDataSource1).BeginInit();
            ((ISupportInitialize)listBoxDashboardItem3).BeginInit();
            ((ISupportInitialize)dimension3).BeginInit();
            ((ISupportInitialize)dimension4).BeginInit();
            ((ISupportInitialize)listBoxDashboardItem2).BeginInit();
            ((ISupportInitialize)dimension5).BeginInit();
            ((ISupportInitialize)dimension6).BeginInit();
            ((ISupportInitialize)rangeFilterDashboardItem1).BeginInit();
            ((ISupportInitialize)dimension7).BeginInit();
            ((ISupportInitialize)measure1).BeginInit();
            ((ISupportInitialize)gridDashboardItem1).BeginInit();
            ((ISupportInitialize)dimension8).BeginInit();
            ((ISupportInitialize)dimension9).BeginInit();
            ((ISupportInitialize)dimension10).BeginInit();
            ((ISupportInitialize)dimension11).BeginInit();
            ((ISupportInitialize)dimension12).BeginInit();
            ((ISupportInitialize)dimension13).BeginInit();
            ((ISupportInitialize)dimension14).BeginInit();
            ((ISupportInitialize)dimension15).BeginInit();
            ((ISupportInitialize)dimension16).BeginInit();
            ((ISupportInitialize)measure2).BeginInit();
            ((ISupportInitialize)dimension17).BeginInit();
            ((ISupportInitialize)dimension18).BeginInit();
            ((ISupportInitialize)measure3).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // listBoxDashboardItem1
            // 
            listBoxDashboardItem1.ComponentName = "listBoxDashboardItem1";
            dimension1.DataMember = "CodEmpresa";
            dimension2.DataMember = "NomeFant";
            listBoxDashboardItem1.DataItemRepository.Clear();
            listBoxDashboardItem1.DataItemRepository.Add(dimension1, "DataItem0");
            listBoxDashboardItem1.DataItemRepository.Add(dimension2, "DataItem1");
            listBoxDashboardItem1.DataMember = "Query";
            listBoxDashboardItem1.DataSource = dashboardSqlDataSource1;
            listBoxDashboardItem1.FilterDimensions.AddRange(new Dimension[] { dimension1, dimension2 });
            listBoxDashboardItem1.InteractivityOptions.IgnoreMasterFilters = true;
            listBoxDashboardItem1.Name = "LOJAS";
            listBoxDashboardItem1.ShowCaption = true;
            // 
            // dashboardSqlDataSource1
            // 
            dashboardSqlDataSource1.ComponentName = "dashboardSqlDataSource1";
            dashboardSqlDataSource1.ConnectionName = "localhost_Connection 1";
            dashboardSqlDataSource1.Name = "SQL Data Source 1";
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
            dashboardSqlDataSource1.Queries.AddRange(new SqlQuery[] { customSqlQuery1 });
            dashboardSqlDataSource1.ResultSchemaSerializable = resources.GetString("dashboardSqlDataSource1.ResultSchemaSerializable");
            // 
            // listBoxDashboardItem3
            // 
            listBoxDashboardItem3.ComponentName = "listBoxDashboardItem3";
            dimension3.DataMember = "CodVendedor";
            dimension3.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            dimension3.NumericFormat.Precision = 0;
            dimension3.NumericFormat.Unit = DataItemNumericUnit.Ones;
            dimension4.DataMember = "NomeVendedor";
            listBoxDashboardItem3.DataItemRepository.Clear();
            listBoxDashboardItem3.DataItemRepository.Add(dimension3, "DataItem0");
            listBoxDashboardItem3.DataItemRepository.Add(dimension4, "DataItem1");
            listBoxDashboardItem3.DataMember = "Query";
            listBoxDashboardItem3.DataSource = dashboardSqlDataSource1;
            listBoxDashboardItem3.FilterDimensions.AddRange(new Dimension[] { dimension3, dimension4 });
            listBoxDashboardItem3.InteractivityOptions.IgnoreMasterFilters = true;
            listBoxDashboardItem3.Name = "VENDEDORES";
            listBoxDashboardItem3.ShowCaption = true;
            // 
            // listBoxDashboardItem2
            // 
            listBoxDashboardItem2.ComponentName = "listBoxDashboardItem2";
            dimension5.DataMember = "CodPrecificacao";
            dimension5.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            dimension5.NumericFormat.Precision = 0;
            dimension5.NumericFormat.Unit = DataItemNumericUnit.Ones;
            dimension6.DataMember = "DescricaoPrecificacao";
            listBoxDashboardItem2.DataItemRepository.Clear();
            listBoxDashboardItem2.DataItemRepository.Add(dimension5, "DataItem0");
            listBoxDashboardItem2.DataItemRepository.Add(dimension6, "DataItem1");
            listBoxDashboardItem2.DataMember = "Query";
            listBoxDashboardItem2.DataSource = dashboardSqlDataSource1;
            listBoxDashboardItem2.FilterDimensions.AddRange(new Dimension[] { dimension5, dimension6 });
            listBoxDashboardItem2.InteractivityOptions.IgnoreMasterFilters = true;
            listBoxDashboardItem2.Name = "PRECIFICAÇÕES";
            listBoxDashboardItem2.ShowCaption = true;
            // 
            // rangeFilterDashboardItem1
            // 
            dimension7.DataMember = "DataHora";
            dimension7.DateTimeGroupInterval = DateTimeGroupInterval.DayMonthYear;
            rangeFilterDashboardItem1.Argument = dimension7;
            rangeFilterDashboardItem1.ComponentName = "rangeFilterDashboardItem1";
            measure1.DataMember = "PrecoTotal";
            rangeFilterDashboardItem1.DataItemRepository.Clear();
            rangeFilterDashboardItem1.DataItemRepository.Add(dimension7, "DataItem0");
            rangeFilterDashboardItem1.DataItemRepository.Add(measure1, "DataItem1");
            rangeFilterDashboardItem1.DataMember = "Query";
            rangeFilterDashboardItem1.DataSource = dashboardSqlDataSource1;
            rangeFilterDashboardItem1.FilterString = "[DataItem0] Between(?DataInicial, ?DataFinal)";
            rangeFilterDashboardItem1.InteractivityOptions.IgnoreMasterFilters = false;
            rangeFilterDashboardItem1.Name = "Range Filter 1";
            simpleSeries1.SeriesType = SimpleSeriesType.Line;
            simpleSeries1.AddDataItem("Value", measure1);
            rangeFilterDashboardItem1.Series.AddRange(new SimpleSeries[] { simpleSeries1 });
            rangeFilterDashboardItem1.ShowCaption = false;
            // 
            // gridDashboardItem1
            // 
            dimension8.DataMember = "CodEmpresa";
            gridDimensionColumn1.Name = "CODEMPRESA";
            gridDimensionColumn1.Weight = 51.072664359861584D;
            gridDimensionColumn1.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn1.AddDataItem("Dimension", dimension8);
            dimension9.DataMember = "NomeFant";
            gridDimensionColumn2.Name = "NOME FANTASIA";
            gridDimensionColumn2.Weight = 59.16955017301037D;
            gridDimensionColumn2.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn2.AddDataItem("Dimension", dimension9);
            dimension10.DataMember = "CodVendedor";
            dimension10.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            dimension10.NumericFormat.Precision = 0;
            dimension10.NumericFormat.Unit = DataItemNumericUnit.Ones;
            gridDimensionColumn3.Name = "COD VENDEDOR";
            gridDimensionColumn3.Weight = 57.92387543252594D;
            gridDimensionColumn3.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn3.AddDataItem("Dimension", dimension10);
            dimension11.DataMember = "NomeVendedor";
            gridDimensionColumn4.Name = "NOME VENDEDOR";
            gridDimensionColumn4.Weight = 143.25259515570932D;
            gridDimensionColumn4.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn4.AddDataItem("Dimension", dimension11);
            dimension12.DataMember = "Agrupador";
            gridDimensionColumn5.Name = "AGRUPADOR";
            gridDimensionColumn5.Weight = 74.99999999999999D;
            gridDimensionColumn5.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn5.AddDataItem("Dimension", dimension12);
            dimension13.DataMember = "CodPrecificacao";
            dimension13.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            dimension13.NumericFormat.Precision = 0;
            dimension13.NumericFormat.Unit = DataItemNumericUnit.Ones;
            gridDimensionColumn6.Name = "COD PRECIFICAÇÃO";
            gridDimensionColumn6.Weight = 51.072664359861584D;
            gridDimensionColumn6.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn6.AddDataItem("Dimension", dimension13);
            dimension14.DataMember = "DescricaoPrecificacao";
            gridDimensionColumn7.Name = "PRECIFICAÇÃO";
            gridDimensionColumn7.Weight = 52.941176470588225D;
            gridDimensionColumn7.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn7.AddDataItem("Dimension", dimension14);
            dimension15.DataMember = "CodProduto";
            dimension15.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            dimension15.NumericFormat.Precision = 0;
            dimension15.NumericFormat.Unit = DataItemNumericUnit.Ones;
            gridDimensionColumn8.Name = "COD PRODUTO";
            gridDimensionColumn8.Weight = 71.00346020761245D;
            gridDimensionColumn8.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn8.AddDataItem("Dimension", dimension15);
            dimension16.DataMember = "DescricaoProduto";
            gridDimensionColumn9.Name = "DESCRIÇÃO PRODUTO";
            gridDimensionColumn9.Weight = 104.01384083044981D;
            gridDimensionColumn9.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn9.AddDataItem("Dimension", dimension16);
            measure2.DataMember = "PrecoTotal";
            measure2.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            measure2.NumericFormat.Unit = DataItemNumericUnit.Ones;
            gridMeasureColumn1.Name = "TOTAL VENDA";
            gridColumnTotal1.TotalType = GridColumnTotalType.Auto;
            gridMeasureColumn1.Totals.AddRange(new GridColumnTotal[] { gridColumnTotal1 });
            gridMeasureColumn1.Weight = 94.04844290657438D;
            gridMeasureColumn1.WidthType = GridColumnFixedWidthType.Weight;
            gridMeasureColumn1.AddDataItem("Measure", measure2);
            dimension17.DataMember = "Faixa";
            dimension17.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            dimension17.NumericFormat.Unit = DataItemNumericUnit.Ones;
            gridDimensionColumn10.Name = "FAIXA";
            gridDimensionColumn10.Weight = 56.678200692041514D;
            gridDimensionColumn10.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn10.AddDataItem("Dimension", dimension17);
            dimension18.DataMember = "PercComissao";
            dimension18.NumericFormat.FormatType = DataItemNumericFormatType.Percent;
            gridDimensionColumn11.Name = "PORCENTAGEM";
            gridDimensionColumn11.Weight = 56.678200692041514D;
            gridDimensionColumn11.WidthType = GridColumnFixedWidthType.Weight;
            gridDimensionColumn11.AddDataItem("Dimension", dimension18);
            measure3.DataMember = "ValorComissao";
            measure3.NumericFormat.FormatType = DataItemNumericFormatType.Number;
            measure3.NumericFormat.Unit = DataItemNumericUnit.Ones;
            gridMeasureColumn2.Name = "COMISSÃO";
            gridColumnTotal2.TotalType = GridColumnTotalType.Auto;
            gridMeasureColumn2.Totals.AddRange(new GridColumnTotal[] { gridColumnTotal2 });
            gridMeasureColumn2.Weight = 102.14532871972317D;
            gridMeasureColumn2.WidthType = GridColumnFixedWidthType.Weight;
            gridMeasureColumn2.AddDataItem("Measure", measure3);
            gridDashboardItem1.Columns.AddRange(new GridColumnBase[] {
                gridDimensionColumn1,
                gridDimensionColumn2,
                gridDimensionColumn3,
                gridDimensionColumn4,
                gridDimensionColumn5,
                gridDimensionColumn6,
                gridDimensionColumn7,
                gridDimensionColumn8,
                gridDimensionColumn9,
                gridMeasureColumn1,
                gridDimensionColumn10,
                gridDimensionColumn11,
                gridMeasureColumn2});
            gridDashboardItem1.ComponentName = "gridDashboardItem1";
            gridDashboardItem1.DataItemRepository.Clear();
            gridDashboardItem1.DataItemRepository.Add(dimension8, "DataItem0");
            gridDashboardItem1.DataItemRepository.Add(dimension9, "DataItem1");
            gridDashboardItem1.DataItemRepository.Add(dimension10, "DataItem2");
            gridDashboardItem1.DataItemRepository.Add(dimension11, "DataItem3");
            gridDashboardItem1.DataItemRepository.Add(dimension13, "DataItem4");
            gridDashboardItem1.DataItemRepository.Add(dimension14, "DataItem5");
            gridDashboardItem1.DataItemRepository.Add(dimension15, "DataItem6");
            gridDashboardItem1.DataItemRepository.Add(dimension16, "DataItem7");
            gridDashboardItem1.DataItemRepository.Add(measure2, "DataItem11");
            gridDashboardItem1.DataItemRepository.Add(dimension17, "DataItem8");
            gridDashboardItem1.DataItemRepository.Add(dimension18, "DataItem9");
            gridDashboardItem1.DataItemRepository.Add(measure3, "DataItem10");
            gridDashboardItem1.DataItemRepository.Add(dimension12, "DataItem12");
            gridDashboardItem1.DataMember = "Query";
            gridDashboardItem1.DataSource = dashboardSqlDataSource1;
            appearanceSettings1.AppearanceType = FormatConditionAppearanceType.PaleRed;
            formatConditionExpression1.StyleSettings = appearanceSettings1;
            gridItemFormatRule1.Condition = formatConditionExpression1;
            gridItemFormatRule1.Enabled = false;
            gridItemFormatRule1.Name = "FormatRule 1";
            gridDashboardItem1.FormatRules.AddRange(new GridItemFormatRule[] { gridItemFormatRule1 });
            gridDashboardItem1.GridOptions.ColumnWidthMode = GridColumnWidthMode.Manual;
            gridDashboardItem1.InteractivityOptions.IgnoreMasterFilters = false;
            gridDashboardItem1.Name = "DADOS";
            gridDashboardItem1.ShowCaption = true;
            // 
            // DashComPorPrecRecConvDataBaixaUltSessentaDiasProduto
            // 
            DataSources.AddRange(new IDashboardDataSource[] { dashboardSqlDataSource1 });
            Items.AddRange(new DashboardItem[] {
                gridDashboardItem1,
                listBoxDashboardItem1,
                listBoxDashboardItem2,
                listBoxDashboardItem3,
                rangeFilterDashboardItem1});
            dashboardLayoutItem1.DashboardItem = listBoxDashboardItem1;
            dashboardLayoutItem1.Weight = 33.51314902225219D;
            dashboardLayoutItem2.DashboardItem = listBoxDashboardItem3;
            dashboardLayoutItem2.Weight = 29.062710721510452D;
            dashboardLayoutItem3.DashboardItem = listBoxDashboardItem2;
            dashboardLayoutItem3.Weight = 37.42414025623736D;
            dashboardLayoutGroup2.ChildNodes.AddRange(new DashboardLayoutNode[] {
                dashboardLayoutItem1,
                dashboardLayoutItem2,
                dashboardLayoutItem3});
            dashboardLayoutGroup2.DashboardItem = null;
            dashboardLayoutGroup2.Weight = 32.55813953488372D;
            dashboardLayoutItem4.DashboardItem = rangeFilterDashboardItem1;
            dashboardLayoutItem4.Weight = 11.156186612576064D;
            dashboardLayoutItem5.DashboardItem = gridDashboardItem1;
            dashboardLayoutItem5.Weight = 88.84381338742394D;
            dashboardLayoutGroup3.ChildNodes.AddRange(new DashboardLayoutNode[] {
                dashboardLayoutItem4,
                dashboardLayoutItem5});
            dashboardLayoutGroup3.DashboardItem = null;
            dashboardLayoutGroup3.Orientation = DashboardLayoutGroupOrientation.Vertical;
            dashboardLayoutGroup3.Weight = 67.44186046511628D;
            dashboardLayoutGroup1.ChildNodes.AddRange(new DashboardLayoutNode[] {
                dashboardLayoutGroup2,
                dashboardLayoutGroup3});
            dashboardLayoutGroup1.DashboardItem = null;
            dashboardLayoutGroup1.Orientation = DashboardLayoutGroupOrientation.Vertical;
            dashboardLayoutGroup1.Weight = 100D;
            LayoutRoot = dashboardLayoutGroup1;
            dashboardParameter1.Name = "DataInicial";
            dashboardParameter1.Type = typeof(DateTime);
            dashboardParameter1.Value = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            dashboardParameter2.Name = "DataFinal";
            dashboardParameter2.Type = typeof(DateTime);
            dashboardParameter2.Value = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            Parameters.AddRange(new DashboardParameter[] {
                dashboardParameter1,
                dashboardParameter2});
            Title.Text = "COMISSÕES POR PRECIFICAÇOES CONSIDERANDO CONVÊNIO RECEBIDO NOS ULTIMOS 60 DIAS ANALÍTICO PRODUTOS";
            ((ISupportInitialize)dimension1).EndInit();
            ((ISupportInitialize)dimension2).EndInit();
            ((ISupportInitialize)listBoxDashboardItem1).EndInit();
            ((ISupportInitialize)dashboardSqlDataSource1).EndInit();
            ((ISupportInitialize)dimension3).EndInit();
            ((ISupportInitialize)dimension4).EndInit();
            ((ISupportInitialize)listBoxDashboardItem3).EndInit();
            ((ISupportInitialize)dimension5).EndInit();
            ((ISupportInitialize)dimension6).EndInit();
            ((ISupportInitialize)listBoxDashboardItem2).EndInit();
            ((ISupportInitialize)dimension7).EndInit();
            ((ISupportInitialize)measure1).EndInit();
            ((ISupportInitialize)rangeFilterDashboardItem1).EndInit();
            ((ISupportInitialize)dimension8).EndInit();
            ((ISupportInitialize)dimension9).EndInit();
            ((ISupportInitialize)dimension10).EndInit();
            ((ISupportInitialize)dimension11).EndInit();
            ((ISupportInitialize)dimension12).EndInit();
            ((ISupportInitialize)dimension13).EndInit();
            ((ISupportInitialize)dimension14).EndInit();
            ((ISupportInitialize)dimension15).EndInit();
            ((ISupportInitialize)dimension16).EndInit();
            ((ISupportInitialize)measure2).EndInit();
            ((ISupportInitialize)dimension17).EndInit();
            ((ISupportInitialize)dimension18).EndInit();
            ((ISupportInitialize)measure3).EndInit();
            ((ISupportInitialize)gridDashboardItem1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
