namespace Soldaren.Produtos
{
    partial class frmVizTrans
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
            this.cmbDestino = new System.Windows.Forms.ComboBox();
            this.cmbOrigem = new System.Windows.Forms.ComboBox();
            this.soldarenLabel2 = new ValdaRo.Controls.STD.SoldarenLabel(this.components);
            this.soldarenLabel1 = new ValdaRo.Controls.STD.SoldarenLabel(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tolGravar = new System.Windows.Forms.ToolStripButton();
            this.tolTransf = new System.Windows.Forms.ToolStripButton();
            this.cmbProdLinha = new System.Windows.Forms.ComboBox();
            this.cmbProdGrupo = new System.Windows.Forms.ComboBox();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.dgTransferencias = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOpt1 = new System.Windows.Forms.RadioButton();
            this.rbOpt0 = new System.Windows.Forms.RadioButton();
            this.pnPeriodo = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtDataI = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransferencias)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbDestino
            // 
            this.cmbDestino.FormattingEnabled = true;
            this.cmbDestino.Location = new System.Drawing.Point(453, 76);
            this.cmbDestino.Name = "cmbDestino";
            this.cmbDestino.Size = new System.Drawing.Size(346, 21);
            this.cmbDestino.TabIndex = 10;
            this.cmbDestino.SelectedIndexChanged += new System.EventHandler(this.cmbDestino_SelectedIndexChanged);
            // 
            // cmbOrigem
            // 
            this.cmbOrigem.FormattingEnabled = true;
            this.cmbOrigem.Location = new System.Drawing.Point(73, 76);
            this.cmbOrigem.Name = "cmbOrigem";
            this.cmbOrigem.Size = new System.Drawing.Size(311, 21);
            this.cmbOrigem.TabIndex = 9;
            this.cmbOrigem.SelectedIndexChanged += new System.EventHandler(this.cmbOrigem_SelectedIndexChanged);
            // 
            // soldarenLabel2
            // 
            this.soldarenLabel2.AutoSize = true;
            this.soldarenLabel2.Location = new System.Drawing.Point(390, 79);
            this.soldarenLabel2.Name = "soldarenLabel2";
            this.soldarenLabel2.Size = new System.Drawing.Size(43, 13);
            this.soldarenLabel2.TabIndex = 8;
            this.soldarenLabel2.Text = "Destino";
            this.soldarenLabel2.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.soldarenLabel2.ToolTip.Size = new System.Drawing.Size(350, 120);
            // 
            // soldarenLabel1
            // 
            this.soldarenLabel1.AutoSize = true;
            this.soldarenLabel1.Location = new System.Drawing.Point(9, 79);
            this.soldarenLabel1.Name = "soldarenLabel1";
            this.soldarenLabel1.Size = new System.Drawing.Size(40, 13);
            this.soldarenLabel1.TabIndex = 7;
            this.soldarenLabel1.Text = "Origem";
            this.soldarenLabel1.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.soldarenLabel1.ToolTip.Size = new System.Drawing.Size(350, 120);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolGravar,
            this.tolTransf});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(804, 70);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tolGravar
            // 
            this.tolGravar.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.tolGravar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolGravar.Name = "tolGravar";
            this.tolGravar.Size = new System.Drawing.Size(52, 67);
            this.tolGravar.Text = "&Gravar";
            this.tolGravar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolGravar.Click += new System.EventHandler(this.tolGravar_Click);
            // 
            // tolTransf
            // 
            this.tolTransf.Image = global::Soldaren.Properties.Resources.Imprimir;
            this.tolTransf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolTransf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolTransf.Name = "tolTransf";
            this.tolTransf.Size = new System.Drawing.Size(57, 67);
            this.tolTransf.Text = "Imprimir";
            this.tolTransf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolTransf.Click += new System.EventHandler(this.tolTransf_Click);
            // 
            // cmbProdLinha
            // 
            this.cmbProdLinha.FormattingEnabled = true;
            this.cmbProdLinha.Location = new System.Drawing.Point(73, 102);
            this.cmbProdLinha.Name = "cmbProdLinha";
            this.cmbProdLinha.Size = new System.Drawing.Size(311, 21);
            this.cmbProdLinha.TabIndex = 13;
            this.cmbProdLinha.SelectedIndexChanged += new System.EventHandler(this.cmbProdLinha_SelectedIndexChanged);
            // 
            // cmbProdGrupo
            // 
            this.cmbProdGrupo.FormattingEnabled = true;
            this.cmbProdGrupo.Location = new System.Drawing.Point(462, 103);
            this.cmbProdGrupo.Name = "cmbProdGrupo";
            this.cmbProdGrupo.Size = new System.Drawing.Size(337, 21);
            this.cmbProdGrupo.TabIndex = 15;
            this.cmbProdGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbProdLinha_SelectedIndexChanged);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(12, 103);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(51, 17);
            this.rb1.TabIndex = 16;
            this.rb1.TabStop = true;
            this.rb1.Text = "Linha";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(390, 103);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(66, 17);
            this.rb2.TabIndex = 17;
            this.rb2.Text = "Precifica";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // dgTransferencias
            // 
            this.dgTransferencias.AllowUserToAddRows = false;
            this.dgTransferencias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgTransferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTransferencias.Location = new System.Drawing.Point(0, 156);
            this.dgTransferencias.Name = "dgTransferencias";
            this.dgTransferencias.Size = new System.Drawing.Size(792, 359);
            this.dgTransferencias.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbOpt1);
            this.panel1.Controls.Add(this.rbOpt0);
            this.panel1.Location = new System.Drawing.Point(12, 126);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(189, 21);
            this.panel1.TabIndex = 19;
            // 
            // rbOpt1
            // 
            this.rbOpt1.AutoSize = true;
            this.rbOpt1.Location = new System.Drawing.Point(80, 3);
            this.rbOpt1.Name = "rbOpt1";
            this.rbOpt1.Size = new System.Drawing.Size(61, 17);
            this.rbOpt1.TabIndex = 1;
            this.rbOpt1.Text = "Periodo";
            this.rbOpt1.UseVisualStyleBackColor = true;
            this.rbOpt1.CheckedChanged += new System.EventHandler(this.rbOpt0_CheckedChanged);
            // 
            // rbOpt0
            // 
            this.rbOpt0.AutoSize = true;
            this.rbOpt0.Checked = true;
            this.rbOpt0.Location = new System.Drawing.Point(3, 3);
            this.rbOpt0.Name = "rbOpt0";
            this.rbOpt0.Size = new System.Drawing.Size(71, 17);
            this.rbOpt0.TabIndex = 0;
            this.rbOpt0.TabStop = true;
            this.rbOpt0.Text = "Demanda";
            this.rbOpt0.UseVisualStyleBackColor = true;
            this.rbOpt0.CheckedChanged += new System.EventHandler(this.rbOpt0_CheckedChanged);
            // 
            // pnPeriodo
            // 
            this.pnPeriodo.Controls.Add(this.label2);
            this.pnPeriodo.Controls.Add(this.dtDataFim);
            this.pnPeriodo.Controls.Add(this.dtDataI);
            this.pnPeriodo.Controls.Add(this.label1);
            this.pnPeriodo.Location = new System.Drawing.Point(207, 126);
            this.pnPeriodo.Name = "pnPeriodo";
            this.pnPeriodo.Size = new System.Drawing.Size(592, 29);
            this.pnPeriodo.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(209, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 17);
            this.label2.TabIndex = 10051;
            this.label2.Text = "ate";
            // 
            // dtDataFim
            // 
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFim.Location = new System.Drawing.Point(243, -1);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(140, 20);
            this.dtDataFim.TabIndex = 10050;
            // 
            // dtDataI
            // 
            this.dtDataI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataI.Location = new System.Drawing.Point(63, -1);
            this.dtDataI.Name = "dtDataI";
            this.dtDataI.Size = new System.Drawing.Size(140, 20);
            this.dtDataI.TabIndex = 10049;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 17);
            this.label1.TabIndex = 10048;
            this.label1.Text = "Periodo";
            // 
            // frmVizTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 519);
            this.Controls.Add(this.pnPeriodo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgTransferencias);
            this.Controls.Add(this.rb2);
            this.Controls.Add(this.rb1);
            this.Controls.Add(this.cmbProdGrupo);
            this.Controls.Add(this.cmbProdLinha);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.cmbDestino);
            this.Controls.Add(this.cmbOrigem);
            this.Controls.Add(this.soldarenLabel2);
            this.Controls.Add(this.soldarenLabel1);
            this.Name = "frmVizTrans";
            this.Text = "frmVizTrans";
            this.Load += new System.EventHandler(this.frmVizTrans_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransferencias)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnPeriodo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbDestino;
        private System.Windows.Forms.ComboBox cmbOrigem;
        private ValdaRo.Controls.STD.SoldarenLabel soldarenLabel2;
        private ValdaRo.Controls.STD.SoldarenLabel soldarenLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tolTransf;
        private System.Windows.Forms.ComboBox cmbProdLinha;
        private System.Windows.Forms.ComboBox cmbProdGrupo;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.ToolStripButton tolGravar;
        private System.Windows.Forms.DataGridView dgTransferencias;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbOpt1;
        private System.Windows.Forms.RadioButton rbOpt0;
        private System.Windows.Forms.Panel pnPeriodo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtDataFim;
        private System.Windows.Forms.DateTimePicker dtDataI;
        private System.Windows.Forms.Label label1;
    }
}
