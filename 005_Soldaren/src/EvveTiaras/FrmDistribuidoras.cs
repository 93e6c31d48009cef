using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Janus.Windows.GridEX;
using EvveTia.Classes.Compras;

namespace EvveTiaras 
{
    public partial class FrmDistribuidoras : OfficeForm
    {
        /// <summary>
        /// InitializeComponent builds both grids and the toolbar.
        /// </summary>
        public FrmDistribuidoras()
        {
            InitializeComponent();
        }

        private void FrmDistribuidoras_Load(object sender, EventArgs e)
        {

        }
       
        private void CarregarDados()
        {
            // Clearing DataSource first makes the grid rebind even when Listar returns the same
            // list instance, so reloads always show current rows.
            dgDistribuidoras.DataSource = null;
            dgDistribuidoras.DataSource = Distribuidores.Listar();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
           
        }

    }
}
