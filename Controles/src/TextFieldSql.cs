/*
 * Combines a text box and a find button into a lookup over a DataTable or DataView. Enter raises
 * KeyPressRet and, when no row is then selected, picks the first row whose shown column starts
 * with the typed text. Every selection path goes through Selecionar, which copies the shown column
 * into the box and raises SelectedIndexChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Controles
{
    /// <summary>
    /// A text field bound to a table: the caller gives the rows (DataSource), the column shown
    /// (SourceMember) and the key column (ValueMember). Enter raises KeyPressRet and then looks
    /// the typed text up by name; F2 or the button raises FindPress for a search screen.
    /// </summary>
    public class TextFieldSql : UserControl
    {
        public delegate void KeyPressEventArq(object Sender);
        public delegate void FindEventArq(object Sender);
        public delegate void TextFieldEventArq(object Sender);

        public event KeyPressEventArq KeyPressRet;
        public event FindEventArq FindPress;
        public event TextFieldEventArq SelectedIndexChanged;

        private readonly TextBox txtTexto = new TextBox();
        private readonly Button btnFind = new Button();
        private object dataSource;
        private object selectedItem;
        /// <summary>
        /// Set while Selecionar writes the box, so the TextChanged handler keeps the row just
        /// chosen instead of clearing it.
        /// </summary>
        private bool selecionando;

        public TextFieldSql()
        {
            btnFind.Text = "...";
            btnFind.Dock = DockStyle.Right;
            btnFind.Width = 24;
            btnFind.TabStop = false;
            btnFind.Click += (s, e) => FindPress?.Invoke(this);
            txtTexto.Dock = DockStyle.Fill;
            txtTexto.KeyDown += TxtTexto_KeyDown;
            txtTexto.TextChanged += (s, e) => { if (!selecionando) selectedItem = null; };
            Controls.Add(txtTexto);
            Controls.Add(btnFind);
            Height = txtTexto.PreferredHeight;
        }

        public object DataSource
        {
            get => dataSource;
            // A new source drops the old row, which belonged to the previous table.
            set { dataSource = value; selectedItem = null; }
        }

        public string ValueMember { get; set; }

        public string SourceMember { get; set; }

        /// <summary>Older screens spell the key column this way.</summary>
        public string ValueMenber { get => ValueMember; set => ValueMember = value; }

        /// <summary>Older screens spell the shown column this way.</summary>
        public string SourceMenber { get => SourceMember; set => SourceMember = value; }

        /// <summary>The chosen row (a DataRowView of the DataSource), or null.</summary>
        public object SelectedItem
        {
            get => selectedItem;
            // Anything but a DataRowView clears the selection, leaving the text unchanged and
            // raising no event.
            set => Selecionar(value as DataRowView);
        }

        public object SelectedValue
        {
            // Null when nothing is selected or ValueMember is unset.
            get => selectedItem is DataRowView row && !string.IsNullOrEmpty(ValueMember) ? row[ValueMember] : null;
            set
            {
                DataRowView achado = null;
                // Compares string forms, so the long 7 finds a key column holding the int 7 or the
                // text "7"; no match clears the selection.
                if (value != null && Tabela() != null && !string.IsNullOrEmpty(ValueMember))
                    foreach (DataRowView row in Tabela().DefaultView)
                        if (Convert.ToString(row[ValueMember]) == Convert.ToString(value)) { achado = row; break; }
                Selecionar(achado);
            }
        }

        public override string Text
        {
            get => txtTexto.Text;
            set => txtTexto.Text = value;
        }

        public override Color BackColor
        {
            get => txtTexto.BackColor;
            set { base.BackColor = value; txtTexto.BackColor = value; }
        }

        public void SetFocus()
        {
            txtTexto.Focus();
        }

        public new bool Focus()
        {
            return txtTexto.Focus();
        }

        private DataTable Tabela()
        {
            // For a DataView, rows come from its table's DefaultView; any other source yields
            // null, and lookups then do nothing.
            return dataSource as DataTable ?? (dataSource as DataView)?.Table;
        }

        private void Selecionar(DataRowView row)
        {
            // The flag covers only the text write; a SelectedIndexChanged handler that edits Text
            // therefore clears the selection.
            selecionando = true;
            selectedItem = row;
            if (row != null && !string.IsNullOrEmpty(SourceMember))
                txtTexto.Text = Convert.ToString(row[SourceMember]);
            selecionando = false;
            if (row != null) SelectedIndexChanged?.Invoke(this);
        }

        private void TxtTexto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                FindPress?.Invoke(this);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter keystroke out of the text box.
                e.SuppressKeyPress = true;
                KeyPressRet?.Invoke(this);
                // Searches only when no row is selected, which typing since the last choice
                // guarantees unless a KeyPressRet handler set one.
                if (selectedItem == null) BuscarPorNome();
            }
        }

        /// <summary>Selects the first row whose shown column starts with the typed text.</summary>
        private void BuscarPorNome()
        {
            // Example: " ab " trims to "ab" and matches "ABC" (case ignored) but not "CAB"; the
            // first match in DefaultView order wins, and none leaves the selection empty.
            string texto = txtTexto.Text.Trim();
            if (texto.Length == 0 || Tabela() == null || string.IsNullOrEmpty(SourceMember)) return;
            foreach (DataRowView row in Tabela().DefaultView)
                if (Convert.ToString(row[SourceMember]).StartsWith(texto, StringComparison.OrdinalIgnoreCase))
                {
                    Selecionar(row);
                    return;
                }
        }
    }
}
