/*
 * Lists report definitions (ReportView) in gridRelatorio, and selecting one rebuilds
 * gridParametrosView from its XmlParametros. Consultar runs the selected report's SQL with those
 * parameter values and binds the resulting table to DgcConsulta. Printing and Excel export both
 * read DgcConsulta.DataSource, so a report must be selected and consulted first. Organizar
 * switches the form to a result-only layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EvveTia.Classes.Geral;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using EvveTia.Classes.Report;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using FastColoredTextBoxNS;
using SelroVia._ClassesUtil;
using System.Linq;

namespace SelroVia._FormsReport
{
    public partial class frmViewReport : XtraForm
    {
        /// <summary>
        /// Report definitions, loaded once in the constructor and bound to gridRelatorio on load;
        /// the overloaded constructor narrows the list.
        /// </summary>
        readonly List<ReportView> lstReport;
        public frmViewReport()
        {
            InitializeComponent();
            lstReport = ReportView.ListaReportView();
        } 
        /// <summary>
        /// Any call to this overload removes reports whose name contains COMISSAO in any letter
        /// case, and reports whose EnviaLoja is 0.
        /// </summary>
        public frmViewReport(bool Loja)
        {
            InitializeComponent();
            lstReport = ReportView.ListaReportView();
            lstReport.RemoveAll(i => i.NomeRelatorio.ToUpper().Contains("COMISSAO"));
            lstReport.RemoveAll(i => i.EnviaLoja == 0);
        }

        private void frmViewReport_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = gridRelatorio;
                // Binding only when no source is set keeps a DataSource that a caller assigned
                // before the form loaded.
                if (gridRelatorio.DataSource == null)
                    gridRelatorio.DataSource = lstReport;
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina frmViewReport_Load " + ex.Message + " !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnConsultarRptView_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the source and repopulating the columns before the query means no
                // columns from the previous result remain when the new table is bound.
                DgcConsulta.DataSource = null;
                DgvConsulta.PopulateColumns();
                Consultar();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnConsultarRptView_Click " + ex.Message + " !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        public void Consultar()
        {
            try
            {
                // With no current row, or a row that is not a ReportView, the query silently does
                // nothing.
                if (!(gridRelatorio.CurrentRow?.DataRow is ReportView relatorio))
                    return;
                // UpdateData commits a cell still being edited, so the value just typed reaches
                // the DataTable read below.
                gridParametrosView.UpdateData();
                gridParametrosView.Refetch();
                var dtb = (DataTable)gridParametrosView.DataSource;
                if (gridParametrosView.RecordCount > 0)
                {
                    // A true result from ValidarParametroGrid stops here and leaves the result
                    // grid empty.
                    if (Parametros.ValidarParametroGrid(dtb)) return;
                    // Backticks in the stored SQL become single quotes before it runs, so `X` is
                    // executed as 'X'. When the parameter grid has no records, null is passed
                    // instead of the table.
                    DgcConsulta.DataSource = ReportView.DataTableDinamico(relatorio.StringSql.Replace("`", "'"), dtb);
                }
                else
                {
                    DgcConsulta.DataSource = ReportView.DataTableDinamico(relatorio.StringSql.Replace("`", "'"), null);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina Consultar " + ex.Message + " !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        public void Imprimir(bool Fechar = false)
        {
            try
            {
                // Printing needs rows from a previous Consultar; otherwise only a message is
                // shown.
                if (DgvConsulta.RowCount > 0)
                {
                    if (!(gridRelatorio.CurrentRow?.DataRow is ReportView relatorio))
                        return;
                    // The stored layout string is encoded as UTF-8 into a stream, because
                    // LoadLayoutFromXml reads from a stream.
                    var xml = new MemoryStream(Encoding.UTF8.GetBytes(relatorio.XmlReport));
                    
                    var report = new XtraReport();
                    report.LoadLayoutFromXml(xml);
                    report.DataSource = DgcConsulta.DataSource;
                    report.CreateDocument();
                    // The preview form reuses the report's PrintingSystem, so the report is
                    // disposed only after the modal dialog closes. Fechar then closes this form
                    // too.
                    var fpr = new frmRptPrint { Text = relatorio.NomeRelatorio, printControlReport = { PrintingSystem = report.PrintingSystem } };
                    fpr.ShowDialog();
                    report.Dispose();
                    if (Fechar)
                        Close();
                }
                else
                {
                    Mbox.Show("Não há dados para Imprimir !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnImprimir_Click " + ex.Message + " !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        /// <summary>
        /// Prints directly to the named printer without a preview. The form closes whenever there
        /// are rows, even if no report is selected.
        /// </summary>
        public void Imprimir(string NomeImp)
        {
            try
            {
                if (DgvConsulta.RowCount > 0)
                {
                    if (gridRelatorio.CurrentRow.DataRow is ReportView relatorio)
                    {
                        var xml = new MemoryStream(Encoding.UTF8.GetBytes(relatorio.XmlReport));
                        var report = new XtraReport();
                        report.LoadLayoutFromXml(xml);
                        report.DataSource = DgcConsulta.DataSource;
                        report.CreateDocument();
                        report.Print(NomeImp);
                    }
                    Close();
                }
                else
                {
                    Mbox.Show("Não há dados para Imprimir !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnImprimir_Click " + ex.Message + " !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                var sfd = new SaveFileDialog
                {
                    Filter = "Arquivo Excel 2007/2010 (*.xlsx)|*.xlsx|Arquivo Excel 97/2003 (*.xls*)|*.xls*",
                    CheckPathExists = true,
                    AddExtension = true
                };
                // A cancelled dialog returns before the cursor or the button is changed.
                if (sfd.ShowDialog() != DialogResult.OK) return;
                if (sfd.FileName != string.Empty)
                {
                    Cursor = Cursors.WaitCursor;
                    btnExportarExcel.Enabled = false;
                    var cam = sfd.FileName;
                    // The first cell of the selected report row is passed as the first argument.
                    // The result table's columns are passed as the column list, along with the
                    // table itself.
                    _Excel.ExportarExcell(Convert.ToString(gridRelatorio.CurrentRow.Cells[0].Value), cam,
                        _Excel.RetornaColunasDataTable((DataTable)DgcConsulta.DataSource).ToArray(),
                        (DataTable)DgcConsulta.DataSource, true);
                    Mbox.Show("Arquivo Exportado com Sucesso !!!", MboxImg.Sucesso, MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);
                    if (Mbox.Show("Confirma abrir o Arquivo ???", MboxBtn.YesNo, MboxTamanho.Pequena,
                        MboxRedimensionar.Nao) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(cam);
                    }
                    // The cursor and the button are restored here on success and in the catch on
                    // failure.
                    Cursor = Cursors.Default;
                    btnExportarExcel.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                btnExportarExcel.Enabled = true;
                Mbox.Show("Erro rotina btnExportarExcel_Click " + ex.Message + " !!!", MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }
        public void gridRelatorio_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every current-cell change, including moves within the same row, so the
                // parameter grid is rebuilt and any values entered in it are replaced.
                if (gridRelatorio.RecordCount > 0 && gridRelatorio.CurrentRow.DataRow != null)
                {
                    if (gridRelatorio.CurrentRow.DataRow is ReportView relatorio)
                    {
                        Parametros.GerarParametroGrid(relatorio.XmlParametros, gridParametrosView); 
                        // Alterar Filtro is offered only for reports that have a non-empty
                        // SqlBase.
                        BtnAltFiltro.Visible = !string.IsNullOrEmpty(relatorio.SqlBase);
                    }
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina cmbRptView_EditValueChanged " + ex.Message + " !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Rebuilds the parameter grid the same way as the cell-change handler, but leaves the
        /// filter button's visibility unchanged.
        /// </summary>
        public void GerarParametros()
        {
            if (gridRelatorio.RecordCount > 0)
            {
                if (!(gridRelatorio.CurrentRow.DataRow is ReportView relatorio)) return;
                Parametros.GerarParametroGrid(relatorio.XmlParametros, gridParametrosView);
            }
        }

        /// <summary>
        /// Opens FrmReportFacil for the selected report as a child of the same MDI parent, without
        /// waiting for it to close.
        /// </summary>
        private void BtnAltFiltro_Click(object sender, EventArgs e)
        {
            if (gridRelatorio.RecordCount <= 0) return;
            if (gridRelatorio.CurrentRow.DataRow == null) return;
            var relatorio = gridRelatorio.CurrentRow.DataRow as ReportView;
            var frm = new FrmReportFacil(relatorio) {MdiParent = MdiParent};
            frm.Show();
        }

        private void BtnDgcPrintPreview_Click(object sender, EventArgs e)
        {
            // Uses the DevExpress grid's own preview, so it shows the result grid as laid out
            // rather than the XML report layout.
            DgcConsulta.ShowPrintPreview();
        }

        /// <summary>
        /// Hides the report list, the parameters and the query, filter and Excel buttons, fills the
        /// form with the result grid and shows the EXPORTAR button.
        /// </summary>
        public void Organizar()
        {
            btnConsultarRptView.Visible = false;
            gridParametrosView.Visible = false;
            gridRelatorio.Visible = false;
            BtnDgcPrintPreview.Visible = true;
            DgcConsulta.Visible = true;
            DgcConsulta.Dock = DockStyle.Fill;
            btnExportarExcel.Visible = false;
            BtnAltFiltro.Visible = false;
            // Column widths are fitted to the current content, so this must be called after the
            // result data is bound.
            DgvConsulta.BestFitColumns();
        }
    }
}
