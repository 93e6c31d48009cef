/*
 * Lays out a fixed-size, centered form with no maximize or minimize buttons, filled by one docked
 * panel, and wires FormClosing to the handler that clears the shared instance.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Balcao.Balcao
{
    partial class FrmHostBalcao : DevExpress.XtraEditors.XtraForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pHost = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pHost
            // 
            this.pHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pHost.Location = new System.Drawing.Point(0, 0);
            this.pHost.Name = "pHost";
            this.pHost.Size = new System.Drawing.Size(1039, 570);
            this.pHost.TabIndex = 0;
            // 
            // FrmHostBalcao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 570);
            this.Controls.Add(this.pHost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHostBalcao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmHostBalcao";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHostBalcao_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Docked to fill the whole client area; nothing is placed in it here.
        /// </summary>
        private System.Windows.Forms.Panel pHost;
    }
}
