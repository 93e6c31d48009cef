/*
 * Picks a row read from one of three sources, tried in order: SQL text in SqlSource, a DataTable
 * in _DataSource, or any other enumerable in _DataSource. Consultar runs on load and on Enter in
 * the filter box, and it rebinds the grid. Escolher stores the grid's current bound item in
 * LinhaEscolhida and closes with OK. Retorno is worked out from LinhaEscolhida on every read
 * through the overridable ValorRetorno, so a subclass can change what is returned without touching
 * the selection steps.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;

namespace EvveTia
{
    /// <summary>
    /// Pesquisa numa consulta SQL ou numa lista. Em SqlSource, "[CONDICAO]" recebe o filtro digitado
    /// sobre a coluna SourceMember; com _DataSource a lista é filtrada na tela. Retorno traz o valor da
    /// primeira coluna da linha escolhida (null se nada foi escolhido).
    /// </summary>
    public class FrmConsultaSql : Form
    {
        protected readonly TextBox txtFiltro = new TextBox { Dock = DockStyle.Top };
        protected readonly DataGridView dgvConsulta = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public string SqlSource { get; set; }
        public string SourceMember { get; set; }
        /// <summary>
        /// Second name for SourceMember; both read and write the same value.
        /// </summary>
        public string SourceMenber
        {
            get { return SourceMember; }
            set { SourceMember = value; }
        }
        public object _DataSource { get; set; }

        /// <summary>
        /// A linha escolhida: DataRowView numa tabela, o próprio item numa lista.
        /// </summary>
        protected object LinhaEscolhida { get; private set; }

        /// <summary>
        /// As linhas selecionadas na grade (DataGridViewSelectedRowCollection) quando a escolha foi feita.
        /// </summary>
        public object LstRetorno { get; private set; }

        public object Retorno
        {
            // Worked out on each read, so it stays null until a row has been chosen.
            get { return ValorRetorno(); }
        }

        protected virtual object ValorRetorno()
        {
            if (LinhaEscolhida == null) return null;
            DataRowView linha = LinhaEscolhida as DataRowView;
            // A table row returns its first column, whatever that column is named. For example, a
            // query selecting Codigo, Nome returns the Codigo value.
            if (linha != null) return linha[0];
            PropertyDescriptorCollection propriedades = TypeDescriptor.GetProperties(LinhaEscolhida);
            // A list item returns its first property as reported by TypeDescriptor. A string is
            // returned as it is, so that its own properties such as Length are not used. An item
            // with no properties is returned whole.
            return propriedades.Count > 0 && !(LinhaEscolhida is string) ? propriedades[0].GetValue(LinhaEscolhida) : LinhaEscolhida;
        }

        public FrmConsultaSql()
        {
            Text = "Consulta";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(700, 450);
            KeyPreview = true;
            Controls.Add(dgvConsulta);
            Controls.Add(txtFiltro);
            // Typing alone does not refresh the grid; Enter in the filter box runs Consultar
            // again.
            txtFiltro.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Consultar(); else if (e.KeyCode == Keys.Down) dgvConsulta.Focus(); };
            dgvConsulta.DoubleClick += (s, e) => Escolher();
            dgvConsulta.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Escolher(); } };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Load += (s, e) => Consultar();
        }

        /// <summary>
        /// Carrega as linhas que contêm o texto do filtro na coluna SourceMember.
        /// </summary>
        public void Consultar()
        {
            string filtro = txtFiltro.Text.Trim();
            if (!string.IsNullOrEmpty(SqlSource))
            {
                // The condition is applied only when there is both text and a column to match.
                // Otherwise "1 = 1" keeps the WHERE clause valid and returns every row. Example:
                // filter "ana" with SourceMember Nome turns "[CONDICAO]" into "Nome LIKE @Filtro",
                // with @Filtro set to "%ana%".
                bool filtrar = filtro.Length > 0 && !string.IsNullOrEmpty(SourceMember);
                SqlCommand comando = CommandSql.Select(SqlSource.Replace("[CONDICAO]", filtrar ? SourceMember + " LIKE @Filtro" : "1 = 1"));
                // The parameter is added only when the replaced text refers to it.
                if (filtrar) comando.Parameters.Add(DAL.ObjectParameter("@Filtro", "%" + filtro + "%"));
                dgvConsulta.DataSource = DAL.GetDataTable(comando);
                // The return means _DataSource is not consulted while SqlSource is set.
                return;
            }

            DataTable tabela = _DataSource as DataTable;
            if (tabela != null)
            {
                // The column is converted to text so that non-text columns can be matched. Quotes
                // are doubled, and [, % and * are wrapped in brackets so typed text matches
                // literally. For example, "50%" becomes LIKE '%50[%]%'. An empty filter clears
                // RowFilter and shows every row.
                tabela.DefaultView.RowFilter = filtro.Length > 0 && !string.IsNullOrEmpty(SourceMember) ? "CONVERT(" + SourceMember + ", 'System.String') LIKE '%" + filtro.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'" : string.Empty;
                // The filter is set on the table's DefaultView, so it stays on that DataTable
                // after the form closes.
                dgvConsulta.DataSource = tabela.DefaultView;
                return;
            }

            IEnumerable lista = _DataSource as IEnumerable;
            // A null or non-enumerable _DataSource leaves the grid as it was.
            if (lista == null) return;
            // The property is looked up on each item, so items of different types can be mixed. An
            // item without SourceMember compares as empty text and is dropped by any non-empty
            // filter.
            dgvConsulta.DataSource = lista.Cast<object>().Where(item => filtro.Length == 0 || string.IsNullOrEmpty(SourceMember) || Convert.ToString(TypeDescriptor.GetProperties(item)[SourceMember]?.GetValue(item) ?? string.Empty).IndexOf(filtro, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        private void Escolher()
        {
            // Without a current row nothing is chosen and the form stays open.
            if (dgvConsulta.CurrentRow == null) return;
            LinhaEscolhida = dgvConsulta.CurrentRow.DataBoundItem;
            // LstRetorno holds the whole selection, while LinhaEscolhida holds only the current
            // row.
            LstRetorno = dgvConsulta.SelectedRows;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
