// Stands in for the commercial DevExpress library (DevExpress.XtraReports): a report of bands whose
// labels show text or "[Field]" values of each row of the data source, previewed, printed or exported
// as plain text pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public string Text { get; set; } = "";
        public float LeftF { get; set; }
        public float TopF { get; set; }
        public float WidthF { get; set; } = 100;
        public float HeightF { get; set; } = 23;
        public Font Font { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Visible { get; set; } = true;
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
        /// <summary>The text shown for a row: "[Field]" parts replaced by the row's values, then bindings.</summary>
        internal virtual string Render(object row)
        {
            var t = Regex.Replace(Text ?? "", @"\[([^\]]+)\]", m => Convert.ToString(DevExpress.Data.ListSourceHelper.GetValue(row, m.Groups[1].Value)));
            foreach (var b in DataBindings) if (b.PropertyName == "Text") { var v = DevExpress.Data.ListSourceHelper.GetValue(row, b.DataMember); t = string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(v) : string.Format(b.FormatString, v); }
            return t;
        }
    }
    public class XRControlCollection : List<XRControl> { }
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }
    public class XRLabel : XRControl { }
    public class XRLine : XRControl { internal override string Render(object row) => new string('-', 40); }

    public abstract class Band : XRControl { }
    public class DetailBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }

    public class BandCollection : List<Band> { }

    /// <summary>A report over a data source: the header bands once, the detail band once per row.</summary>
    public class XtraReport : Component
    {
        public XtraReport() { PrintingSystem = new PrintingSystem(); }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public Margins Margins { get; set; } = new Margins(20, 20, 20, 20);
        public bool Landscape { get; set; }
        public int PageWidth => Landscape ? 1169 : 827;
        public PrintingSystemBase PrintingSystem { get; private set; }
        /// <summary>Reads a saved layout; a layout this stand-in cannot read leaves the report listing every field.</summary>
        public void LoadLayoutFromXml(Stream stream) { layoutXml = new StreamReader(stream).ReadToEnd(); }
        private string layoutXml = "";
        /// <summary>Builds the pages' text from the bands over the data source's rows.</summary>
        public void CreateDocument()
        {
            BeforePrint?.Invoke(this, new PrintEventArgs());
            var rows = new List<string[]>();
            var data = DevExpress.Data.ListSourceHelper.GetList(DataSource is DataSet ds && !string.IsNullOrEmpty(DataMember) ? ds.Tables[DataMember] : DataSource);
            var detail = Bands.OfType<DetailBand>().FirstOrDefault();
            string title = "";
            foreach (var b in Bands.Where(x => x is ReportHeaderBand || x is PageHeaderBand))
                foreach (var c in b.Controls.Where(x => x.Visible).OrderBy(x => x.TopF).ThenBy(x => x.LeftF)) { var t = c.Render(null); if (title.Length == 0 && c.WidthF > 300) title = t; else rows.Add(new[] { t }); }
            if (detail == null || detail.Controls.Count == 0)
            {
                var fields = DevExpress.Data.ListSourceHelper.GetFieldNames(DataSource).ToList();
                rows.Add(fields.ToArray());
                foreach (var r in data) rows.Add(fields.Select(f => Convert.ToString(DevExpress.Data.ListSourceHelper.GetValue(r, f))).ToArray());
            }
            else
            {
                var cells = detail.Controls.Where(x => x.Visible).OrderBy(x => x.LeftF).ToList();
                foreach (var r in data) rows.Add(cells.Select(c => c.Render(r)).ToArray());
            }
            PrintingSystem.Rows = rows; PrintingSystem.Title = string.IsNullOrEmpty(title) ? DisplayName ?? Name ?? "" : title;
            PrintingSystem.PageSettings.Landscape = Landscape;
        }
        public void Print(string printerName) { CreateDocument(); SimpleDocument.Print(PrintingSystem.Title, PrintingSystem.Rows, printerName); }
        /// <summary>Writes the layout that was loaded, as it was read.</summary>
        public void SaveLayoutToXml(Stream stream) { var bytes = System.Text.Encoding.UTF8.GetBytes(layoutXml); stream.Write(bytes, 0, bytes.Length); }
        /// <summary>Raised before the pages are built, so a report can fill its labels from its data.</summary>
        public event PrintEventHandler BeforePrint;
        /// <summary>Builds the pages and writes them as a PDF file.</summary>
        public void ExportToPdf(string path) { CreateDocument(); SimpleDocument.WritePdf(path, PrintingSystem.Title, PrintingSystem.Rows); }
    }
}
namespace DevExpress.XtraReports.Parameters { internal class NamespaceAnchor { } }
namespace DevExpress.XtraReports.Design { internal class NamespaceAnchor { } }
namespace DevExpress.XtraReports.Native { internal class NamespaceAnchor { } }
namespace DevExpress.XtraReports { internal class NamespaceAnchor { } }
