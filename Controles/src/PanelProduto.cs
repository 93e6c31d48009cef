/*
 * Product panel that stores a data source and loads it when the value is not null, and expands or
 * collapses its height from a button, notifying subscribers after each change.
 */
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;

namespace Controles
{
    public partial class PanelProduto : UserControl
    {
        public object DataSource
        {
            get => Source;
            set
            {
                Source = value;

                // Assigning null still replaces the stored source but does not call CarregarDados.
                if (Source != null)
                {
                    CarregarDados();
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        public PanelProduto()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            StatusMaximizado = !StatusMaximizado;
            AlterarStatus();
        }

        /// <summary>
        /// Keeps StatusAtual in step with StatusMaximizado: 1 with height 498 and up arrow, 0 with
        /// height 105 and down arrow.
        /// </summary>
        void AlterarStatus()
        {
            if (StatusMaximizado)
            {
                StatusAtual = 1;
                this.Height = 498;
                button1.Image = Properties.Resources.setaCima;
            }
            else
            {
                StatusAtual = 0;
                this.Height = 105;
                button1.Image = Properties.Resources.setaBaixo;
            }

            // Raised after height and image change, so handlers see the new state; skipped when
            // nothing is subscribed.
            StatusAlterado?.Invoke(this);
        }

        private void PanelProduto_Load(object sender, EventArgs e)
        {

        }
    }
}
