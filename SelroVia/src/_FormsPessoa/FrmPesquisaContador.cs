/*
 * Lets the user pick an accountant from a grid and hands back that entry's Email through _email.
 * On Load the grid is filled with ContabilContador.ListaContador() sorted by NomeEmpresa and the
 * find panel is shown. Enter or a double-click on the focused row copies its Email and closes the
 * form. Esc closes it without a pick, so the caller reads _email after the form has closed.
 */
using DevExpress.XtraEditors;
using EvveTia.Classes.Geral;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SelroVia._FormsPessoa
{
    /// <summary>
    /// Pesquisa de contador
    /// </summary>
    public partial class FrmPesquisaContador : XtraForm
    {
        public string _email { get; set; }
        public string Filtro { get; set; }
        public FrmPesquisaContador()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A plain Esc, with no modifier held, is handled here and returns true so it goes no
        /// further; Esc with a modifier falls through to the base handling.
        /// </summary>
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
            // Cleared before loading so that a close without a pick leaves an empty string rather
            // than an earlier value.
            _email = "";
            contabilContadorBindingSource.DataSource = ContabilContador.ListaContador().OrderBy(o => o.NomeEmpresa).ToList();
            Dgv.BestFitColumns();
        }

        private void FrmPesquisaPessoa_Load(object sender, EventArgs e)
        {
            CarregarGrid();
            Dgv.ShowFindPanel();
        }

        private void Dgv_DoubleClick(object sender, EventArgs e)
        {
            // The type test skips the pick when no ContabilContador row is focused, such as when
            // the grid is empty.
            if (Dgv.GetRow(Dgv.FocusedRowHandle) is ContabilContador row)
            {
                _email = row.Email;
                Close();
            }
        }

        private void Dgv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;

            if (Dgv.GetRow(Dgv.FocusedRowHandle) is ContabilContador row)
            {
                _email = row.Email;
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

        private void FrmPesquisaPessoa_Shown(object sender, EventArgs e)
        {
            Dgv.ShowFindPanel();
        }
    }
}
