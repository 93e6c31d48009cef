// Stands in for DevExpress's end-user report designer (a commercial designer that is not
// rebuilt): the report's layout XML is edited as text, beside the fields of its data source.
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using FastColoredTextBoxNS;

namespace SelroVia._FormsUtil
{
    /// <summary>
    /// The report designer of frmRptViewDesigner: OpenReport(report) shows its layout, XmlReport()
    /// gives back the layout as edited.
    /// </summary>
    public class frmRptDesigner : DevExpress.XtraEditors.XtraForm
    {
        private readonly FastColoredTextBox txtLayout = new FastColoredTextBox { Dock = DockStyle.Fill, Font = new Font("Courier New", 10F) };
        private readonly ListBox lstCampos = new ListBox { Dock = DockStyle.Left, Width = 200 };

        public frmRptDesigner()
        {
            Text = "Designer de Relatório";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1000, 700);
            Controls.Add(txtLayout);
            Controls.Add(lstCampos);
        }

        public void OpenReport(XtraReport report)
        {
            var layout = new MemoryStream();
            report.SaveLayoutToXml(layout);
            txtLayout.Text = Encoding.UTF8.GetString(layout.ToArray());
            lstCampos.Items.Clear();
            if (report.DataSource is DataTable tabela)
                foreach (DataColumn coluna in tabela.Columns)
                    lstCampos.Items.Add(coluna.ColumnName);
        }

        public string XmlReport()
        {
            return txtLayout.Text;
        }
    }
}
