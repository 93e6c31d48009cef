namespace Balcao.Notas
{
    partial class frmNFeEnviarWS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.lblStatusProcesso = new DevComponents.DotNetBar.LabelX();
            this.btnSair = new DevComponents.DotNetBar.ButtonItem();
            this.listBoxMsg = new System.Windows.Forms.ListBox();
            this.timerProcesso = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Controls.Add(this.lblStatusProcesso);
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSair});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(939, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMenu.TabIndex = 40;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // lblStatusProcesso
            // 
            this.lblStatusProcesso.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusProcesso.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatusProcesso.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStatusProcesso.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusProcesso.Location = new System.Drawing.Point(426, 0);
            this.lblStatusProcesso.Name = "lblStatusProcesso";
            this.lblStatusProcesso.Size = new System.Drawing.Size(513, 57);
            this.lblStatusProcesso.TabIndex = 3;
            this.lblStatusProcesso.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSair
            // 
            this.btnSair.BeginGroup = true;
            this.btnSair.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSair.Image = global::Balcao.Properties.Resources.Log_Off;
            this.btnSair.Name = "btnSair";
            this.btnSair.Text = "Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // listBoxMsg
            // 
            this.listBoxMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxMsg.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(3)))), ((int)(((byte)(156)))));
            this.listBoxMsg.FormattingEnabled = true;
            this.listBoxMsg.HorizontalScrollbar = true;
            this.listBoxMsg.ItemHeight = 22;
            this.listBoxMsg.Location = new System.Drawing.Point(0, 57);
            this.listBoxMsg.Margin = new System.Windows.Forms.Padding(2);
            this.listBoxMsg.Name = "listBoxMsg";
            this.listBoxMsg.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxMsg.Size = new System.Drawing.Size(939, 527);
            this.listBoxMsg.TabIndex = 52;
            // 
            // timerProcesso
            // 
            this.timerProcesso.Enabled = true;
            this.timerProcesso.Interval = 1000;
            this.timerProcesso.Tick += new System.EventHandler(this.timerProcesso_Tick);
            // 
            // frmNFeEnviarWS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 584);
            this.ControlBox = false;
            this.Controls.Add(this.listBoxMsg);
            this.Controls.Add(this.barMenu);
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmNFeEnviarWS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Processo Envio NFe";
            this.Load += new System.EventHandler(this.frmNFeEnviarWS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem btnSair;
        internal System.Windows.Forms.ListBox listBoxMsg;
        private DevComponents.DotNetBar.LabelX lblStatusProcesso;
        private System.Windows.Forms.Timer timerProcesso;
    }
}
