namespace TestesPE
{
    partial class FrmTestes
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
            this.btnBuscarRetorno = new System.Windows.Forms.Button();
            this.btnExcluirTodosRetornos = new System.Windows.Forms.Button();
            this.btnEnviarPed = new System.Windows.Forms.Button();
            this.btnBuscarTodosRetornos = new System.Windows.Forms.Button();
            this.btnListarArqRetFtp = new System.Windows.Forms.Button();
            this.btnExcluirRetorno = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDistribuidora = new System.Windows.Forms.ComboBox();
            this.btnDicPrecos = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBuscarRetorno
            // 
            this.btnBuscarRetorno.Location = new System.Drawing.Point(142, 157);
            this.btnBuscarRetorno.Name = "btnBuscarRetorno";
            this.btnBuscarRetorno.Size = new System.Drawing.Size(304, 34);
            this.btnBuscarRetorno.TabIndex = 6;
            this.btnBuscarRetorno.Text = "Buscar retorno";
            this.btnBuscarRetorno.UseVisualStyleBackColor = true;
            this.btnBuscarRetorno.Click += new System.EventHandler(this.btnBuscarRetorno_Click);
            // 
            // btnExcluirTodosRetornos
            // 
            this.btnExcluirTodosRetornos.Location = new System.Drawing.Point(142, 317);
            this.btnExcluirTodosRetornos.Name = "btnExcluirTodosRetornos";
            this.btnExcluirTodosRetornos.Size = new System.Drawing.Size(304, 34);
            this.btnExcluirTodosRetornos.TabIndex = 11;
            this.btnExcluirTodosRetornos.Text = "Excluir todos Retornos";
            this.btnExcluirTodosRetornos.UseVisualStyleBackColor = true;
            this.btnExcluirTodosRetornos.Click += new System.EventHandler(this.btnExcluirTodosRetornos_Click);
            // 
            // btnEnviarPed
            // 
            this.btnEnviarPed.Location = new System.Drawing.Point(142, 117);
            this.btnEnviarPed.Name = "btnEnviarPed";
            this.btnEnviarPed.Size = new System.Drawing.Size(304, 34);
            this.btnEnviarPed.TabIndex = 5;
            this.btnEnviarPed.Text = "Enviar Pedido";
            this.btnEnviarPed.UseVisualStyleBackColor = true;
            this.btnEnviarPed.Click += new System.EventHandler(this.btnEnviarPed_Click);
            // 
            // btnBuscarTodosRetornos
            // 
            this.btnBuscarTodosRetornos.Location = new System.Drawing.Point(142, 197);
            this.btnBuscarTodosRetornos.Name = "btnBuscarTodosRetornos";
            this.btnBuscarTodosRetornos.Size = new System.Drawing.Size(304, 34);
            this.btnBuscarTodosRetornos.TabIndex = 13;
            this.btnBuscarTodosRetornos.Text = "Buscar todos retornos";
            this.btnBuscarTodosRetornos.UseVisualStyleBackColor = true;
            this.btnBuscarTodosRetornos.Click += new System.EventHandler(this.btnBuscarTodosRetornos_Click);
            // 
            // btnListarArqRetFtp
            // 
            this.btnListarArqRetFtp.Location = new System.Drawing.Point(142, 237);
            this.btnListarArqRetFtp.Name = "btnListarArqRetFtp";
            this.btnListarArqRetFtp.Size = new System.Drawing.Size(304, 34);
            this.btnListarArqRetFtp.TabIndex = 14;
            this.btnListarArqRetFtp.Text = "Lista Arquivos Retorno Ftp";
            this.btnListarArqRetFtp.UseVisualStyleBackColor = true;
            this.btnListarArqRetFtp.Click += new System.EventHandler(this.btnListarArqRetFtp_Click);
            // 
            // btnExcluirRetorno
            // 
            this.btnExcluirRetorno.Location = new System.Drawing.Point(142, 277);
            this.btnExcluirRetorno.Name = "btnExcluirRetorno";
            this.btnExcluirRetorno.Size = new System.Drawing.Size(304, 34);
            this.btnExcluirRetorno.TabIndex = 15;
            this.btnExcluirRetorno.Text = "Excluir retorno";
            this.btnExcluirRetorno.UseVisualStyleBackColor = true;
            this.btnExcluirRetorno.Click += new System.EventHandler(this.btnExcluirRetorno_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cmbDistribuidora);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(611, 60);
            this.panel1.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(12, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 24);
            this.label6.TabIndex = 1;
            this.label6.Text = "Distribuidora";
            // 
            // cmbDistribuidora
            // 
            this.cmbDistribuidora.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.cmbDistribuidora.FormattingEnabled = true;
            this.cmbDistribuidora.Location = new System.Drawing.Point(131, 19);
            this.cmbDistribuidora.Name = "cmbDistribuidora";
            this.cmbDistribuidora.Size = new System.Drawing.Size(431, 27);
            this.cmbDistribuidora.TabIndex = 0;
            this.cmbDistribuidora.SelectedIndexChanged += new System.EventHandler(this.cmbDistribuidora_SelectedIndexChanged);
            // 
            // btnDicPrecos
            // 
            this.btnDicPrecos.Location = new System.Drawing.Point(142, 357);
            this.btnDicPrecos.Name = "btnDicPrecos";
            this.btnDicPrecos.Size = new System.Drawing.Size(304, 34);
            this.btnDicPrecos.TabIndex = 17;
            this.btnDicPrecos.Text = "Dicionario de Preços";
            this.btnDicPrecos.UseVisualStyleBackColor = true;
            this.btnDicPrecos.Click += new System.EventHandler(this.btnDicPrecos_Click);
            // 
            // FrmTestes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 442);
            this.Controls.Add(this.btnDicPrecos);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnEnviarPed);
            this.Controls.Add(this.btnExcluirTodosRetornos);
            this.Controls.Add(this.btnExcluirRetorno);
            this.Controls.Add(this.btnBuscarRetorno);
            this.Controls.Add(this.btnListarArqRetFtp);
            this.Controls.Add(this.btnBuscarTodosRetornos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTestes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Testes PE";
            this.Load += new System.EventHandler(this.FrmTestes_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        
        private System.Windows.Forms.Button btnBuscarRetorno;
        private System.Windows.Forms.Button btnExcluirTodosRetornos;
        private System.Windows.Forms.Button btnEnviarPed;
        private System.Windows.Forms.Button btnBuscarTodosRetornos;
        private System.Windows.Forms.Button btnListarArqRetFtp;
        private System.Windows.Forms.Button btnExcluirRetorno;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDistribuidora;
        private System.Windows.Forms.Button btnDicPrecos;
    }
}
