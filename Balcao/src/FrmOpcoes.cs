/*
 * A pick-one-string dialog: the caller sets DataSource before showing it, Load binds that list to
 * the list box, and closing leaves the choice in Retorno. Confirm stores the selected item's text
 * and cancel stores null, from either the buttons or the F2/F3 shortcuts of the hidden menu, which
 * call the button handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Balcao
{
    public partial class FrmOpcoes : Form
    {
        public string Retorno { get; set; }
        public List<string> DataSource { get; set; }
        
        public FrmOpcoes()
        {
            InitializeComponent();
        }

        private void lstOpc_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void FrmOpcoes_Load(object sender, EventArgs e)
        {
            // Clearing the binding first makes the list box rebind even if DataSource is the list
            // it held before.
            this.lstOpc.DataSource = null;
            this.lstOpc.DataSource = this.DataSource;
        }

        private void btnConf_Click(object sender, EventArgs e)
        {
            // With nothing selected, Convert.ToString(null) gives an empty string rather than
            // null, so callers can tell a confirm from a cancel.
            this.Retorno = Convert.ToString(lstOpc.SelectedItem);
            this.Close();
        }

        private void btnCanc_Click(object sender, EventArgs e)
        {
            this.Retorno = null;
            this.Close();
        }

        private void confirmaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu strip is hidden, so its F2/F3 shortcuts are the only way these items fire.
            btnConf_Click(btnConf, null);
        }

        private void cancelaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnCanc_Click(btnCanc, null);
        }
    }
}
