using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelaPrincipal.Persistencia;

namespace TelaPrincipal.DashBoard
{
    /// <summary>
    /// The analytic panels whose designer files are not in the tree: the stores to check, an
    /// optional second list (lines, curves, pricing groups or makers, from a query of code and
    /// description), an optional date range, and "Consultar", which shows in the grid what the
    /// panel's query returns for the checked codes; "Imprimir" opens the grid's print preview.
    /// </summary>
    public class UcConsulta : XtraUserControl
    {
        public delegate DataTable Consulta(string empresas, string filtros, DateTime dataInicial, DateTime dataFinal);

        private readonly Consulta _consulta;
        private readonly string _sqlFiltro;
        public readonly CheckedListBoxControl checkedListEmpresa = new CheckedListBoxControl { Dock = DockStyle.Left, Width = 220 };
        public readonly CheckedListBoxControl checkedListFiltro = new CheckedListBoxControl { Dock = DockStyle.Left, Width = 220 };
        public readonly DateEdit dtInicial = new DateEdit { Left = 8, Top = 8, Width = 110 };
        public readonly DateEdit dtFinal = new DateEdit { Left = 124, Top = 8, Width = 110 };
        public readonly SimpleButton btnConsultar = new SimpleButton { Text = "CONSULTAR", Left = 240, Top = 6, Width = 100 };
        public readonly SimpleButton btnImprimir = new SimpleButton { Text = "IMPRIMIR", Left = 346, Top = 6, Width = 100 };
        public readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        public readonly GridView gridView = new GridView();

        /// <param name="sqlFiltro">Query of the second list (code, description); null hides it.</param>
        /// <param name="periodo">Whether the query takes a date range.</param>
        public UcConsulta(Consulta consulta, string sqlFiltro, bool periodo)
        {
            _consulta = consulta;
            _sqlFiltro = sqlFiltro;
            gridControl.MainView = gridView;
            dtInicial.DateTime = DateTime.Today.AddDays(-30);
            dtFinal.DateTime = DateTime.Today;
            dtInicial.Visible = dtFinal.Visible = periodo;
            checkedListFiltro.Visible = sqlFiltro != null;
            checkedListEmpresa.ValueMember = checkedListFiltro.ValueMember = "Key";
            checkedListEmpresa.DisplayMember = checkedListFiltro.DisplayMember = "Value";
            Panel topo = new Panel { Dock = DockStyle.Top, Height = 36 };
            topo.Controls.AddRange(new Control[] { dtInicial, dtFinal, btnConsultar, btnImprimir });
            Controls.Add(gridControl);
            Controls.Add(checkedListFiltro);
            Controls.Add(checkedListEmpresa);
            Controls.Add(topo);
            btnConsultar.Click += (s, e) => Consultar();
            btnImprimir.Click += (s, e) => gridControl.ShowRibbonPrintPreview();
            Load += (s, e) => CarregarListas();
        }

        public void CarregarListas()
        {
            checkedListEmpresa.DataSource = Lista("SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa");
            if (_sqlFiltro != null)
                checkedListFiltro.DataSource = Lista(_sqlFiltro);
        }

        /// <summary>The rows of a query of code and description as the items of a checked list.</summary>
        private static List<KeyValuePair<long, string>> Lista(string sql)
        {
            return Conexao.ExecutarConsulta(CommandType.Text, sql).Rows.Cast<DataRow>()
                .Select(r => new KeyValuePair<long, string>(Convert.ToInt64(r[0]), Convert.ToString(r[1]))).ToList();
        }

        /// <summary>Runs the query for the checked stores and codes, after asking for at least one of each.</summary>
        public void Consultar()
        {
            string empresas = Marcados(checkedListEmpresa);
            string filtros = _sqlFiltro == null ? "" : Marcados(checkedListFiltro);
            if (empresas == "" || (_sqlFiltro != null && filtros == ""))
            {
                XtraMessageBox.Show("SELECIONE AO MENOS UMA LOJA E UM ITEM DO FILTRO.");
                return;
            }
            gridView.Columns.Clear();
            gridControl.DataSource = _consulta(empresas, filtros, dtInicial.DateTime.Date, dtFinal.DateTime.Date);
        }

        private static string Marcados(CheckedListBoxControl lista)
        {
            return string.Join(",", lista.CheckedItems.Cast<KeyValuePair<long, string>>().Select(i => i.Key));
        }
    }
}
