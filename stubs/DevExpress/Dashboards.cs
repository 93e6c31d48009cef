// Stands in for the commercial DevExpress library (DevExpress.DashboardCommon, DevExpress.DashboardWin):
// a dashboard's items over SQL data sources; the viewer runs each item's query and shows its dimensions
// with the measures summed per group (calculated fields evaluated at summary level), one grid per item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.DashboardCommon
{
    /// <summary>
    /// Imitates the dashboard model and a Windows Forms viewer. A Dashboard holds items, SQL data
    /// sources, parameters and a layout. Setting DashboardViewer.Dashboard fills each distinct SQL
    /// data source with the parameter values and shows every item as a read-only grid. Summarize
    /// picks the item's table and keeps the dimensions and measures whose columns or expressions
    /// exist. It groups rows by the dimensions' string values and aggregates each measure per
    /// group, while Calculate evaluates expressions with DataTable.Compute over a copy of the
    /// group's rows.
    /// </summary>
    public enum DashboardLayoutGroupOrientation { Horizontal, Vertical }
    public enum DataItemNumericFormatType { Auto, General, Number, Currency, Scientific, Percent }
    public enum DataItemNumericUnit { Auto, Ones, Thousands, Millions, Billions }
    public enum DateTimeGroupInterval { Year, Quarter, Month, Day, Hour, Minute, Second, DayOfWeek, DayOfYear, WeekOfYear, WeekOfMonth, MonthYear, QuarterYear, DayMonthYear, DateHour, DateHourMinute, DateHourMinuteSecond, None }
    public enum DateTimeInterval { Year, Quarter, Month, Week, Day, Hour, Minute, Second }
    public enum GridColumnFixedWidthType { Weight, FitToContent, FixedWidth }
    public enum GridColumnTotalType { Count, Min, Max, Avg, Sum, Auto }
    public enum GridColumnWidthMode { Manual, AutoFitToContents, AutoFitToGrid }
    public enum SimpleSeriesType { Line, Area, Bar, StackedBar }
    public enum SummaryType { Sum, Count, Min, Max, Average, CountDistinct }

    public class DataItemNumericFormat { public DataItemNumericFormatType FormatType { get; set; } public DataItemNumericUnit Unit { get; set; } public int Precision { get; set; } = 2; public bool IncludeGroupSeparator { get; set; } public string CurrencyCultureName { get; set; } }
    public abstract class DataItem : Component, ISupportInitialize
    {
        public string DataMember { get; set; }
        public string Name { get; set; }
        public string UniqueId { get; internal set; }
        public DataItemNumericFormat NumericFormat { get; } = new DataItemNumericFormat();
        public void BeginInit() { }
        public void EndInit() { }
        public string Caption => string.IsNullOrEmpty(Name) ? DataMember : Name;
    }
    public class Dimension : DataItem
    {
        public Measure SortByMeasure { get; set; }
        /// <summary>
        /// SortOrder and TopNOptions have no effect on this stub's summary rows, which keep the
        /// order in which groups first appear; DevExpress sorts dimension values and applies Top N
        /// when it is enabled.
        /// </summary>
        public DimensionSortOrder SortOrder { get; set; }
        public DimensionTopNOptions TopNOptions { get; } = new DimensionTopNOptions();
        public Dimension() { }
        /// <summary>
        /// This stub's viewer ignores DateTimeGroupInterval and groups dates by their full string
        /// value; DevExpress groups date dimensions by this interval.
        /// </summary>
        public DateTimeGroupInterval DateTimeGroupInterval { get; set; }
    }
    public class Measure : DataItem
    {
        public string Expression { get; set; }
        public GridWindowDefinition WindowDefinition { get; set; }
        public Measure() { }
        /// <summary>
        /// In this stub, CountDistinct is not handled and falls through to a plain sum of the
        /// values; DevExpress counts the distinct values instead.
        /// </summary>
        public SummaryType SummaryType { get; set; }
    }
    public class DataItemRepository
    {
        readonly List<DataItem> items = new List<DataItem>();
        public void Clear() => items.Clear();
        public void Add(DataItem item, string id) { item.UniqueId = id; items.Add(item); }
        public IEnumerable<DataItem> Items => items;
    }
    public class InteractivityOptions { public bool IgnoreMasterFilters { get; set; } }
    public class CalculatedField { public string DataMember { get; set; } public string Expression { get; set; } public string Name { get; set; } }
    public class CalculatedFieldCollection : List<CalculatedField> { public void AddRange(CalculatedField[] f) => base.AddRange(f); }
    public interface IDashboardDataSource { string Name { get; set; } string ComponentName { get; set; } }

    public class DashboardSqlDataSource : DevExpress.DataAccess.Sql.SqlDataSource, IDashboardDataSource
    {
        public DashboardSqlDataSource() { }
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
    }
    public class DataSourceCollection : List<IDashboardDataSource> { public void AddRange(IDashboardDataSource[] d) => base.AddRange(d); }

    public abstract class DashboardItem : Component, ISupportInitialize
    {
        public Dashboard Dashboard { get; internal set; }
        /// <summary>
        /// This stub's viewer does not apply FilterString, and the same is true of
        /// InteractivityOptions; DevExpress filters the item's data by this criteria string.
        /// </summary>
        public string FilterString { get; set; }
        public string ComponentName { get; set; }
        public string Name { get; set; }
        public bool ShowCaption { get; set; } = true;
        public IDashboardDataSource DataSource { get; set; }
        public string DataMember { get; set; }
        public DataItemRepository DataItemRepository { get; } = new DataItemRepository();
        public InteractivityOptions InteractivityOptions { get; } = new InteractivityOptions();
        public void BeginInit() { }
        public void EndInit() { }
        internal virtual IEnumerable<Dimension> Dimensions => DataItemRepository.Items.OfType<Dimension>();
        internal virtual IEnumerable<Measure> Measures => DataItemRepository.Items.OfType<Measure>();
    }
    public class GridColumnTotal { public GridColumnTotal() { } public GridColumnTotalType TotalType { get; set; } }
    public class GridColumnTotalCollection : List<GridColumnTotal> { public void AddRange(GridColumnTotal[] t) => base.AddRange(t); }
    public abstract class GridColumnBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public void AddDataItem(string name, DataItem item) { if (this is GridDimensionColumn d && item is Dimension x) d.Dimension = x; else if (this is GridMeasureColumn m && item is Measure y) m.Measure = y; }
        public string Name { get; set; }
        public GridColumnFixedWidthType WidthType { get; set; }
        public double Weight { get; set; }
        public GridColumnTotalCollection Totals { get; } = new GridColumnTotalCollection();
    }
    public class GridDimensionColumn : GridColumnBase { public GridDimensionColumn() { } public Dimension Dimension { get; set; } }
    public class GridMeasureColumn : GridColumnBase { public GridMeasureColumn() { } public Measure Measure { get; set; } }
    public class GridWindowDefinition { }
    public class GridColumnCollection : List<GridColumnBase> { public void AddRange(GridColumnBase[] c) => base.AddRange(c); }
    public class GridOptions { public GridColumnWidthMode ColumnWidthMode { get; set; } public bool EnableBandedRows { get; set; } }
    public class GridDashboardItem : DashboardItem
    {
        public GridItemFormatRuleCollection FormatRules { get; } = new GridItemFormatRuleCollection();
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptions GridOptions { get; } = new GridOptions();
        internal override IEnumerable<Dimension> Dimensions => Columns.OfType<GridDimensionColumn>().Select(c => c.Dimension).Where(d => d != null);
        internal override IEnumerable<Measure> Measures => Columns.OfType<GridMeasureColumn>().Select(c => c.Measure).Where(m => m != null);
    }
    public class ListBoxDashboardItem : DashboardItem
    {
        public bool EnableSearch { get; set; }
        public List<Dimension> FilterDimensions { get; } = new DimensionList();
        internal override IEnumerable<Dimension> Dimensions => FilterDimensions;
        internal override IEnumerable<Measure> Measures => Enumerable.Empty<Measure>();
    }
    public class DimensionList : List<Dimension> { public void AddRange(Dimension[] d) => base.AddRange(d); }
    public class FlowDateTimePeriodLimit { public DateTimeInterval Interval { get; set; } public int Offset { get; set; } }
    public class DateTimePeriod { public string Name { get; set; } public FlowDateTimePeriodLimit Start { get; set; } public FlowDateTimePeriodLimit End { get; set; } }
    public class DateTimePeriodCollection : List<DateTimePeriod> { public void AddRange(DateTimePeriod[] p) => base.AddRange(p); }
    public abstract class ChartSeries : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        protected readonly Dictionary<string, DataItem> items = new Dictionary<string, DataItem>();
        public void AddDataItem(string name, DataItem item) => items[name] = item;
        public Measure Value => items.TryGetValue("Value", out var m) ? m as Measure : null;
    }
    public class SimpleSeries : ChartSeries
    {
        public SimpleSeriesType SeriesType { get; set; }
    }
    public class SimpleSeriesCollection : List<SimpleSeries> { public void AddRange(SimpleSeries[] s) => base.AddRange(s); }
    public class RangeFilterDashboardItem : DashboardItem
    {
        public Dimension Argument { get; set; }
        public SimpleSeriesCollection Series { get; } = new SimpleSeriesCollection();
        public DateTimePeriodCollection DateTimePeriods { get; } = new DateTimePeriodCollection();
        public string DefaultDateTimePeriodName { get; set; }
        internal override IEnumerable<Dimension> Dimensions => Argument == null ? Enumerable.Empty<Dimension>() : new[] { Argument };
        internal override IEnumerable<Measure> Measures => Series.Select(s => s.Value).Where(m => m != null);
    }
    public class ChartAxisY { public bool AlwaysShowZeroLevel { get; set; } public bool ShowGridLines { get; set; } public bool TitleVisible { get; set; } }
    public class ChartAxisX { public bool TitleVisible { get; set; } }
    public class ChartSeriesCollection : List<ChartSeries> { public void AddRange(ChartSeries[] s) => base.AddRange(s); }
    public class ChartPane { public string Name { get; set; } public ChartAxisY PrimaryAxisY { get; } = new ChartAxisY(); public ChartAxisY SecondaryAxisY { get; } = new ChartAxisY(); public ChartSeriesCollection Series { get; } = new ChartSeriesCollection(); }
    public class ChartPaneCollection : List<ChartPane> { public void AddRange(ChartPane[] p) => base.AddRange(p); }
    /// <summary>A chart item; the viewer lists its arguments with the summed values of its panes' series.</summary>
    public class ChartDashboardItem : DashboardItem
    {
        public DimensionList Arguments { get; } = new DimensionList();
        public ChartAxisX AxisX { get; } = new ChartAxisX();
        public ChartPaneCollection Panes { get; } = new ChartPaneCollection();
        internal override IEnumerable<Dimension> Dimensions => Arguments;
        internal override IEnumerable<Measure> Measures => Panes.SelectMany(p => p.Series).Select(s => s.Value).Where(m => m != null);
    }
    public enum DashboardFormatConditionValueType { Automatic, Number, Percent }
    public enum DashboardFormatConditionTopBottomType { Top, Bottom }
    public enum FormatConditionIconType { None, RatingFullGrayStar, RatingHalfGrayStar, RatingEmptyGrayStar }
    public enum FormatConditionAppearanceType { None, PaleRed, PaleGreen, PaleYellow, Red, Green, Yellow }
    public abstract class StyleSettingsBase { }
    public class IconSettings : StyleSettingsBase { public FormatConditionIconType IconType { get; set; } }
    public class AppearanceSettings : StyleSettingsBase { public FormatConditionAppearanceType AppearanceType { get; set; } }
    public abstract class FormatConditionBase { public StyleSettingsBase StyleSettings { get; set; } }
    public class FormatConditionTopBottom : FormatConditionBase { public decimal Rank { get; set; } public DashboardFormatConditionValueType RankType { get; set; } public DashboardFormatConditionTopBottomType TopBottom { get; set; } }
    public class FormatConditionExpression : FormatConditionBase { }
    public class GridItemFormatRule { public string Name { get; set; } public bool Enabled { get; set; } = true; public FormatConditionBase Condition { get; set; } public DataItem DataItem { get; set; } }
    public class GridItemFormatRuleCollection : List<GridItemFormatRule> { public void AddRange(GridItemFormatRule[] r) => base.AddRange(r); }
    public class DashboardItemCollection : List<DashboardItem>
    {
        readonly Dashboard owner;
        internal DashboardItemCollection(Dashboard owner) { this.owner = owner; }
        public new void Add(DashboardItem i) { i.Dashboard = owner; base.Add(i); }
        public void AddRange(DashboardItem[] items) { foreach (var i in items) Add(i); }
    }
    public enum DimensionSortOrder { Ascending, Descending, None }
    public class DimensionTopNOptions { public int Count { get; set; } = 5; public bool Enabled { get; set; } public Measure Measure { get; set; } }

    public class DashboardParameter
    {
        public DashboardParameter() { }
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class DashboardParameterCollection : List<DashboardParameter>
    {
        public DashboardParameter FindFirst(Predicate<DashboardParameter> match) => Find(match);
        public void AddRange(DashboardParameter[] p) => base.AddRange(p);
    }
    public abstract class DashboardLayoutNode { public double Weight { get; set; } public DashboardItem DashboardItem { get; set; } }
    public class DashboardLayoutItem : DashboardLayoutNode { public DashboardLayoutItem() { } }
    public class DashboardLayoutGroup : DashboardLayoutNode
    {
        public DashboardLayoutGroup() { }
        public DashboardLayoutGroupOrientation Orientation { get; set; }
        public DashboardLayoutNodeCollection ChildNodes { get; } = new DashboardLayoutNodeCollection();
    }
    public class DashboardLayoutNodeCollection : List<DashboardLayoutNode> { public void AddRange(DashboardLayoutNode[] n) => base.AddRange(n); }
    public class DashboardTitle {
        public bool ShowMasterFilterState { get; set; }
 public string Text { get; set; } }

    /// <summary>A dashboard: items, data sources, parameters and layout.</summary>
    public class Dashboard : Component, ISupportInitialize
    {
        public Dashboard() { Items = new DashboardItemCollection(this); }
        public DashboardItemCollection Items { get; }
        public DataSourceCollection DataSources { get; } = new DataSourceCollection();
        public DashboardParameterCollection Parameters { get; } = new DashboardParameterCollection();
        public DashboardLayoutGroup LayoutRoot { get; set; }
        public DashboardTitle Title { get; } = new DashboardTitle();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.DashboardCommon.ViewModel { internal class NamespaceAnchor { } }

namespace DevExpress.DashboardWin
{
    using DevExpress.DashboardCommon;
    /// <summary>Shows a dashboard: each item's dimensions and summed measures over its data source's query.</summary>
    public class DashboardViewer : Control, ISupportInitialize
    {
        public DashboardViewer(IContainer container) : this() { container?.Add(this); }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public bool AutoScroll { get => panel.AutoScroll; set => panel.AutoScroll = value; }
        public event EventHandler Load;
        protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }
        Dashboard dashboard;
        readonly TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        public DashboardViewer() { Controls.Add(panel); }
        public Dashboard Dashboard { get => dashboard; set { dashboard = value; DashboardChanged?.Invoke(this, EventArgs.Empty); ReloadData(); } }
        public bool AllowPrintDashboardItems { get; set; } = true;
        public event EventHandler DashboardChanged;
        public event EventHandler DashboardLoaded;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Asks for the visible parameters' values, then reloads the data.</summary>
        public void ShowDashboardParametersForm()
        {
            if (dashboard == null) return;
            var ps = dashboard.Parameters.Where(p => p.Visible).ToList();
            if (ps.Count == 0) return;
            // This stub builds a plain dialog with a date picker for DateTime parameters and a
            // text box for all others, converting text with Convert.ChangeType in the current
            // culture; DevExpress shows its own parameters dialog.
            using (var f = new Form { Text = "Parameters", StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(320, 40 + ps.Count * 28) })
            {
                var editors = new List<Control>();
                for (int i = 0; i < ps.Count; i++)
                {
                    f.Controls.Add(new Label { Text = ps[i].Description ?? ps[i].Name, Left = 8, Top = 10 + i * 28, Width = 120 });
                    Control ed = ps[i].Type == typeof(DateTime) ? new DateTimePicker { Value = ps[i].Value is DateTime d ? d : DateTime.Today, Format = DateTimePickerFormat.Short } : (Control)new TextBox { Text = Convert.ToString(ps[i].Value) };
                    ed.SetBounds(132, 8 + i * 28, 180, 20);
                    f.Controls.Add(ed); editors.Add(ed);
                }
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 236, Top = 12 + ps.Count * 28 };
                f.Controls.Add(ok); f.AcceptButton = ok;
                if (f.ShowDialog(this) != DialogResult.OK) return;
                for (int i = 0; i < ps.Count; i++) ps[i].Value = editors[i] is DateTimePicker p ? (object)p.Value.Date : Convert.ChangeType(editors[i].Text, ps[i].Type ?? typeof(string), CultureInfo.CurrentCulture);
            }
            ReloadData();
        }
        public void ReloadData()
        {
            panel.Controls.Clear();
            if (dashboard == null) return;
            var values = dashboard.Parameters.ToDictionary(p => p.Name, p => p.Value);
            foreach (var source in dashboard.DataSources.OfType<DevExpress.DataAccess.Sql.SqlDataSource>().Concat(dashboard.Items.Select(i => i.DataSource).OfType<DevExpress.DataAccess.Sql.SqlDataSource>()).Distinct())
                try { source.Fill(values); } catch (Exception ex) { panel.Controls.Add(new Label { Text = ex.Message, AutoSize = true }); }
            // Every item, whatever its kind, becomes a grid stacked in the panel, and LayoutRoot
            // is not used; the DevExpress viewer draws charts, list boxes and range filters as
            // such and arranges them by the layout tree.
            foreach (var item in dashboard.Items)
            {
                var grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, Height = 200, Dock = DockStyle.Top, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
                grid.DataSource = Summarize(item);
                var box = new GroupBox { Text = item.ShowCaption ? item.Name : "", Dock = DockStyle.Top, Height = 220 };
                box.Controls.Add(grid);
                panel.Controls.Add(box);
            }
            DashboardLoaded?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>The item's rows: one per distinct combination of its dimensions, its measures summed or, where a
        /// measure has an expression or names a calculated field of the data source, that expression evaluated.</summary>
        internal static DataTable Summarize(DashboardItem item)
        {
            var result = new DataTable(item.Name);
            var src = item.DataSource as DevExpress.DataAccess.Sql.SqlDataSource;
            var table = src == null ? null : string.IsNullOrEmpty(item.DataMember) || !src.Result.Tables.Contains(item.DataMember) ? src.Result.Tables.Cast<DataTable>().FirstOrDefault() : src.Result.Tables[item.DataMember];
            var dims = item.Dimensions.Where(d => table != null && d.DataMember != null && table.Columns.Contains(d.DataMember)).ToList();
            var calculated = (src as DashboardSqlDataSource)?.CalculatedFields.Where(f => f.DataMember == item.DataMember).ToDictionary(f => f.Name, f => f.Expression) ?? new Dictionary<string, string>();
            string ExpressionOf(Measure m) => m.Expression ?? (m.DataMember != null && calculated.TryGetValue(m.DataMember, out var e) ? e : null);
            var meas = item.Measures.Where(m => table != null && (ExpressionOf(m) != null || m.DataMember != null && table.Columns.Contains(m.DataMember))).ToList();
            foreach (var d in dims) result.Columns.Add(d.Caption, typeof(string));
            foreach (var m in meas) result.Columns.Add(m.Caption, typeof(decimal));
            if (table == null) return result;
            foreach (var g in table.Rows.Cast<DataRow>().GroupBy(r => string.Join("\u0001", dims.Select(d => Convert.ToString(r[d.DataMember])))))
            {
                var row = result.NewRow(); var first = g.First();
                foreach (var d in dims) row[d.Caption] = Convert.ToString(first[d.DataMember]);
                foreach (var m in meas)
                {
                    if (ExpressionOf(m) != null) { row[m.Caption] = Calculate(table, g, ExpressionOf(m)); continue; }
                    var vals = g.Select(r => r[m.DataMember]).Where(v => !(v is DBNull)).Select(v => Convert.ToDecimal(v)).ToList();
                    row[m.Caption] = m.SummaryType == SummaryType.Count ? vals.Count : m.SummaryType == SummaryType.Min ? vals.DefaultIfEmpty().Min() : m.SummaryType == SummaryType.Max ? vals.DefaultIfEmpty().Max() : m.SummaryType == SummaryType.Average ? (vals.Count == 0 ? 0 : vals.Average()) : vals.Sum();
                }
                result.Rows.Add(row);
            }
            return result;
        }
        /// <summary>A calculated field or measure expression at summary level: its aggregates over the group's rows,
        /// then its arithmetic on them; empty where it divides by zero.</summary>
        static object Calculate(DataTable table, IEnumerable<DataRow> rows, string expression)
        {
            var group = table.Clone();
            foreach (var r in rows) group.ImportRow(r);
            try { var v = group.Compute(expression, null); return v is DBNull ? v : Convert.ToDecimal(v); }
            catch (ArithmeticException) { return DBNull.Value; }
        }
    }
}
