namespace Balcao
{
    partial class FrmOpcoes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstOpc = new System.Windows.Forms.ListBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnConf = new System.Windows.Forms.Button();
            this.btnCanc = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TolF2 = new System.Windows.Forms.ToolStripMenuItem();
            this.confirmaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstOpc
            // 
            this.lstOpc.FormattingEnabled = true;
            this.lstOpc.Location = new System.Drawing.Point(1, 44);
            this.lstOpc.Name = "lstOpc";
            this.lstOpc.Size = new System.Drawing.Size(370, 186);
            this.lstOpc.TabIndex = 0;
            this.lstOpc.SelectedIndexChanged += new System.EventHandler(this.lstOpc_SelectedIndexChanged);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(-3, 6);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(374, 35);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Selecione o Depentente";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConf
            // 
            this.btnConf.Location = new System.Drawing.Point(204, 236);
            this.btnConf.Name = "btnConf";
            this.btnConf.Size = new System.Drawing.Size(84, 34);
            this.btnConf.TabIndex = 2;
            this.btnConf.Text = "F2 - Confirma";
            this.btnConf.UseVisualStyleBackColor = true;
            this.btnConf.Click += new System.EventHandler(this.btnConf_Click);
            // 
            // btnCanc
            // 
            this.btnCanc.Location = new System.Drawing.Point(294, 236);
            this.btnCanc.Name = "btnCanc";
            this.btnCanc.Size = new System.Drawing.Size(75, 34);
            this.btnCanc.TabIndex = 3;
            this.btnCanc.Text = "F3 - Cancela";
            this.btnCanc.UseVisualStyleBackColor = true;
            this.btnCanc.Click += new System.EventHandler(this.btnCanc_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolF2});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(371, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // TolF2
            // 
            this.TolF2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.confirmaToolStripMenuItem,
            this.cancelaToolStripMenuItem});
            this.TolF2.Name = "TolF2";
            this.TolF2.Size = new System.Drawing.Size(50, 20);
            this.TolF2.Text = "Menu";
            // 
            // confirmaToolStripMenuItem
            // 
            this.confirmaToolStripMenuItem.Name = "confirmaToolStripMenuItem";
            this.confirmaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.confirmaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.confirmaToolStripMenuItem.Text = "Confirma";
            this.confirmaToolStripMenuItem.Click += new System.EventHandler(this.confirmaToolStripMenuItem_Click);
            // 
            // cancelaToolStripMenuItem
            // 
            this.cancelaToolStripMenuItem.Name = "cancelaToolStripMenuItem";
            this.cancelaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.cancelaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.cancelaToolStripMenuItem.Text = "Cancela";
            this.cancelaToolStripMenuItem.Click += new System.EventHandler(this.cancelaToolStripMenuItem_Click);
            // 
            // FrmOpcoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(371, 281);
            this.Controls.Add(this.btnCanc);
            this.Controls.Add(this.btnConf);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lstOpc);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmOpcoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmOpcoes";
            this.Load += new System.EventHandler(this.FrmOpcoes_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lstOpc;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button btnConf;
        private System.Windows.Forms.Button btnCanc;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TolF2;
        private System.Windows.Forms.ToolStripMenuItem confirmaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelaToolStripMenuItem;
    }
}
