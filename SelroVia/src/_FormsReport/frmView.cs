using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsReport
{
    /// <summary>
    /// Runs the SQL that its caller puts in gridParametrosView.Tag with the values typed in
    /// gridParametrosView's row, and lists the result in gridView1; a double-click or Enter on a
    /// row closes the form with that row focused.
    /// </summary>
    public class frmView : DevExpress.XtraEditors.XtraForm
    {
        public GridEX gridParametrosView = new GridEX { Dock = DockStyle.Top, Height = 70 };
        public GridControl gridControl1 = new GridControl { Dock = DockStyle.Fill };
        public GridView gridView1 = new GridView();
        private readonly Button btnConsultar = new Button { Text = "CONSULTAR (F5)", Dock = DockStyle.Top, Height = 30 };

        public frmView()
        {
            Text = "Consulta";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(800, 500);
            KeyPreview = true;
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            Controls.Add(gridControl1);
            Controls.Add(btnConsultar);
            Controls.Add(gridParametrosView);
            btnConsultar.Click += (s, e) => Consultar();
            gridView1.DoubleClick += (s, e) => Close();
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F5) Consultar();
                if (e.KeyCode == Keys.Enter && gridControl1.ContainsFocus && gridView1.RowCount > 0) Close();
            };
        }

        /// <summary>
        /// The rows that the SQL returns for the values in the parameter grid.
        /// </summary>
        public void Consultar()
        {
            gridParametrosView.UpdateData();
            gridControl1.DataSource = ReportView.DataTableDinamico(Convert.ToString(gridParametrosView.Tag), gridParametrosView.DataSource as DataTable);
            gridView1.PopulateColumns();
        }
    }
}
