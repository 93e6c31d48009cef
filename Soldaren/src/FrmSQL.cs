/*
 * Takes the text typed in the top box as one query, runs it through DAL.GetDataTable and binds the
 * returned table to a read-only grid, from either the button or F5.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;

namespace Soldaren
{
    /// <summary>
    /// Console SQL escondido da tela principal (Shift+Alt+S): executa o comando digitado no banco
    /// atual e mostra as linhas que ele devolve.
    /// </summary>
    public class FrmSQL : Form
    {
        private readonly TextBox txtComando = new TextBox { Dock = DockStyle.Top, Height = 120, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly DataGridView dgvResultado = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public FrmSQL()
        {
            Text = "SQL";
            Width = 800;
            Height = 500;
            StartPosition = FormStartPosition.CenterScreen;
            Button btnExecutar = new Button { Text = "Executar (F5)", Dock = DockStyle.Top };
            btnExecutar.Click += (s, e) => Executar();
            // KeyPreview lets the form see F5 before the focused text box or grid does, so F5 runs
            // the query from any control.
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F5) Executar(); };
            // Docked controls are laid out from the last added to the first, so the text box takes
            // the top, the button docks under it and the grid fills the rest.
            Controls.AddRange(new Control[] { dgvResultado, btnExecutar, txtComando });
        }

        private void Executar()
        {
            try
            {
                DataTable tabela = DAL.GetDataTable(CommandSql.Select(txtComando.Text));
                dgvResultado.DataSource = tabela;
            }
            catch (Exception ex)
            {
                // A failing query is only reported, and the grid keeps the rows it already showed.
                MessageBox.Show(ex.Message, "SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
