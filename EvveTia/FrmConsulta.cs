/*
 * Picks items from a list: the form shows DataSource in a grid, narrows it as the user types, and
 * returns the chosen items. Each keystroke calls the parameterless Filtrar, which rebinds the grid
 * to a new list built by the public Filtrar(texto). Enter or double click on the grid calls
 * Escolher, which sets Retorno and closes with OK. Escape closes without setting Retorno.
 * DataSource and SourceMember must be set before the form loads, because Load runs the first
 * filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EvveTia
{
    /// <summary>
    /// Pesquisa numa lista de objetos, filtrando pela propriedade SourceMember; Retorno traz os itens
    /// escolhidos (null se a tela foi fechada sem escolha).
    /// </summary>
    public class FrmConsulta<T> : Form
    {
        private readonly TextBox txtFiltro = new TextBox { Dock = DockStyle.Top };
        private readonly DataGridView dgvConsulta = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public List<T> DataSource { get; set; } = new List<T>();
        public string SourceMember { get; set; }
        /// <summary>
        /// Second name for SourceMember; reading or writing either one changes the same value.
        /// </summary>
        public string SourceMenber
        {
            get { return SourceMember; }
            set { SourceMember = value; }
        }
        public List<T> Retorno { get; private set; }

        public FrmConsulta()
        {
            Text = "Consulta";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(700, 450);
            // Lets the form-level KeyDown see Escape even while the text box or the grid has
            // focus.
            KeyPreview = true;
            Controls.Add(dgvConsulta);
            Controls.Add(txtFiltro);
            txtFiltro.TextChanged += (s, e) => Filtrar();
            // The down arrow moves focus into the grid, so a row can be picked from the keyboard.
            txtFiltro.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down) dgvConsulta.Focus(); };
            dgvConsulta.DoubleClick += (s, e) => Escolher();
            dgvConsulta.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Escolher(); } };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Load += (s, e) => Filtrar();
        }

        /// <summary>
        /// Os itens cuja propriedade SourceMember contém o texto (sem diferença de maiúsculas).
        /// </summary>
        public List<T> Filtrar(string texto)
        {
            // The property is looked up by name once per call. An empty or unknown SourceMember
            // gives null, and then every item passes, so the filter is off rather than failing.
            // Example: with SourceMember "Nome" and texto "sil", an item whose Nome is "Silva" is
            // kept.
            PropertyDescriptor propriedade = string.IsNullOrEmpty(SourceMember) ? null : TypeDescriptor.GetProperties(typeof(T))[SourceMember];
            // A null DataSource gives an empty list. A null property value is compared as empty
            // text, so it never matches a non-empty filter.
            return (DataSource ?? new List<T>()).Where(item => string.IsNullOrEmpty(texto) || propriedade == null || Convert.ToString(propriedade.GetValue(item) ?? string.Empty).IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        private void Filtrar()
        {
            // Trimming means that spaces typed before or after the text do not narrow the list.
            dgvConsulta.DataSource = Filtrar(txtFiltro.Text.Trim());
        }

        private void Escolher()
        {
            // Selected rows are sorted by grid index, so Retorno follows the on-screen order
            // rather than the order of the SelectedRows collection.
            Retorno = dgvConsulta.SelectedRows.Cast<DataGridViewRow>().OrderBy(l => l.Index).Select(l => (T)l.DataBoundItem).ToList();
            // With no selection this falls back to the current row. If the grid is empty, Retorno
            // stays an empty list and the form still closes with OK.
            if (Retorno.Count == 0 && dgvConsulta.CurrentRow != null) Retorno.Add((T)dgvConsulta.CurrentRow.DataBoundItem);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
