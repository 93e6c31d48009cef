namespace Balcao.Restrito
{
    partial class FrmAlterarMoeda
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
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference janusLayoutReference1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlterarMoeda));
            Janus.Windows.Common.Layouts.JanusLayoutReference janusLayoutReference2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference janusLayoutReference3 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference janusLayoutReference4 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.label1 = new System.Windows.Forms.Label();
            this.txtCupom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbFormaPagt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancela = new System.Windows.Forms.Button();
            this.btnConfirma = new System.Windows.Forms.Button();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgFormaPagto = new Janus.Windows.GridEX.GridEX();
            this.txtNSU = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtParc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnDetalha = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridContasAReceber = new Janus.Windows.GridEX.GridEX();
            this.lblDescricaoFp = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFormaPagto)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasAReceber)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Cupom";
            // 
            // txtCupom
            // 
            this.txtCupom.Enabled = false;
            this.txtCupom.Location = new System.Drawing.Point(49, 49);
            this.txtCupom.Name = "txtCupom";
            this.txtCupom.Size = new System.Drawing.Size(100, 21);
            this.txtCupom.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Forma Pagt.";
            // 
            // cmbFormaPagt
            // 
            this.cmbFormaPagt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPagt.FormattingEnabled = true;
            this.cmbFormaPagt.Location = new System.Drawing.Point(225, 49);
            this.cmbFormaPagt.Name = "cmbFormaPagt";
            this.cmbFormaPagt.Size = new System.Drawing.Size(224, 21);
            this.cmbFormaPagt.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Highlight;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(-7, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1030, 27);
            this.label3.TabIndex = 26;
            this.label3.Text = "Detalhe Pagamento";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancela
            // 
            this.btnCancela.Image = global::Balcao.Properties.Resources.Error;
            this.btnCancela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancela.Location = new System.Drawing.Point(889, 312);
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.Size = new System.Drawing.Size(117, 35);
            this.btnCancela.TabIndex = 28;
            this.btnCancela.Text = "Cancela";
            this.btnCancela.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // btnConfirma
            // 
            this.btnConfirma.Image = global::Balcao.Properties.Resources.confirmar32_32;
            this.btnConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirma.Location = new System.Drawing.Point(789, 312);
            this.btnConfirma.Name = "btnConfirma";
            this.btnConfirma.Size = new System.Drawing.Size(93, 35);
            this.btnConfirma.TabIndex = 27;
            this.btnConfirma.Text = "Confirma";
            this.btnConfirma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfirma.Click += new System.EventHandler(this.btnConfirma_Click);
            // 
            // txtValor
            // 
            this.txtValor.AccessibleDescription = "IN";
            this.txtValor.Enabled = false;
            this.txtValor.Location = new System.Drawing.Point(500, 49);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(73, 21);
            this.txtValor.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(463, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Valor";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgFormaPagto);
            this.panel1.Location = new System.Drawing.Point(6, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 230);
            this.panel1.TabIndex = 31;
            // 
            // dgFormaPagto
            // 
            this.dgFormaPagto.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgFormaPagto.AlternatingColors = true;
            this.dgFormaPagto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgFormaPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFormaPagto.DynamicFiltering = true;
            this.dgFormaPagto.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dgFormaPagto.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgFormaPagto.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgFormaPagto.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgFormaPagto.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgFormaPagto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgFormaPagto.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.dgFormaPagto.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgFormaPagto.GroupByBoxVisible = false;
            this.dgFormaPagto.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgFormaPagto.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgFormaPagto.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridEXLayout1.Description = "tes";
            gridEXLayout1.IsCurrentLayout = true;
            gridEXLayout1.Key = "Grid1";
            janusLayoutReference1.Instance = resources.GetObject("dgFormaPagto_Layout_0_Reference_0.Instance");
            janusLayoutReference2.Instance = resources.GetObject("dgFormaPagto_Layout_0_Reference_1.Instance");
            gridEXLayout1.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            janusLayoutReference1,
            janusLayoutReference2});
            gridEXLayout1.LayoutString = resources.GetString("dgFormaPagto_Layout_0.LayoutString");
            this.dgFormaPagto.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout1});
            this.dgFormaPagto.Location = new System.Drawing.Point(0, 0);
            this.dgFormaPagto.Name = "dgFormaPagto";
            this.dgFormaPagto.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgFormaPagto.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgFormaPagto.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgFormaPagto.SelectedFormatStyle.BackgroundImage")));
            this.dgFormaPagto.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgFormaPagto.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgFormaPagto.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgFormaPagto.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgFormaPagto.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgFormaPagto.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgFormaPagto.Size = new System.Drawing.Size(1000, 230);
            this.dgFormaPagto.TabIndex = 315;
            this.dgFormaPagto.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgFormaPagto.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgFormaPagto.UseGroupRowSelector = true;
            this.dgFormaPagto.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dgFormaPagto.SelectionChanged += new System.EventHandler(this.dgHistorico_SelectionChanged);
            this.dgFormaPagto.DoubleClick += new System.EventHandler(this.dgFormaPagto_DoubleClick);
            // 
            // txtNSU
            // 
            this.txtNSU.Location = new System.Drawing.Point(615, 49);
            this.txtNSU.Name = "txtNSU";
            this.txtNSU.Size = new System.Drawing.Size(238, 21);
            this.txtNSU.TabIndex = 33;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(579, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "NSU";
            // 
            // txtParc
            // 
            this.txtParc.AccessibleDescription = "II";
            this.txtParc.Location = new System.Drawing.Point(902, 49);
            this.txtParc.Name = "txtParc";
            this.txtParc.Size = new System.Drawing.Size(53, 21);
            this.txtParc.TabIndex = 35;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(865, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Parc";
            // 
            // btnDetalha
            // 
            this.btnDetalha.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDetalha.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDetalha.Image = global::Balcao.Properties.Resources._24X24Busca;
            this.btnDetalha.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnDetalha.Location = new System.Drawing.Point(976, 43);
            this.btnDetalha.Name = "btnDetalha";
            this.btnDetalha.Size = new System.Drawing.Size(26, 26);
            this.btnDetalha.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDetalha.TabIndex = 10021;
            this.btnDetalha.Tooltip = "Limpar";
            this.btnDetalha.Click += new System.EventHandler(this.btnDetalha_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridContasAReceber);
            this.panel2.Location = new System.Drawing.Point(6, 360);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 137);
            this.panel2.TabIndex = 10023;
            // 
            // gridContasAReceber
            // 
            this.gridContasAReceber.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridContasAReceber.AlternatingColors = true;
            this.gridContasAReceber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gridContasAReceber.DynamicFiltering = true;
            this.gridContasAReceber.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridContasAReceber.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridContasAReceber.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridContasAReceber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridContasAReceber.GridLines = Janus.Windows.GridEX.GridLines.Default;
            this.gridContasAReceber.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridContasAReceber.GroupByBoxVisible = false;
            this.gridContasAReceber.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridContasAReceber.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridContasAReceber.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridEXLayout2.Description = "tes";
            gridEXLayout2.IsCurrentLayout = true;
            gridEXLayout2.Key = "Grid1";
            janusLayoutReference3.Instance = resources.GetObject("gridContasAReceber_Layout_0_Reference_0.Instance");
            janusLayoutReference4.Instance = resources.GetObject("gridContasAReceber_Layout_0_Reference_1.Instance");
            gridEXLayout2.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            janusLayoutReference3,
            janusLayoutReference4});
            gridEXLayout2.LayoutString = resources.GetString("gridContasAReceber_Layout_0.LayoutString");
            this.gridContasAReceber.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout2});
            this.gridContasAReceber.Location = new System.Drawing.Point(1, 0);
            this.gridContasAReceber.Name = "gridContasAReceber";
            this.gridContasAReceber.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridContasAReceber.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridContasAReceber.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridContasAReceber.SelectedFormatStyle.BackgroundImage")));
            this.gridContasAReceber.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridContasAReceber.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridContasAReceber.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridContasAReceber.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridContasAReceber.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridContasAReceber.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridContasAReceber.Size = new System.Drawing.Size(999, 138);
            this.gridContasAReceber.TabIndex = 79;
            this.gridContasAReceber.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridContasAReceber.UseGroupRowSelector = true;
            this.gridContasAReceber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // lblDescricaoFp
            // 
            this.lblDescricaoFp.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoFp.Appearance.Options.UseFont = true;
            this.lblDescricaoFp.Location = new System.Drawing.Point(6, 312);
            this.lblDescricaoFp.Name = "lblDescricaoFp";
            this.lblDescricaoFp.Size = new System.Drawing.Size(68, 16);
            this.lblDescricaoFp.TabIndex = 10024;
            this.lblDescricaoFp.Text = "DESCRIÇÃO";
            // 
            // FrmAlterarMoeda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 356);
            this.Controls.Add(this.lblDescricaoFp);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnDetalha);
            this.Controls.Add(this.txtParc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNSU);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCancela);
            this.Controls.Add(this.btnConfirma);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbFormaPagt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCupom);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAlterarMoeda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alterar Moeda";
            this.Load += new System.EventHandler(this.FrmAlterarMoeda_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFormaPagto)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContasAReceber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCupom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFormaPagt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancela;
        private System.Windows.Forms.Button btnConfirma;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        public Janus.Windows.GridEX.GridEX dgFormaPagto;
        private System.Windows.Forms.TextBox txtNSU;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtParc;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX btnDetalha;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.GridEX.GridEX gridContasAReceber;
        private DevExpress.XtraEditors.LabelControl lblDescricaoFp;
    }
}
