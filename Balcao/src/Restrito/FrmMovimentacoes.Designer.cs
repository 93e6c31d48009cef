namespace Balcao.Restrito
{
    partial class FrmMovimentacoes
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
            Janus.Windows.GridEX.GridEXLayout dgMov_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgMov_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMovimentacoes));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgMov_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridContasApagar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridContasApagar_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridContasApagar_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tolNovo = new System.Windows.Forms.ToolStripButton();
            this.tolSalvar = new System.Windows.Forms.ToolStripButton();
            this.tolExcluir = new System.Windows.Forms.ToolStripButton();
            this.tolImprimir = new System.Windows.Forms.ToolStripButton();
            this.tolExbContas = new System.Windows.Forms.ToolStripButton();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMov = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgMov = new Janus.Windows.GridEX.GridEX();
            this.cmbCCustoFil = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodFornec = new System.Windows.Forms.TextBox();
            this.btnPesqCli = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridContasApagar = new Janus.Windows.GridEX.GridEX();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMov)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasApagar)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tolNovo,
            this.tolSalvar,
            this.tolExcluir,
            this.tolImprimir,
            this.tolExbContas});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(491, 70);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tolNovo
            // 
            this.tolNovo.Image = global::Balcao.Properties.Resources.add48x48;
            this.tolNovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolNovo.Name = "tolNovo";
            this.tolNovo.Size = new System.Drawing.Size(52, 67);
            this.tolNovo.Text = "&Novo";
            this.tolNovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolNovo.Click += new System.EventHandler(this.tolNovo_Click);
            // 
            // tolSalvar
            // 
            this.tolSalvar.AutoSize = false;
            this.tolSalvar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tolSalvar.Image = global::Balcao.Properties.Resources.SaveVST;
            this.tolSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tolSalvar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolSalvar.Name = "tolSalvar";
            this.tolSalvar.Size = new System.Drawing.Size(52, 65);
            this.tolSalvar.Text = "&Salvar";
            this.tolSalvar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolSalvar.Click += new System.EventHandler(this.tolSalvar_Click);
            // 
            // tolExcluir
            // 
            this.tolExcluir.Image = global::Balcao.Properties.Resources.Error;
            this.tolExcluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tolExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolExcluir.Name = "tolExcluir";
            this.tolExcluir.Size = new System.Drawing.Size(52, 67);
            this.tolExcluir.Text = "E&xcluir";
            this.tolExcluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tolExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolExcluir.Click += new System.EventHandler(this.tolExcluir_Click);
            // 
            // tolImprimir
            // 
            this.tolImprimir.Image = global::Balcao.Properties.Resources.Imprimir;
            this.tolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolImprimir.Name = "tolImprimir";
            this.tolImprimir.Size = new System.Drawing.Size(57, 67);
            this.tolImprimir.Text = "&Imprimir";
            this.tolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolImprimir.Click += new System.EventHandler(this.tolImprimir_Click);
            // 
            // tolExbContas
            // 
            this.tolExbContas.Image = global::Balcao.Properties.Resources.calcular;
            this.tolExbContas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tolExbContas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolExbContas.Name = "tolExbContas";
            this.tolExbContas.Size = new System.Drawing.Size(72, 67);
            this.tolExbContas.Text = "Exb. Contas";
            this.tolExbContas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolExbContas.Click += new System.EventHandler(this.tolExbContas_Click);
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(376, 82);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(110, 21);
            this.txtValor.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(328, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Valor";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(73, 118);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(313, 21);
            this.txtDescricao.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Descrição";
            // 
            // cmbMov
            // 
            this.cmbMov.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMov.FormattingEnabled = true;
            this.cmbMov.Location = new System.Drawing.Point(73, 82);
            this.cmbMov.Name = "cmbMov";
            this.cmbMov.Size = new System.Drawing.Size(237, 21);
            this.cmbMov.TabIndex = 8;
            this.cmbMov.SelectedIndexChanged += new System.EventHandler(this.cmbMov_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Tipo Mov.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgMov);
            this.panel1.Location = new System.Drawing.Point(0, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 243);
            this.panel1.TabIndex = 14;
            // 
            // dgMov
            // 
            this.dgMov.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgMov.AlternatingColors = true;
            this.dgMov.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgMov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMov.DynamicFiltering = true;
            this.dgMov.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dgMov.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgMov.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgMov.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgMov.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgMov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgMov.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgMov.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgMov.GroupByBoxVisible = false;
            this.dgMov.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgMov.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgMov.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgMov_DesignTimeLayout.Description = "tes";
            dgMov_DesignTimeLayout.IsCurrentLayout = true;
            dgMov_DesignTimeLayout.Key = "Grid1";
            dgMov_Reference_0.Instance = resources.GetObject("dgMov_Layout_0_Reference_0.Instance");
            dgMov_Reference_1.Instance = resources.GetObject("dgMov_Layout_0_Reference_1.Instance");
            dgMov_DesignTimeLayout.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgMov_Reference_0,
            dgMov_Reference_1});
            dgMov_DesignTimeLayout.LayoutString = resources.GetString("dgMov_Layout_0.LayoutString");
            this.dgMov.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgMov_DesignTimeLayout});
            this.dgMov.Location = new System.Drawing.Point(0, 0);
            this.dgMov.Name = "dgMov";
            this.dgMov.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgMov.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.dgMov.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgMov.SelectedFormatStyle.BackgroundImage")));
            this.dgMov.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgMov.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgMov.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgMov.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgMov.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgMov.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgMov.Size = new System.Drawing.Size(486, 243);
            this.dgMov.TabIndex = 316;
            this.dgMov.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgMov.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgMov.UseGroupRowSelector = true;
            this.dgMov.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dgMov.SelectionChanged += new System.EventHandler(this.dgMov_SelectionChanged);
            // 
            // cmbCCustoFil
            // 
            this.cmbCCustoFil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCCustoFil.FormattingEnabled = true;
            this.cmbCCustoFil.Location = new System.Drawing.Point(89, 393);
            this.cmbCCustoFil.Name = "cmbCCustoFil";
            this.cmbCCustoFil.Size = new System.Drawing.Size(397, 21);
            this.cmbCCustoFil.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 396);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Centro de Custo";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 445);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(491, 23);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10019;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(3, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(455, 20);
            this.labelX1.TabIndex = 10015;
            this.labelX1.Text = "A seleção do centro de custo e usada para gerar uma conta a pagar";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 425);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 10020;
            this.label5.Text = "Fornecedor";
            // 
            // txtCodFornec
            // 
            this.txtCodFornec.Location = new System.Drawing.Point(89, 422);
            this.txtCodFornec.Name = "txtCodFornec";
            this.txtCodFornec.Size = new System.Drawing.Size(100, 21);
            this.txtCodFornec.TabIndex = 10021;
            // 
            // btnPesqCli
            // 
            this.btnPesqCli.Location = new System.Drawing.Point(195, 419);
            this.btnPesqCli.Name = "btnPesqCli";
            this.btnPesqCli.Size = new System.Drawing.Size(24, 25);
            this.btnPesqCli.TabIndex = 10022;
            this.btnPesqCli.TabStop = false;
            this.btnPesqCli.Text = "...";
            this.btnPesqCli.UseVisualStyleBackColor = true;
            this.btnPesqCli.Click += new System.EventHandler(this.btnPesqCli_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridContasApagar);
            this.panel2.Location = new System.Drawing.Point(492, 111);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(552, 333);
            this.panel2.TabIndex = 10023;
            // 
            // gridContasApagar
            // 
            this.gridContasApagar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridContasApagar.AlternatingColors = true;
            this.gridContasApagar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gridContasApagar.DynamicFiltering = true;
            this.gridContasApagar.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridContasApagar.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridContasApagar.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridContasApagar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridContasApagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridContasApagar.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridContasApagar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridContasApagar.GroupByBoxVisible = false;
            this.gridContasApagar.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridContasApagar.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.gridContasApagar.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridContasApagar_DesignTimeLayout.Description = "tes";
            gridContasApagar_DesignTimeLayout.IsCurrentLayout = true;
            gridContasApagar_DesignTimeLayout.Key = "Grid1";
            gridContasApagar_Reference_0.Instance = resources.GetObject("gridContasApagar_Layout_0_Reference_0.Instance");
            gridContasApagar_Reference_1.Instance = resources.GetObject("gridContasApagar_Layout_0_Reference_1.Instance");
            gridContasApagar_DesignTimeLayout.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridContasApagar_Reference_0,
            gridContasApagar_Reference_1});
            gridContasApagar_DesignTimeLayout.LayoutString = resources.GetString("gridContasApagar_Layout_0.LayoutString");
            this.gridContasApagar.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridContasApagar_DesignTimeLayout});
            this.gridContasApagar.Location = new System.Drawing.Point(3, 4);
            this.gridContasApagar.Name = "gridContasApagar";
            this.gridContasApagar.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridContasApagar.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.gridContasApagar.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridContasApagar.SelectedFormatStyle.BackgroundImage")));
            this.gridContasApagar.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridContasApagar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridContasApagar.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridContasApagar.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridContasApagar.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridContasApagar.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridContasApagar.Size = new System.Drawing.Size(513, 325);
            this.gridContasApagar.TabIndex = 18;
            this.gridContasApagar.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridContasApagar.UseGroupRowSelector = true;
            this.gridContasApagar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // FrmMovimentacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 468);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnPesqCli);
            this.Controls.Add(this.txtCodFornec);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.cmbCCustoFil);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbMov);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Name = "FrmMovimentacoes";
            this.Text = "Movimentações";
            this.Load += new System.EventHandler(this.FrmMovimentacoes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMov)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContasApagar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tolSalvar;
        private System.Windows.Forms.ToolStripButton tolExcluir;
        private System.Windows.Forms.ToolStripButton tolImprimir;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbMov;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        public Janus.Windows.GridEX.GridEX dgMov;
        private System.Windows.Forms.ToolStripButton tolNovo;
        private System.Windows.Forms.ComboBox cmbCCustoFil;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCodFornec;
        private System.Windows.Forms.Button btnPesqCli;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.GridEX.GridEX gridContasApagar;
        private System.Windows.Forms.ToolStripButton tolExbContas;
    }
}
