namespace Balcao.Balcao
{
    partial class FrmUsoContinuo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Janus.Windows.GridEX.GridEX dgUsoContinuo;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private DevComponents.DotNetBar.ButtonX btnCancela;
        private DevComponents.DotNetBar.ButtonX btnConfirm;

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
            Janus.Windows.GridEX.GridEXLayout dgUsoContinuo_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgUsoContinuo_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsoContinuo));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgUsoContinuo_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.dgUsoContinuo = new Janus.Windows.GridEX.GridEX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.btnCancela = new DevComponents.DotNetBar.ButtonX();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsoContinuo)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgUsoContinuo
            // 
            this.dgUsoContinuo.AlternatingColors = true;
            this.dgUsoContinuo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgUsoContinuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUsoContinuo.DynamicFiltering = true;
            this.dgUsoContinuo.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewCell;
            this.dgUsoContinuo.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgUsoContinuo.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgUsoContinuo.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgUsoContinuo.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgUsoContinuo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgUsoContinuo.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dgUsoContinuo.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgUsoContinuo.GroupByBoxVisible = false;
            this.dgUsoContinuo.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Edge;
            this.dgUsoContinuo.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseGroupRowFormatStyle;
            this.dgUsoContinuo.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgUsoContinuo_Layout_0.Description = "tes";
            dgUsoContinuo_Layout_0.IsCurrentLayout = true;
            dgUsoContinuo_Layout_0.Key = "Grid1";
            dgUsoContinuo_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgUsoContinuo_Layout_0_Reference_0.Instance")));
            dgUsoContinuo_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgUsoContinuo_Layout_0_Reference_1.Instance")));
            dgUsoContinuo_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgUsoContinuo_Layout_0_Reference_0,
            dgUsoContinuo_Layout_0_Reference_1});
            dgUsoContinuo_Layout_0.LayoutString = resources.GetString("dgUsoContinuo_Layout_0.LayoutString");
            this.dgUsoContinuo.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgUsoContinuo_Layout_0});
            this.dgUsoContinuo.Location = new System.Drawing.Point(0, 65);
            this.dgUsoContinuo.Name = "dgUsoContinuo";
            this.dgUsoContinuo.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgUsoContinuo.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgUsoContinuo.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgUsoContinuo.SelectedFormatStyle.BackgroundImage")));
            this.dgUsoContinuo.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgUsoContinuo.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgUsoContinuo.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.dgUsoContinuo.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgUsoContinuo.Size = new System.Drawing.Size(773, 278);
            this.dgUsoContinuo.TabIndex = 322;
            this.dgUsoContinuo.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgUsoContinuo.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgUsoContinuo.UseGroupRowSelector = true;
            this.dgUsoContinuo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.btnCancela);
            this.panelEx6.Controls.Add(this.btnConfirm);
            this.panelEx6.Controls.Add(this.label36);
            this.panelEx6.Controls.Add(this.label37);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(773, 65);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx6.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx6.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx6.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx6.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx6.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx6.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx6.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx6.TabIndex = 321;
            // 
            // btnCancela
            // 
            this.btnCancela.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancela.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancela.Image = global::Balcao.Properties.Resources.Error;
            this.btnCancela.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnCancela.Location = new System.Drawing.Point(676, 9);
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnCancela.Size = new System.Drawing.Size(87, 47);
            this.btnCancela.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancela.TabIndex = 10022;
            this.btnCancela.Text = "Cancelar";
            this.btnCancela.Tooltip = "Cancelar";
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnConfirm.Image = global::Balcao.Properties.Resources.Confirm;
            this.btnConfirm.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConfirm.Location = new System.Drawing.Point(578, 9);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(92, 47);
            this.btnConfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnConfirm.TabIndex = 10021;
            this.btnConfirm.Text = "Confirma";
            this.btnConfirm.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnConfirm.Tooltip = "Consultar";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(65, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(0, 16);
            this.label36.TabIndex = 10019;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(233, 29);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(221, 16);
            this.label37.TabIndex = 10018;
            this.label37.Text = "Medicamentos de uso continuo";
            // 
            // FrmUsoContinuo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 343);
            this.Controls.Add(this.dgUsoContinuo);
            this.Controls.Add(this.panelEx6);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUsoContinuo";
            this.Text = "Medicamentos uso Continuo";
            this.Load += new System.EventHandler(this.FrmUsoContinuo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgUsoContinuo)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
