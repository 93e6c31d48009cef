namespace SelroVia._FormsConvenio
{
    partial class FrmTrocaPontoBen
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
            Janus.Windows.GridEX.GridEXLayout dgProdutos_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgProdutos_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTrocaPontoBen));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgProdutos_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotpontos = new System.Windows.Forms.Label();
            this.btnGerarPV = new DevComponents.DotNetBar.ButtonX();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.dgProdutos = new Janus.Windows.GridEX.GridEX();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotSel = new System.Windows.Forms.Label();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.lblTotpontos);
            this.panelEx5.Controls.Add(this.btnGerarPV);
            this.panelEx5.Controls.Add(this.lblCliente);
            this.panelEx5.Controls.Add(this.label21);
            this.panelEx5.Controls.Add(this.label33);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(869, 65);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx5.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx5.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx5.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx5.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx5.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx5.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx5.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx5.TabIndex = 315;
            // 
            // lblTotpontos
            // 
            this.lblTotpontos.AutoSize = true;
            this.lblTotpontos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotpontos.ForeColor = System.Drawing.Color.Red;
            this.lblTotpontos.Location = new System.Drawing.Point(595, 29);
            this.lblTotpontos.Name = "lblTotpontos";
            this.lblTotpontos.Size = new System.Drawing.Size(16, 16);
            this.lblTotpontos.TabIndex = 10020;
            this.lblTotpontos.Text = "0";
            // 
            // btnGerarPV
            // 
            this.btnGerarPV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGerarPV.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGerarPV.Image = global::SelroVia.Properties.Resources.unir;
            this.btnGerarPV.Location = new System.Drawing.Point(752, 12);
            this.btnGerarPV.Name = "btnGerarPV";
            this.btnGerarPV.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnGerarPV.Size = new System.Drawing.Size(104, 47);
            this.btnGerarPV.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGerarPV.TabIndex = 55;
            this.btnGerarPV.Text = "Trocar";
            this.btnGerarPV.Tooltip = "Trocar";
            this.btnGerarPV.Click += new System.EventHandler(this.btnGerarPV_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.Blue;
            this.lblCliente.Location = new System.Drawing.Point(65, 29);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(0, 16);
            this.lblCliente.TabIndex = 10019;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(3, 29);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 16);
            this.label21.TabIndex = 10018;
            this.label21.Text = "Cliente";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(444, 29);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(145, 16);
            this.label33.TabIndex = 1002;
            this.label33.Text = "Pontos Acumulados";
            // 
            // dgProdutos
            // 
            this.dgProdutos.AlternatingColors = true;
            this.dgProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProdutos.DynamicFiltering = true;
            this.dgProdutos.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgProdutos.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgProdutos.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgProdutos.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgProdutos.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.dgProdutos.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgProdutos.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgProdutos.GroupByBoxVisible = false;
            this.dgProdutos.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgProdutos.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgProdutos.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dgProdutos_Layout_0.Description = "tes";
            dgProdutos_Layout_0.IsCurrentLayout = true;
            dgProdutos_Layout_0.Key = "Grid1";
            dgProdutos_Layout_0_Reference_0.Instance = resources.GetObject("dgProdutos_Layout_0_Reference_0.Instance");
            dgProdutos_Layout_0_Reference_1.Instance = resources.GetObject("dgProdutos_Layout_0_Reference_1.Instance");
            dgProdutos_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgProdutos_Layout_0_Reference_0,
            dgProdutos_Layout_0_Reference_1});
            dgProdutos_Layout_0.LayoutString = resources.GetString("dgProdutos_Layout_0.LayoutString");
            this.dgProdutos.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgProdutos_Layout_0});
            this.dgProdutos.Location = new System.Drawing.Point(0, 89);
            this.dgProdutos.Name = "dgProdutos";
            this.dgProdutos.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgProdutos.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgProdutos.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgProdutos.SelectedFormatStyle.BackgroundImage")));
            this.dgProdutos.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgProdutos.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgProdutos.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgProdutos.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgProdutos.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgProdutos.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgProdutos.Size = new System.Drawing.Size(869, 448);
            this.dgProdutos.TabIndex = 325;
            this.dgProdutos.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgProdutos.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgProdutos.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgProdutos.UseGroupRowSelector = true;
            this.dgProdutos.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dgProdutos.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dgProdutos_CellUpdated);
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Location = new System.Drawing.Point(0, 65);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(869, 24);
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
            this.panelEx14.TabIndex = 324;
            this.panelEx14.Text = "Produtos disponíveis para troca";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(211, 512);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 10019;
            this.label1.Text = "Total Selecionado";
            // 
            // lblTotSel
            // 
            this.lblTotSel.AutoSize = true;
            this.lblTotSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotSel.ForeColor = System.Drawing.Color.Red;
            this.lblTotSel.Location = new System.Drawing.Point(444, 512);
            this.lblTotSel.Name = "lblTotSel";
            this.lblTotSel.Size = new System.Drawing.Size(16, 16);
            this.lblTotSel.TabIndex = 10021;
            this.lblTotSel.Text = "0";
            // 
            // FrmTrocaPontoBen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 537);
            this.Controls.Add(this.lblTotSel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgProdutos);
            this.Controls.Add(this.panelEx14);
            this.Controls.Add(this.panelEx5);
            this.Name = "FrmTrocaPontoBen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Troca de pontos";
            this.Load += new System.EventHandler(this.FrmTrocaPontoBen_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdutos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label lblTotpontos;
        private DevComponents.DotNetBar.ButtonX btnGerarPV;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label33;
        public Janus.Windows.GridEX.GridEX dgProdutos;
        public DevComponents.DotNetBar.PanelEx panelEx14;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotSel;
    }
}
