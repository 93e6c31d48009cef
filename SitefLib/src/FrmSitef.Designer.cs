using System.Windows.Forms;
namespace SitefLib
{
    partial class FrmSitef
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSitef));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRetornarMenuAnterior = new System.Windows.Forms.Button();
            this.LblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.tabControlSitef = new System.Windows.Forms.TabControl();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.lblMensagemOperador = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.listBoxMenuOpcoes = new System.Windows.Forms.ListBox();
            this.lblTituloMenuOpcoes = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCampoSerLido = new System.Windows.Forms.TextBox();
            this.lblCampoSerLido = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.tabControlSitef.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tab2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnRetornarMenuAnterior);
            this.panel1.Controls.Add(this.LblTitulo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(563, 33);
            this.panel1.TabIndex = 14;
            // 
            // btnRetornarMenuAnterior
            // 
            this.btnRetornarMenuAnterior.BackColor = System.Drawing.Color.Transparent;
            this.btnRetornarMenuAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRetornarMenuAnterior.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRetornarMenuAnterior.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(222)))), ((int)(((byte)(238)))));
            this.btnRetornarMenuAnterior.FlatAppearance.BorderSize = 0;
            this.btnRetornarMenuAnterior.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnRetornarMenuAnterior.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(222)))), ((int)(((byte)(238)))));
            this.btnRetornarMenuAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetornarMenuAnterior.Image = ((System.Drawing.Image)(resources.GetObject("btnRetornarMenuAnterior.Image")));
            this.btnRetornarMenuAnterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornarMenuAnterior.Location = new System.Drawing.Point(455, 0);
            this.btnRetornarMenuAnterior.Name = "btnRetornarMenuAnterior";
            this.btnRetornarMenuAnterior.Size = new System.Drawing.Size(108, 33);
            this.btnRetornarMenuAnterior.TabIndex = 19;
            this.btnRetornarMenuAnterior.TabStop = false;
            this.btnRetornarMenuAnterior.Text = "          Tela anterior";
            this.btnRetornarMenuAnterior.UseVisualStyleBackColor = false;
            this.btnRetornarMenuAnterior.Visible = false;
            this.btnRetornarMenuAnterior.Click += new System.EventHandler(this.BtnRetornarMenuAnterior_Click);
            // 
            // LblTitulo
            // 
            this.LblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.LblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LblTitulo.Location = new System.Drawing.Point(0, 0);
            this.LblTitulo.Name = "LblTitulo";
            this.LblTitulo.Size = new System.Drawing.Size(563, 33);
            this.LblTitulo.TabIndex = 17;
            this.LblTitulo.Text = "SiTef";
            this.LblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 174);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(535, 116);
            this.panel2.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
            this.label9.Location = new System.Drawing.Point(3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(535, 171);
            this.label9.TabIndex = 21;
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.panelPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrincipal.Controls.Add(this.tabControlSitef);
            this.panelPrincipal.Controls.Add(this.panel1);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(565, 397);
            this.panelPrincipal.TabIndex = 16;
            // 
            // tabControlSitef
            // 
            this.tabControlSitef.Controls.Add(this.tab1);
            this.tabControlSitef.Controls.Add(this.tab2);
            this.tabControlSitef.Controls.Add(this.tabPage1);
            this.tabControlSitef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSitef.ItemSize = new System.Drawing.Size(1, 0);
            this.tabControlSitef.Location = new System.Drawing.Point(0, 33);
            this.tabControlSitef.Name = "tabControlSitef";
            this.tabControlSitef.SelectedIndex = 0;
            this.tabControlSitef.Size = new System.Drawing.Size(563, 362);
            this.tabControlSitef.TabIndex = 16;
            // 
            // tab1
            // 
            this.tab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.tab1.Controls.Add(this.lblMensagemOperador);
            this.tab1.Controls.Add(this.label7);
            this.tab1.Location = new System.Drawing.Point(4, 22);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new System.Windows.Forms.Padding(3);
            this.tab1.Size = new System.Drawing.Size(555, 336);
            this.tab1.TabIndex = 0;
            // 
            // lblMensagemOperador
            // 
            this.lblMensagemOperador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.lblMensagemOperador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensagemOperador.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblMensagemOperador.Location = new System.Drawing.Point(3, 178);
            this.lblMensagemOperador.Name = "lblMensagemOperador";
            this.lblMensagemOperador.Size = new System.Drawing.Size(549, 155);
            this.lblMensagemOperador.TabIndex = 23;
            this.lblMensagemOperador.Text = "Mensagem Operador";
            this.lblMensagemOperador.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(549, 175);
            this.label7.TabIndex = 22;
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tab2
            // 
            this.tab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.tab2.Controls.Add(this.listBoxMenuOpcoes);
            this.tab2.Controls.Add(this.lblTituloMenuOpcoes);
            this.tab2.Location = new System.Drawing.Point(4, 22);
            this.tab2.Name = "tab2";
            this.tab2.Padding = new System.Windows.Forms.Padding(3);
            this.tab2.Size = new System.Drawing.Size(555, 336);
            this.tab2.TabIndex = 1;
            // 
            // listBoxMenuOpcoes
            // 
            this.listBoxMenuOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxMenuOpcoes.Font = new System.Drawing.Font("Tahoma", 12F);
            this.listBoxMenuOpcoes.FormattingEnabled = true;
            this.listBoxMenuOpcoes.ItemHeight = 19;
            this.listBoxMenuOpcoes.Location = new System.Drawing.Point(3, 48);
            this.listBoxMenuOpcoes.Name = "listBoxMenuOpcoes";
            this.listBoxMenuOpcoes.Size = new System.Drawing.Size(549, 285);
            this.listBoxMenuOpcoes.TabIndex = 19;
            this.listBoxMenuOpcoes.DoubleClick += new System.EventHandler(this.ProcessarMenuItemSelecionado);
            this.listBoxMenuOpcoes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListBoxMenuOpcoes_KeyPress);
            // 
            // lblTituloMenuOpcoes
            // 
            this.lblTituloMenuOpcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.lblTituloMenuOpcoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTituloMenuOpcoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloMenuOpcoes.Image = ((System.Drawing.Image)(resources.GetObject("lblTituloMenuOpcoes.Image")));
            this.lblTituloMenuOpcoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTituloMenuOpcoes.Location = new System.Drawing.Point(3, 3);
            this.lblTituloMenuOpcoes.Name = "lblTituloMenuOpcoes";
            this.lblTituloMenuOpcoes.Size = new System.Drawing.Size(549, 45);
            this.lblTituloMenuOpcoes.TabIndex = 18;
            this.lblTituloMenuOpcoes.Text = "Titulo";
            this.lblTituloMenuOpcoes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(555, 336);
            this.tabPage1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.panel3.Controls.Add(this.txtCampoSerLido);
            this.panel3.Controls.Add(this.lblCampoSerLido);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 174);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(549, 159);
            this.panel3.TabIndex = 22;
            // 
            // txtCampoSerLido
            // 
            this.txtCampoSerLido.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtCampoSerLido.Location = new System.Drawing.Point(38, 51);
            this.txtCampoSerLido.Name = "txtCampoSerLido";
            this.txtCampoSerLido.Size = new System.Drawing.Size(476, 26);
            this.txtCampoSerLido.TabIndex = 17;
            this.txtCampoSerLido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCampoSerLido_KeyPress);
            // 
            // lblCampoSerLido
            // 
            this.lblCampoSerLido.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblCampoSerLido.Location = new System.Drawing.Point(38, 28);
            this.lblCampoSerLido.Name = "lblCampoSerLido";
            this.lblCampoSerLido.Size = new System.Drawing.Size(476, 21);
            this.lblCampoSerLido.TabIndex = 16;
            this.lblCampoSerLido.Text = "Titulo";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(240)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(549, 171);
            this.label4.TabIndex = 21;
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrmSitef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(565, 397);
            this.ControlBox = false;
            this.Controls.Add(this.panelPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSitef";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sitef";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSitef_FormClosed);
            this.Shown += new System.EventHandler(this.FrmMenuOpcoes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSitef_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            this.tabControlSitef.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.tab2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label LblTitulo;

        private Panel panelPrincipal;

        private TabControl tabControlSitef;
        private TabPage tab1;
        public Label lblMensagemOperador;
        public Label label7;
        private TabPage tab2;
        private ListBox listBoxMenuOpcoes;
        public Label lblTituloMenuOpcoes;
        private TabPage tabPage1;
        private Panel panel3;
        private System.Windows.Forms.TextBox txtCampoSerLido;
        private Label lblCampoSerLido;
        public Label label4;
        private System.Windows.Forms.Button btnRetornarMenuAnterior;
    }
}
