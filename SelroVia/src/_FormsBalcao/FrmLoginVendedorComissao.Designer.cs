namespace SelroVia._FormsBalcao
{
    partial class FrmLoginVendedorComissao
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
            this.components = new System.ComponentModel.Container();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.cmbLogin = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnConfirmarLogin = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelarLogin = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.BackColor2 = System.Drawing.Color.Blue;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(0, -2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(589, 42);
            this.labelControl9.TabIndex = 51;
            this.labelControl9.Text = "AUTENTICAÇÃO";
            // 
            // txtSenha
            // 
            this.txtSenha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSenha.Location = new System.Drawing.Point(296, 82);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(278, 26);
            this.txtSenha.TabIndex = 47;
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSenha_KeyPress);
            // 
            // cmbLogin
            // 
            this.cmbLogin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLogin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLogin.FormattingEnabled = true;
            this.cmbLogin.Location = new System.Drawing.Point(296, 48);
            this.cmbLogin.MaxDropDownItems = 5;
            this.cmbLogin.Name = "cmbLogin";
            this.cmbLogin.Size = new System.Drawing.Size(278, 28);
            this.cmbLogin.TabIndex = 45;
            this.cmbLogin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbLogin_KeyDown);
            this.cmbLogin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLogin_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            // 
            // btnConfirmarLogin
            // 
            this.btnConfirmarLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmarLogin.Appearance.Options.UseFont = true;
            this.btnConfirmarLogin.ImageOptions.Image = global::SelroVia.Properties.Resources.apply_32x32;
            this.btnConfirmarLogin.Location = new System.Drawing.Point(296, 114);
            this.btnConfirmarLogin.Name = "btnConfirmarLogin";
            this.btnConfirmarLogin.Size = new System.Drawing.Size(135, 46);
            this.btnConfirmarLogin.TabIndex = 55;
            this.btnConfirmarLogin.Text = "CONFIRMAR";
            this.btnConfirmarLogin.Click += new System.EventHandler(this.btnConfirmarLogin_Click);
            // 
            // btnCancelarLogin
            // 
            this.btnCancelarLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelarLogin.Appearance.Options.UseFont = true;
            this.btnCancelarLogin.ImageOptions.Image = global::SelroVia.Properties.Resources.cancel_32x32;
            this.btnCancelarLogin.Location = new System.Drawing.Point(442, 114);
            this.btnCancelarLogin.Name = "btnCancelarLogin";
            this.btnCancelarLogin.Size = new System.Drawing.Size(135, 46);
            this.btnCancelarLogin.TabIndex = 56;
            this.btnCancelarLogin.Text = "CANCELAR";
            this.btnCancelarLogin.Click += new System.EventHandler(this.btnCancelarLogin_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(160, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(127, 19);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "CÓD. VENDEDOR";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(160, 85);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 19);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "SENHA";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SelroVia.Properties.Resources.icone_seguranca1;
            this.pictureBox1.Location = new System.Drawing.Point(26, 46);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(114, 106);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // FrmLoginVendedorComissao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 227);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.cmbLogin);
            this.Controls.Add(this.btnConfirmarLogin);
            this.Controls.Add(this.btnCancelarLogin);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLoginVendedorComissao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.FrmLoginVendedorComissao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.TextBox txtSenha;
        public System.Windows.Forms.ComboBox cmbLogin;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarLogin;
        private DevExpress.XtraEditors.SimpleButton btnCancelarLogin;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
