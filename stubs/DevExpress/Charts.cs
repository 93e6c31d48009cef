// Stands in for the commercial DevExpress library (DevExpress.XtraCharts): a chart control that draws
// its series' points (from the points or from its data source) as bars, lines or pie slices.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Mimics DevExpress charts by painting everything in OnPaint. Visible titles go at the top. If
    /// the first drawn series is a pie, only its points are shown, as one pie; otherwise every
    /// series is drawn as grouped bars scaled to the largest first value. Points come from
    /// Series.Points when there are any, otherwise from the series' or the chart's data source,
    /// through the argument member and the first value member. Legends, axes, labels and view fill
    /// settings are stored but not drawn.
    /// </summary>
    public enum ViewType { Bar, Line, Pie, Doughnut, Area, Point, StackedBar, Spline }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum ScaleMode { Automatic, Continuous, Manual }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument); Values = values; }
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
    }
    public class SeriesPointCollection : List<SeriesPoint> { }
    public class SeriesViewBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public FillStyle FillStyle { get; } = new FillStyle(); public ChartBorder Border { get; } = new ChartBorder(); public object Colorizer { get; set; }
    }
    public class ChartBorder { public DevExpress.Utils.DefaultBoolean Visibility { get; set; } public Color Color { get; set; } }
    public class FillStyle { public FillMode FillMode { get; set; } }
    public class SideBySideBarSeriesView : SeriesViewBase { }

    public class PieSeriesView : SeriesViewBase { }

    public class SeriesLabelBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public ChartBorder Border { get; } = new ChartBorder(); public DevExpress.Utils.DefaultBoolean LineVisibility { get; set; } public object Tag { get; set; } public StringAlignment TextAlignment { get; set; }
    }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }
    public class PieSeriesLabel : SeriesLabelBase { }
    public class ChartTitle { public string Text { get; set; } public Font Font { get; set; } public Color TextColor { get; set; } public bool Visible { get; set; } = true; public object Tag { get; set; } public StringAlignment Alignment { get; set; } }
    public class ChartTitleCollection : List<ChartTitle> { public void AddRange(ChartTitle[] t) => base.AddRange(t); }
    public class KeyColorColorizer { }
    public class SeriesKeyColorColorizer { }
    public class Legend { public ChartBorder Border { get; } = new ChartBorder(); public Size MarkerSize { get; set; } public string Name { get; set; } public object Tag { get; set; } public ChartTitle Title { get; } = new ChartTitle(); public DevExpress.Utils.DefaultBoolean Visibility { get; set; } }
    public class Diagram : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
    public class XYDiagram : Diagram { public Axis AxisX { get; } = new Axis(); public Axis AxisY { get; } = new Axis(); public XYDiagramPane DefaultPane { get; } = new XYDiagramPane(); }
    public class XYDiagramPane { public Color BackColor { get; set; } public ChartTitle Title { get; } = new ChartTitle(); }
    public class ToolTipRelativePosition { public int OffsetX { get; set; } public int OffsetY { get; set; } }
    public class ChartToolTipOptions { public bool ShowForSeries { get; set; } public ToolTipRelativePosition ToolTipPosition { get; set; } }
    public class CrosshairAxisLabelOptions { public string Pattern { get; set; } }
    public class NumericScaleOptions { public bool AutoGrid { get; set; } = true; public ScaleMode ScaleMode { get; set; } }
    public class ChartHitInfo { public Series Series { get; set; }
        public string HitTest => Series == null ? "None" : "Series"; }
    public class Axis { public AxisTitle Title { get; } = new AxisTitle(); public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; } = new CrosshairAxisLabelOptions(); public int MinorCount { get; set; } public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions(); public string VisibleInPanesSerializable { get; set; } }
    public class AxisTitle { public string Text { get; set; } }

    /// <summary>A series: points given directly, or read from the chart's data source by argument and value members.</summary>
    public class Series : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public Series() { }
        public string Name { get; set; }
        public ViewType ViewType { get; set; }
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public string ColorDataMember { get; set; }
        public string SeriesDataMember { get; set; }
        public object SeriesColorizer { get; set; }
        public DevExpress.Utils.DefaultBoolean LabelsVisibility { get; set; }
        public string LegendName { get; set; }
        public string LegendTextPattern { get; set; }
        public string ToolTipHintDataMember { get; set; }
        public Image ToolTipImage { get; set; } = new Bitmap(1, 1);
        public string ValueDataMembersSerializable { get => string.Join(";", ValueDataMembers); set { ValueDataMembers.Clear(); if (!string.IsNullOrEmpty(value)) ValueDataMembers.AddRange(value.Split(';')); } }
        internal IEnumerable<SeriesPoint> GetPoints(object chartSource)
        {
            var src = DataSource ?? chartSource;
            if (Points.Count > 0 || src == null || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0) return Points;
            return DevExpress.Data.ListSourceHelper.GetList(src).Cast<object>().Select(r => new SeriesPoint(DevExpress.Data.ListSourceHelper.GetValue(r, ArgumentDataMember),
                ToDouble(DevExpress.Data.ListSourceHelper.GetValue(r, ValueDataMembers[0]))));
        }
        static double ToDouble(object v) { try { return v == null || v is DBNull ? 0 : Convert.ToDouble(v); } catch (FormatException) { return 0; } }
    }
    public class SeriesCollection : List<Series> { public void AddRange(Series[] s) => base.AddRange(s); }
    public class ChartOptionsPrint { public DevExpress.XtraCharts.Printing.PrintSizeMode SizeMode { get; set; } }

    /// <summary>Draws each visible series: pies as slices of their values, others as bars per argument.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl() { DoubleBuffered = true; BackColor = Color.White; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }
        object dataSource;
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        public string PaletteName { get; set; }
        public Series SeriesTemplate { get; } = new Series();
        public string SeriesDataMember { get; set; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public ChartBorder BorderOptions { get; } = new ChartBorder();
        public DevExpress.Utils.DefaultBoolean CrosshairEnabled { get; set; }
        public DevExpress.Utils.DefaultBoolean ToolTipEnabled { get; set; }
        public ChartToolTipOptions ToolTipOptions { get; } = new ChartToolTipOptions();
        /// <summary>
        /// The point is ignored here, and the first series is always reported, unlike DevExpress,
        /// which hit-tests the given point.
        /// </summary>
        public ChartHitInfo CalcHitInfo(Point p) => new ChartHitInfo { Series = Series.FirstOrDefault() };
        public void BeginInit() { }
        public void EndInit() => Invalidate();
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics; var r = ClientRectangle; int top = 4;
            foreach (var t in Titles.Where(x => x.Visible)) { g.DrawString(t.Text ?? "", t.Font ?? Font, Brushes.Black, 4, top); top += (t.Font ?? Font).Height + 2; }
            var series = Series.Where(s => s.Visible).ToList();
            // SeriesDataMember is ignored, so the template becomes a single series here, whereas
            // DevExpress makes one series for each distinct value of that member.
            if (dataSource != null && !string.IsNullOrEmpty(SeriesTemplate.ArgumentDataMember) && SeriesTemplate.ValueDataMembers.Count > 0) series.Add(SeriesTemplate);
            if (series.Count == 0) return;
            var area = new Rectangle(r.Left + 30, top + 4, Math.Max(10, r.Width - 40), Math.Max(10, r.Bottom - top - 24));
            Color[] palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.Teal };
            var first = series[0];
            var pts = first.GetPoints(dataSource).ToList();
            if (first.ViewType == ViewType.Pie || first.ViewType == ViewType.Doughnut || first.View is PieSeriesView)
            {
                double total = pts.Sum(p => Math.Abs(p.Values.FirstOrDefault()));
                float start = 0; int i = 0;
                int d = Math.Min(area.Width, area.Height);
                foreach (var p in pts)
                {
                    float sweep = total == 0 ? 0 : (float)(360 * Math.Abs(p.Values.FirstOrDefault()) / total);
                    using (var b = new SolidBrush(palette[i++ % palette.Length])) g.FillPie(b, area.Left, area.Top, d, d, start, sweep);
                    start += sweep;
                }
                return;
            }
            // Line, Spline, Area, Point and stacked views are all drawn as side-by-side bars here,
            // unlike DevExpress, which draws each view type in its own way.
            var all = series.Select(s => s.GetPoints(dataSource).ToList()).ToList();
            double max = Math.Max(1, all.SelectMany(l => l).Select(p => p.Values.FirstOrDefault()).DefaultIfEmpty(0).Max());
            int n = Math.Max(1, all.Max(l => l.Count));
            float slot = area.Width / (float)n, w = slot / (series.Count + 1);
            for (int s = 0; s < all.Count; s++)
                for (int i = 0; i < all[s].Count; i++)
                {
                    float h = (float)(area.Height * all[s][i].Values.FirstOrDefault() / max);
                    using (var b = new SolidBrush(palette[s % palette.Length])) g.FillRectangle(b, area.Left + i * slot + s * w, area.Bottom - h, w, h);
                    if (s == 0) g.DrawString(all[s][i].Argument ?? "", Font, Brushes.Black, area.Left + i * slot, area.Bottom + 2);
                }
        }
    }
}
namespace DevExpress.XtraCharts.Printing { public enum PrintSizeMode { None, Stretch, Zoom } }
namespace DevExpress.XtraCharts.Native { internal class NamespaceAnchor { } }
namespace DevExpress.XtraCharts.Controls { internal class NamespaceAnchor { } }
