/*
 * Lets the user pick a person from a grid and returns that person's CodPessoa through CodCliente.
 * Load fills the grid from Pessoa.Buscar() sorted by Nome. If the caller set Filtro beforehand,
 * Load also applies it as the find text. Enter or a double-click on the focused row sets
 * CodCliente and closes the form. Esc closes it without touching CodCliente, so the caller then
 * sees the value it held before (0 unless set).
 */
using EvveTia.Classes.Geral;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SelroVia._FormsPessoa
{
    public partial class FrmPesquisaPessoa : XtraForm
    {
        public string Filtro { get; set; }
        public int CodCliente { get; set; }
        public FrmPesquisaPessoa()
        {
            InitializeComponent();
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }
        private void CarregarGrid()
        {
            pessoaBindingSource.DataSource = Pessoa.Buscar().OrderBy(o => o.Nome).ToList();
            Dgv.BestFitColumns();
        }

        private void FrmPesquisaPessoa_Load(object sender, EventArgs e)
        {
            CarregarGrid();

            // se filtro foi passado como parâmetro
            if (Filtro != null && Filtro.Length > 0)
                Dgv.ApplyFindFilter(Filtro);
        }

        private void Dgv_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens unless the focused row is a Pessoa, for example when the grid is
            // empty.
            if (Dgv.GetRow(Dgv.FocusedRowHandle) is Pessoa row)
            {
                CodCliente = row.CodPessoa;
                Close();
            }
        }

        private void Dgv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') selects; every other key is left to the grid.
            if (e.KeyChar != '\r')
                return;

            if (Dgv.GetRow(Dgv.FocusedRowHandle) is Pessoa row)
            {
                CodCliente = row.CodPessoa;
                Close();
            }
        }

        private void FrmPesquisaPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
