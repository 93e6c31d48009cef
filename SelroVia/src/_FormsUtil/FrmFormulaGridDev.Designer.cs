namespace SelroVia._FormsUtil
{
    partial class FrmFormulaGridDev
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
            Janus.Windows.GridEX.GridEXLayout dgResultado_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgResultado_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFormulaGridDev));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgResultado_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgResultado = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPainelFormula = new DevExpress.XtraEditors.SimpleButton();
            this.pnPerc = new System.Windows.Forms.Panel();
            this.txtValor = new DevExpress.XtraEditors.SpinEdit();
            this.txtPercGerar = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPercM = new System.Windows.Forms.ComboBox();
            this.cmbColPErc = new System.Windows.Forms.ComboBox();
            this.btnExcluir = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbColunas = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lstColunas = new System.Windows.Forms.ListBox();
            this.rbSelecionados = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.cmdCancela = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResultado)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnPerc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgResultado);
            this.panel1.Location = new System.Drawing.Point(0, 121);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(602, 387);
            this.panel1.TabIndex = 0;
            // 
            // dgResultado
            // 
            this.dgResultado.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgResultado.AlternatingColors = true;
            this.dgResultado.BackColor = System.Drawing.Color.FromArgb(230, 239, 248);
            this.dgResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgResultado.DynamicFiltering = true;
            this.dgResultado.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgResultado.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgResultado.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgResultado.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgResultado.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgResultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgResultado.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.dgResultado.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgResultado.GroupByBoxVisible = false;
            this.dgResultado.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgResultado.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgResultado.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgResultado_Layout_0.Description = "tes";
            dgResultado_Layout_0.IsCurrentLayout = true;
            dgResultado_Layout_0.Key = "Grid1";
            dgResultado_Layout_0_Reference_0.Instance = resources.GetObject("dgResultado_Layout_0_Reference_0.Instance");
            dgResultado_Layout_0_Reference_1.Instance = resources.GetObject("dgResultado_Layout_0_Reference_1.Instance");
            dgResultado_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgResultado_Layout_0_Reference_0,
            dgResultado_Layout_0_Reference_1});
            dgResultado_Layout_0.LayoutString = resources.GetString("dgResultado_Layout_0.LayoutString");
            this.dgResultado.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgResultado_Layout_0});
            this.dgResultado.Location = new System.Drawing.Point(0, 0);
            this.dgResultado.Name = "dgResultado";
            this.dgResultado.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgResultado.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.dgResultado.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgResultado.SelectedFormatStyle.BackgroundImage")));
            this.dgResultado.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgResultado.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgResultado.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgResultado.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgResultado.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgResultado.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgResultado.Size = new System.Drawing.Size(602, 387);
            this.dgResultado.TabIndex = 318;
            this.dgResultado.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgResultado.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgResultado.UseGroupRowSelector = true;
            this.dgResultado.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnPainelFormula);
            this.panel2.Controls.Add(this.pnPerc);
            this.panel2.Controls.Add(this.btnExcluir);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtFormula);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbColunas);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(602, 119);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // btnPainelFormula
            // 
            this.btnPainelFormula.ImageOptions.Image = global::SelroVia.Properties.Resources.inserttableofequations_16x16;
            this.btnPainelFormula.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPainelFormula.Location = new System.Drawing.Point(6, 92);
            this.btnPainelFormula.Name = "btnPainelFormula";
            this.btnPainelFormula.Size = new System.Drawing.Size(51, 23);
            this.btnPainelFormula.TabIndex = 9;
            this.btnPainelFormula.ToolTip = "Habilita a função de criação de formulas";
            this.btnPainelFormula.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPainelFormula.ToolTipTitle = "Formula";
            this.btnPainelFormula.Click += new System.EventHandler(this.btnPainelFormula_Click);
            // 
            // pnPerc
            // 
            this.pnPerc.Controls.Add(this.txtValor);
            this.pnPerc.Controls.Add(this.txtPercGerar);
            this.pnPerc.Controls.Add(this.label5);
            this.pnPerc.Controls.Add(this.cmbPercM);
            this.pnPerc.Controls.Add(this.cmbColPErc);
            this.pnPerc.Location = new System.Drawing.Point(60, 93);
            this.pnPerc.Name = "pnPerc";
            this.pnPerc.Size = new System.Drawing.Size(539, 24);
            this.pnPerc.TabIndex = 8;
            this.pnPerc.Visible = false;
            // 
            // txtValor
            // 
            this.txtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValor.Location = new System.Drawing.Point(369, 3);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtValor.Size = new System.Drawing.Size(97, 20);
            this.txtValor.TabIndex = 5;
            // 
            // txtPercGerar
            // 
            this.txtPercGerar.FlatAppearance.BorderSize = 0;
            this.txtPercGerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtPercGerar.Image = global::SelroVia.Properties.Resources.Gears_32px;
            this.txtPercGerar.Location = new System.Drawing.Point(502, 1);
            this.txtPercGerar.Name = "txtPercGerar";
            this.txtPercGerar.Size = new System.Drawing.Size(30, 22);
            this.txtPercGerar.TabIndex = 4;
            this.txtPercGerar.UseVisualStyleBackColor = true;
            this.txtPercGerar.Click += new System.EventHandler(this.txtPercGerar_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(472, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "%";
            // 
            // cmbPercM
            // 
            this.cmbPercM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPercM.FormattingEnabled = true;
            this.cmbPercM.Items.AddRange(new object[] {
            "-",
            "+"});
            this.cmbPercM.Location = new System.Drawing.Point(309, 3);
            this.cmbPercM.Name = "cmbPercM";
            this.cmbPercM.Size = new System.Drawing.Size(54, 21);
            this.cmbPercM.TabIndex = 1;
            // 
            // cmbColPErc
            // 
            this.cmbColPErc.FormattingEnabled = true;
            this.cmbColPErc.Location = new System.Drawing.Point(3, 2);
            this.cmbColPErc.Name = "cmbColPErc";
            this.cmbColPErc.Size = new System.Drawing.Size(293, 21);
            this.cmbColPErc.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.FlatAppearance.BorderSize = 0;
            this.btnExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcluir.Image = global::SelroVia.Properties.Resources.cancel_32x32;
            this.btnExcluir.Location = new System.Drawing.Point(567, 60);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(32, 32);
            this.btnExcluir.TabIndex = 6;
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = global::SelroVia.Properties.Resources.add_32x32;
            this.btnAdd.Location = new System.Drawing.Point(567, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(-1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(603, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "Criar Formula/Valor";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFormula
            // 
            this.txtFormula.AllowDrop = true;
            this.txtFormula.Location = new System.Drawing.Point(63, 63);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(491, 21);
            this.txtFormula.TabIndex = 3;
            this.txtFormula.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtFormula_DragDrop);
            this.txtFormula.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtFormula_DragEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Formula";
            // 
            // cmbColunas
            // 
            this.cmbColunas.FormattingEnabled = true;
            this.cmbColunas.Location = new System.Drawing.Point(63, 31);
            this.cmbColunas.Name = "cmbColunas";
            this.cmbColunas.Size = new System.Drawing.Size(491, 21);
            this.cmbColunas.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Coluna";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Location = new System.Drawing.Point(608, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(263, 23);
            this.label4.TabIndex = 5;
            this.label4.Text = "Colunas";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstColunas
            // 
            this.lstColunas.FormattingEnabled = true;
            this.lstColunas.Location = new System.Drawing.Point(608, 23);
            this.lstColunas.Name = "lstColunas";
            this.lstColunas.Size = new System.Drawing.Size(263, 485);
            this.lstColunas.TabIndex = 6;
            this.lstColunas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstColunas_MouseMove);
            // 
            // rbSelecionados
            // 
            this.rbSelecionados.AutoSize = true;
            this.rbSelecionados.Checked = true;
            this.rbSelecionados.Location = new System.Drawing.Point(10, 525);
            this.rbSelecionados.Name = "rbSelecionados";
            this.rbSelecionados.Size = new System.Drawing.Size(120, 17);
            this.rbSelecionados.TabIndex = 7;
            this.rbSelecionados.TabStop = true;
            this.rbSelecionados.Text = "Linhas Selecionadas";
            this.rbSelecionados.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(139, 525);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(54, 17);
            this.radioButton2.TabIndex = 8;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Todas";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // cmdCancela
            // 
            this.cmdCancela.Image = global::SelroVia.Properties.Resources.close_32x32;
            this.cmdCancela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancela.Location = new System.Drawing.Point(735, 510);
            this.cmdCancela.Name = "cmdCancela";
            this.cmdCancela.Size = new System.Drawing.Size(124, 46);
            this.cmdCancela.TabIndex = 10;
            this.cmdCancela.Text = "Cancela          ";
            this.cmdCancela.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancela.UseVisualStyleBackColor = true;
            this.cmdCancela.Click += new System.EventHandler(this.cmdCancela_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Image = global::SelroVia.Properties.Resources.apply_32x32;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Location = new System.Drawing.Point(611, 510);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(118, 46);
            this.cmdOk.TabIndex = 9;
            this.cmdOk.Text = "Confirma      ";
            this.cmdOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // FrmFormulaGridDev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 568);
            this.Controls.Add(this.cmdCancela);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.rbSelecionados);
            this.Controls.Add(this.lstColunas);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFormulaGridDev";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formulário de GDX";
            this.Load += new System.EventHandler(this.FrmFormulaGridDev_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgResultado)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnPerc.ResumeLayout(false);
            this.pnPerc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtFormula;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbColunas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExcluir;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lstColunas;
        private System.Windows.Forms.RadioButton rbSelecionados;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button cmdCancela;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Panel pnPerc;
        private System.Windows.Forms.Button txtPercGerar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPercM;
        private System.Windows.Forms.ComboBox cmbColPErc;
        public Janus.Windows.GridEX.GridEX dgResultado;
        private DevExpress.XtraEditors.SpinEdit txtValor;
        private DevExpress.XtraEditors.SimpleButton btnPainelFormula;
    }
}
