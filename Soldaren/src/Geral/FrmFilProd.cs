/*
 * Filters the rows a grid shows by text typed for one of its columns. At load the combo is filled
 * with the column names of the DataView found behind Grid. On click, a LIKE expression on that
 * column becomes the view's RowFilter and the form closes. Grid must be set before the form loads.
 * Any other kind of control or data source leaves the combo empty and makes the click do nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Soldaren.Geral
{
    /// <summary>
    /// Filtra as linhas da grade (Janus GridEX ou DevExpress GridControl) pelo texto digitado numa
    /// coluna escolhida; a grade passa a mostrar só as linhas que contêm o texto.
    /// </summary>
    public class FrmFilProd : Form
    {
        public Control Grid { get; set; }

        private readonly ComboBox cmbColuna = new ComboBox { Location = new Point(80, 12), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtValor = new TextBox { Location = new Point(80, 40), Width = 200 };
        private readonly Button btnFiltrar = new Button { Text = "Filtrar", Location = new Point(205, 70) };

        public FrmFilProd()
        {
            Text = "Filtro de produtos";
            ClientSize = new Size(294, 104);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "Coluna:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Contém:", Location = new Point(12, 43), AutoSize = true });
            Controls.AddRange(new Control[] { cmbColuna, txtValor, btnFiltrar });
            Load += (s, e) => { if (Visao() != null) cmbColuna.Items.AddRange(Visao().Table.Columns.Cast<DataColumn>().Select(c => (object)c.ColumnName).ToArray()); };
            btnFiltrar.Click += btnFiltrar_Click;
        }

        private DataView Visao()
        {
            object fonte = Grid is Janus.Windows.GridEX.GridEX janus ? janus.DataSource : (Grid as DevExpress.XtraGrid.GridControl)?.DataSource;
            // A DataTable yields its DefaultView, so the filter stays on the table's default view
            // after this form closes.
            return fonte is DataTable tabela ? tabela.DefaultView : fonte as DataView;
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            DataView visao = Visao();
            if (visao == null || cmbColuna.SelectedItem == null) return;
            // Empty text clears the filter. The column is converted to string so numbers and dates
            // can be matched. [ is escaped before % and * so that the brackets added for those are
            // not escaped again; e.g. 50% becomes LIKE '%50[%]%'.
            visao.RowFilter = string.IsNullOrEmpty(txtValor.Text) ? string.Empty
                : "Convert([" + cmbColuna.SelectedItem + "], 'System.String') LIKE '%" + txtValor.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
            Close();
        }
    }
}
