namespace Balcao.SNGPC
{
    partial class FrmAjusteLote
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
            Janus.Windows.GridEX.GridEXLayout dgBalanco_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAjusteLote));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgBalanco_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgEstInv_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgEstInv_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column8.ButtonImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgEstInv_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgEstInv_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodProd = new System.Windows.Forms.TextBox();
            this.btnOrcamentoIncluir = new DevComponents.DotNetBar.ButtonX();
            this.txtQuant = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLote = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgBalanco = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgEstInv = new Janus.Windows.GridEX.GridEX();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.panel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEstInv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelEx2);
            this.panel2.Location = new System.Drawing.Point(1, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1007, 34);
            this.panel2.TabIndex = 57;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.txtCodProd);
            this.panelEx2.Controls.Add(this.btnOrcamentoIncluir);
            this.panelEx2.Controls.Add(this.txtQuant);
            this.panelEx2.Controls.Add(this.label4);
            this.panelEx2.Controls.Add(this.txtLote);
            this.panelEx2.Controls.Add(this.label3);
            this.panelEx2.Controls.Add(this.lblDescricao);
            this.panelEx2.Controls.Add(this.label19);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1007, 29);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 335;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(115, 20);
            this.label2.TabIndex = 10021;
            this.label2.Text = "Consultar Lotes";
            // 
            // txtCodProd
            // 
            this.txtCodProd.Location = new System.Drawing.Point(211, 6);
            this.txtCodProd.Name = "txtCodProd";
            this.txtCodProd.Size = new System.Drawing.Size(100, 20);
            this.txtCodProd.TabIndex = 10020;
            this.txtCodProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodProd_KeyPress);
            // 
            // btnOrcamentoIncluir
            // 
            this.btnOrcamentoIncluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrcamentoIncluir.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOrcamentoIncluir.Image = global::Balcao.Properties.Resources.Adicionar2;
            this.btnOrcamentoIncluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnOrcamentoIncluir.Location = new System.Drawing.Point(970, 0);
            this.btnOrcamentoIncluir.Name = "btnOrcamentoIncluir";
            this.btnOrcamentoIncluir.Size = new System.Drawing.Size(26, 26);
            this.btnOrcamentoIncluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOrcamentoIncluir.TabIndex = 10018;
            this.btnOrcamentoIncluir.Tooltip = "Adicionar";
            this.btnOrcamentoIncluir.Visible = false;
            this.btnOrcamentoIncluir.Click += new System.EventHandler(this.btnOrcamentoIncluir_Click);
            // 
            // txtQuant
            // 
            this.txtQuant.Location = new System.Drawing.Point(923, 3);
            this.txtQuant.Name = "txtQuant";
            this.txtQuant.Size = new System.Drawing.Size(41, 20);
            this.txtQuant.TabIndex = 337;
            this.txtQuant.Visible = false;
            this.txtQuant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuant_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(874, 6);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(43, 17);
            this.label4.TabIndex = 336;
            this.label4.Text = "Quant.";
            this.label4.Visible = false;
            // 
            // txtLote
            // 
            this.txtLote.Enabled = false;
            this.txtLote.Location = new System.Drawing.Point(764, 3);
            this.txtLote.Name = "txtLote";
            this.txtLote.Size = new System.Drawing.Size(100, 20);
            this.txtLote.TabIndex = 335;
            this.txtLote.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(724, 6);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(34, 17);
            this.label3.TabIndex = 334;
            this.label3.Text = "Lote";
            this.label3.Visible = false;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new System.Drawing.Point(317, 7);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(0, 18);
            this.lblDescricao.TabIndex = 333;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Cursor = System.Windows.Forms.Cursors.Default;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(124, 6);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label19.Size = new System.Drawing.Size(81, 17);
            this.label19.TabIndex = 332;
            this.label19.Text = "Produto";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgBalanco);
            this.panel1.Location = new System.Drawing.Point(1, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1007, 217);
            this.panel1.TabIndex = 56;
            // 
            // dgBalanco
            // 
            this.dgBalanco.AlternatingColors = true;
            this.dgBalanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgBalanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBalanco.DynamicFiltering = true;
            this.dgBalanco.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgBalanco.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgBalanco.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgBalanco.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgBalanco.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgBalanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgBalanco.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgBalanco.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgBalanco.GroupByBoxVisible = false;
            this.dgBalanco.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SelectorButton;
            this.dgBalanco.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgBalanco.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgBalanco_Layout_0.Description = "tes";
            dgBalanco_Layout_0.IsCurrentLayout = true;
            dgBalanco_Layout_0.Key = "Grid1";
            dgBalanco_Layout_0_Reference_0.Instance = resources.GetObject("dgBalanco_Layout_0_Reference_0.Instance");
            dgBalanco_Layout_0_Reference_1.Instance = resources.GetObject("dgBalanco_Layout_0_Reference_1.Instance");
            dgBalanco_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgBalanco_Layout_0_Reference_0,
            dgBalanco_Layout_0_Reference_1});
            dgBalanco_Layout_0.LayoutString = resources.GetString("dgBalanco_Layout_0.LayoutString");
            this.dgBalanco.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgBalanco_Layout_0});
            this.dgBalanco.Location = new System.Drawing.Point(0, 0);
            this.dgBalanco.Name = "dgBalanco";
            this.dgBalanco.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgBalanco.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgBalanco.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgBalanco.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgBalanco.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgBalanco.Size = new System.Drawing.Size(1007, 217);
            this.dgBalanco.TabIndex = 315;
            this.dgBalanco.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgBalanco.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgBalanco.UseGroupRowSelector = true;
            this.dgBalanco.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dgBalanco.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgBalanco_CellUpdated);
            this.dgBalanco.CurrentCellChanged += new System.EventHandler(this.dgBalanco_CurrentCellChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-2, 584);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1010, 57);
            this.label1.TabIndex = 58;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgEstInv);
            this.panel3.Controls.Add(this.panelEx14);
            this.panel3.Location = new System.Drawing.Point(1, 268);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1007, 313);
            this.panel3.TabIndex = 59;
            // 
            // dgEstInv
            // 
            this.dgEstInv.AlternatingColors = true;
            this.dgEstInv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgEstInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEstInv.DynamicFiltering = true;
            this.dgEstInv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgEstInv.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgEstInv.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgEstInv.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgEstInv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgEstInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgEstInv.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgEstInv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgEstInv.GroupByBoxVisible = false;
            this.dgEstInv.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SelectorButton;
            this.dgEstInv.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgEstInv.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgEstInv_Layout_0.Description = "tes";
            dgEstInv_Layout_0.IsCurrentLayout = true;
            dgEstInv_Layout_0.Key = "Grid1";
            dgEstInv_Layout_0_Reference_0.Instance = resources.GetObject("dgEstInv_Layout_0_Reference_0.Instance");
            dgEstInv_Layout_0_Reference_1.Instance = resources.GetObject("dgEstInv_Layout_0_Reference_1.Instance");
            dgEstInv_Layout_0_Reference_2.Instance = resources.GetObject("dgEstInv_Layout_0_Reference_2.Instance");
            dgEstInv_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgEstInv_Layout_0_Reference_0,
            dgEstInv_Layout_0_Reference_1,
            dgEstInv_Layout_0_Reference_2});
            dgEstInv_Layout_0.LayoutString = resources.GetString("dgEstInv_Layout_0.LayoutString");
            this.dgEstInv.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgEstInv_Layout_0});
            this.dgEstInv.Location = new System.Drawing.Point(0, 24);
            this.dgEstInv.Name = "dgEstInv";
            this.dgEstInv.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgEstInv.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgEstInv.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgEstInv.SelectedFormatStyle.BackgroundImage")));
            this.dgEstInv.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgEstInv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgEstInv.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgEstInv.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgEstInv.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgEstInv.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgEstInv.Size = new System.Drawing.Size(1007, 289);
            this.dgEstInv.TabIndex = 323;
            this.dgEstInv.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgEstInv.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgEstInv.UseGroupRowSelector = true;
            this.dgEstInv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dgEstInv.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgEstInv_CellUpdated);
            this.dgEstInv.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgEstInv_ColumnButtonClick);
            this.dgEstInv.DoubleClick += new System.EventHandler(this.dgEstInv_DoubleClick);
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Location = new System.Drawing.Point(0, 0);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(1007, 24);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx14.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx14.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx14.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx14.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx14.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx14.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx14.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx14.TabIndex = 322;
            this.panelEx14.Text = "Itens com estoque Inválido";
            this.panelEx14.Click += new System.EventHandler(this.panelEx14_Click);
            // 
            // FrmAjusteLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 640);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "FrmAjusteLote";
            this.Text = "Ajustar Lote";
            this.Load += new System.EventHandler(this.FrmAjusteLote_Load);
            this.panel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBalanco)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEstInv)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.TextBox txtCodProd;
        private DevComponents.DotNetBar.ButtonX btnOrcamentoIncluir;
        private System.Windows.Forms.TextBox txtQuant;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLote;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDescricao;
        public System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel1;
        public Janus.Windows.GridEX.GridEX dgBalanco;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        public DevComponents.DotNetBar.PanelEx panelEx14;
        public Janus.Windows.GridEX.GridEX dgEstInv;
        public System.Windows.Forms.Label label2;
    }
}
