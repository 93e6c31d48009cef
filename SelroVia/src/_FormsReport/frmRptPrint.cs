using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace SelroVia._FormsReport
{
    /// <summary>
    /// The preview of a report: the pages of printControlReport's printing system, or of the
    /// report handed to the constructor.
    /// </summary>
    public class frmRptPrint : DevExpress.XtraEditors.XtraForm
    {
        public PrintControl printControlReport = new PrintControl { Dock = DockStyle.Fill };

        public frmRptPrint()
        {
            Text = "Visualizar Impressão";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Controls.Add(printControlReport);
        }

        public frmRptPrint(XtraReport report) : this()
        {
            report.CreateDocument();
            printControlReport.PrintingSystem = report.PrintingSystem;
        }
    }
}
