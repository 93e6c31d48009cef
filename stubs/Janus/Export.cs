// Stand-in for Janus GridEX (Janus.Windows.GridEX, a commercial Windows Forms grid that no registry
// serves): the exporter that writes the grid's visible columns and rows as an Excel XML spreadsheet.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX.Export
{
    public class GridEXExporter : Component
    {
        public GridEXExporter() { }
        public GridEXExporter(IContainer container) { container?.Add(this); }
        public GridEX GridEX { get; set; }
        public string SheetName { get; set; } = "Sheet1";
        public bool IncludeHeaders { get; set; } = true;
        /// <summary>
        /// Export reads none of IncludeFormatStyle, IncludeCollapsedRows or IncludeChildTables, so
        /// it writes plain values from the root table's visible rows only. The Janus exporter uses
        /// these settings to add the grid's format styles, collapsed rows and child-table rows.
        /// </summary>
        public bool IncludeFormatStyle { get; set; }
        public bool IncludeCollapsedRows { get; set; }
        public bool IncludeChildTables { get; set; }

        /// <summary>Writes the visible columns (in their shown order) and the visible rows, as shown, to the stream.</summary>
        public void Export(Stream stream)
        {
            var grid = GridEX;
            var cols = grid.RootTable.Columns.Where(c => c.Visible).OrderBy(c => c.Position).ToList();
            var ns = "urn:schemas-microsoft-com:office:spreadsheet";
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false }))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ns);
                w.WriteAttributeString("xmlns", "ss", null, ns);
                w.WriteStartElement("Worksheet", ns);
                w.WriteAttributeString("Name", ns, string.IsNullOrEmpty(SheetName) ? "Sheet1" : SheetName);
                w.WriteStartElement("Table", ns);
                if (IncludeHeaders)
                {
                    w.WriteStartElement("Row", ns);
                    foreach (var c in cols) WriteCell(w, ns, c.Caption);
                    w.WriteEndElement();
                }
                foreach (var row in grid.GetRows().Where(r => r.IsVisible))
                {
                    w.WriteStartElement("Row", ns);
                    foreach (var c in cols)
                    {
                        var v = row.Cells[c].Value;
                        WriteCell(w, ns, v is DBNull || v == null ? "" : v is IFormattable f && !(v is DateTime) ? v : row.Cells[c].Text);
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        static void WriteCell(XmlWriter w, string ns, object value)
        {
            bool number = value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte;
            w.WriteStartElement("Cell", ns);
            w.WriteStartElement("Data", ns);
            w.WriteAttributeString("Type", ns, number ? "Number" : "String");
            w.WriteString(number ? Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(value));
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}

namespace Janus.Windows.Common
{
    public enum OfficeColorScheme { Blue, Silver, Black, Custom }

    /// <summary>Holds the Office colour scheme that the program chose for the Janus controls.</summary>
    public static class VisualStyleManager
    {
        public static OfficeColorScheme DefaultOfficeColorScheme { get; set; } = OfficeColorScheme.Blue;
    }
}

namespace Janus.Windows.Ribbon
{
    /// <summary>Context menu of the ribbon: a Windows Forms context menu.</summary>
    public class RibbonContextMenu : ContextMenuStrip
    {
        public RibbonContextMenu() { }
        public RibbonContextMenu(IContainer container) : base(container) { }
    }
}
