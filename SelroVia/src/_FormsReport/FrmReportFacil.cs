/*
 * Stores a report whose query wraps a base SQL in "SELECT * FROM (...) Base" with an optional
 * WHERE filter. MontarSql builds that text, and the edit constructor strips the same prefix back
 * off the stored StringSql to recover the filter, so the two must stay in step. Testar runs the
 * built query with parameters derived from it and shows the rows. Gravar saves a ReportView, under
 * a new number or the given report's, and copies the new query back to the caller's object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Report;
using FastColoredTextBoxNS;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsReport
{
    /// <summary>
    /// The simple report generator: a stored report made of a base query (SqlBase) and a filter
    /// on its rows. Opened empty it makes a new report (number = highest + 1); opened with a
    /// report ("Alterar Filtro" of frmViewReport) it changes that report's filter under its number.
    /// </summary>
    public class FrmReportFacil : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null for a new report. Only the second constructor sets it, and btnGravar_Click uses it
        /// to choose between creating and replacing.
        /// </summary>
        private readonly ReportView _report;
        public readonly TextBox txtNomeRelatorio = new TextBox { Dock = DockStyle.Top };
        public readonly FastColoredTextBox txtSqlBase = new FastColoredTextBox { Dock = DockStyle.Top, Height = 200, Font = new Font("Courier New", 10F) };
        public readonly TextBox txtFiltro = new TextBox { Dock = DockStyle.Top, Multiline = true, Height = 60 };
        public readonly CheckBox chkEnvLoja = new CheckBox { Dock = DockStyle.Top, Text = "Env.Loja" };
        public readonly DataGridView dgvTeste = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true };
        public readonly Button btnTestar = new Button { Text = "Testar", Dock = DockStyle.Left };
        public readonly Button btnGravar = new Button { Text = "Gravar", Dock = DockStyle.Left };

        public FrmReportFacil()
        {
            Text = "Gerador de Relatório Simples";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 650);
            var botoes = new Panel { Dock = DockStyle.Top, Height = 30 };
            botoes.Controls.Add(btnGravar);
            botoes.Controls.Add(btnTestar);
            // A later control docked Top sits above earlier ones, so each label, added after its
            // editor, appears above it, and the grid, docked Fill and added first, takes the
            // remaining space.
            Controls.Add(dgvTeste);
            Controls.Add(botoes);
            Controls.Add(chkEnvLoja);
            Controls.Add(txtFiltro);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Filtro (condição sobre as colunas da consulta base)" });
            Controls.Add(txtSqlBase);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Consulta base" });
            Controls.Add(txtNomeRelatorio);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Nome do relatório" });
            btnTestar.Click += btnTestar_Click;
            btnGravar.Click += btnGravar_Click;
        }

        public FrmReportFacil(ReportView report) : this()
        {
            _report = report;
            txtNomeRelatorio.Text = report.NomeRelatorio;
            txtNomeRelatorio.ReadOnly = true;
            txtSqlBase.Text = report.SqlBase;
            chkEnvLoja.Checked = report.EnviaLoja == 1;
            // The filter is what the stored query adds after the base query's WHERE.
            string prefixo = MontarSql(report.SqlBase, string.Empty) + " WHERE ";
            // With no filter saved, or text in another shape, the prefix does not match and
            // txtFiltro stays empty. Example: SqlBase "SELECT a FROM t" and StringSql "SELECT *
            // FROM (SELECT a FROM t) Base WHERE a > 1" give the filter "a > 1".
            if (report.StringSql.StartsWith(prefixo))
                txtFiltro.Text = report.StringSql.Substring(prefixo.Length);
        }

        /// <summary>
        /// The report's query: the base query's rows, kept by the filter when one is given.
        /// </summary>
        public static string MontarSql(string sqlBase, string filtro)
        {
            string sql = "SELECT * FROM (" + sqlBase + ") Base";
            // An empty or whitespace filter adds no WHERE, so such a report reopens with an empty
            // filter.
            return string.IsNullOrWhiteSpace(filtro) ? sql : sql + " WHERE " + filtro;
        }

        private void btnTestar_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a failing query leaves an empty grid rather than the previous
                // rows.
                dgvTeste.DataSource = null;
                string sql = MontarSql(txtSqlBase.Text, txtFiltro.Text);
                // The parameter XML is built from the query text; the Janus grid is filled from it
                // only to read the rows back, and with no rows null is passed as the parameter
                // table.
                var parametros = Parametros.GerarParametroXml(sql);
                var grid = new Janus.Windows.GridEX.GridEX();
                Parametros.GerarParametroGrid(parametros, grid);
                dgvTeste.DataSource = ReportView.DataTableDinamico(sql, grid.RecordCount > 0 ? (System.Data.DataTable)grid.DataSource : null);
            }
            catch (Exception ex)
            {
                // The error is shown and the form stays open for another try.
                Mbox.Show("Erro rotina btnTestar_Click " + ex.Message + " !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only exactly empty text is refused; a name or query of spaces passes.
                if (txtNomeRelatorio.Text == string.Empty || txtSqlBase.Text == string.Empty)
                {
                    Mbox.Show("Informe o Nome do Relatório e a Consulta base !!!", MboxBtn.Ok, MboxImg.Informacao);
                    return;
                }
                if (Mbox.Show("Confirma gravar a Consulta/Relatório ???", MboxBtn.YesNo, MboxImg.Pergunta) != DialogResult.Yes)
                    return;
                string sql = MontarSql(txtSqlBase.Text, txtFiltro.Text);
                // An existing report keeps its number; a new one takes the highest stored number
                // plus one, or 1 when none is stored (null becomes 0). Example: highest 7 gives 8.
                var rpView = new ReportView
                {
                    NumRelatorio = _report?.NumRelatorio ?? Convert.ToInt32(Gerenciador.MaxValue(new ReportView(), "NumRelatorio") ?? 0) + 1,
                    NomeRelatorio = txtNomeRelatorio.Text,
                    StringSql = sql,
                    SqlBase = txtSqlBase.Text,
                    XmlParametros = Parametros.GerarParametroXml(sql),
                    XmlReport = _report?.XmlReport ?? string.Empty,
                    EnviaLoja = Convert.ToInt32(chkEnvLoja.Checked)
                };
                var dbH = new DbHelper();
                Geral.NumeroLoja = 0;
                // An existing report is first cancelled and then inserted again under the same
                // number.
                if (_report != null)
                    dbH.ExecuteNonQueryObjeto(rpView, eTipoPersistencia.CancelTemp, eTipoReplicacao.ForceDadosView);
                // The checkbox chooses the replication kind for the insert.
                dbH.ExecuteNonQueryObjeto(rpView, eTipoPersistencia.Insert, chkEnvLoja.Checked ? eTipoReplicacao.ForceDadosView : eTipoReplicacao.ExecSqlTempAny);
                if (_report != null)
                {
                    // The caller's ReportView gets the new query and parameters without a reload;
                    // its XmlReport is unchanged.
                    _report.StringSql = rpView.StringSql;
                    _report.XmlParametros = rpView.XmlParametros;
                }
                Mbox.Show("Relatório Gravado com Sucesso !!!", MboxBtn.Ok, MboxImg.Sucesso);
                // The form closes only after both persistence calls succeed.
                Close();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro rotina btnGravar_Click " + ex.Message + " !!!", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
    }
}
