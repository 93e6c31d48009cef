/*
 * A read-only dialog that lists pending return notes. On Load it styles the grid and binds it to
 * NfEntradaCab.GetNfDevPendente(), and Enter, Escape or a double-click closes it without handing
 * back a selection.
 */
using EvveTia;
using EvveTia.Classes.Notas;
using System;
using System.Windows.Forms;

namespace Balcao
{
    public partial class frmNfDevPendente : DevComponents.DotNetBar.OfficeForm
    {
        public frmNfDevPendente()
        {
            InitializeComponent();
        }

        private void frmNfDevPendente_Load(object sender, EventArgs e)
        {
            Extension.ApplicationVisualStyles(this.gridConsultaNota);

            this.gridConsultaNota.DataSource = NfEntradaCab.GetNfDevPendente();
        }

        private void gridConsultaNota_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape both just close the dialog. No row is returned and nothing is
            // confirmed.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void gridConsultaNota_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
