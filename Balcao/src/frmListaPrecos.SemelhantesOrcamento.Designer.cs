namespace Balcao {
    partial class frmListaPrecos {
        
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPrecos));
            Janus.Windows.GridEX.GridEXLayout gdEst2_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gdEst2_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gdEst2_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridPrincipioAtivoSemelhantes_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridPrincipioAtivoSemelhantes_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridPrincipioAtivoSemelhantes_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridOrcamento_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridOrcamento_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridOrcamento_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.pnEstoque2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnEstoque2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnEstoque2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnEstoque2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnEstoque2.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.pnEstoque2.Style.ForeColor.Color = System.Drawing.Color.Red;
            this.pnEstoque2.Style.GradientAngle = 90;
            this.pnEstoque2.TabIndex = 371;
            this.pnEstoque2.Text = "Estoque Atual         ";
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx9.Controls.Add(this.panelEx13);
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(425, 272);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 321;
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx13.Controls.Add(this.panelEst2);
            this.panelEx13.Controls.Add(this.gridPrincipioAtivoSemelhantes);
            this.panelEx13.Controls.Add(this.panelEx14);
            this.panelEx13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx13.Location = new System.Drawing.Point(0, 0);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new System.Drawing.Size(425, 272);
            this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx13.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx13.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 328;
            // 
            // panelEst2
            // 
            this.panelEst2.Controls.Add(this.panelEx15);
            this.panelEst2.Controls.Add(this.gdEst2);
            this.panelEst2.Location = new System.Drawing.Point(113, 104);
            this.panelEst2.Name = "panelEst2";
            this.panelEst2.Size = new System.Drawing.Size(208, 118);
            this.panelEst2.TabIndex = 335;
            this.panelEst2.Visible = false;
            // 
            // panelEx15
            // 
            this.panelEx15.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx15.Location = new System.Drawing.Point(0, 0);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new System.Drawing.Size(208, 24);
            this.panelEx15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx15.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx15.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx15.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx15.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx15.Style.GradientAngle = 90;
            this.panelEx15.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx15.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx15.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx15.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx15.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx15.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx15.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx15.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx15.TabIndex = 335;
            this.panelEx15.Text = "Estoque Locais";
            // 
            // gdEst2
            // 
            this.gdEst2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gdEst2.AlternatingColors = true;
            this.gdEst2.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdEst2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdEst2.ContextMenuStrip = this.contextMenuStrip2;
            this.gdEst2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.SameCellNextRow;
            this.gdEst2.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gdEst2.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gdEst2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gdEst2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gdEst2.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gdEst2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.None;
            this.gdEst2.GroupByBoxVisible = false;
            this.gdEst2.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Glyph;
            this.gdEst2.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.VisualStudio2005;
            this.gdEst2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gdEst2_Layout_0.Description = "tes";
            gdEst2_Layout_0.IsCurrentLayout = true;
            gdEst2_Layout_0.Key = "Grid1";
            gdEst2_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gdEst2_Layout_0_Reference_0.Instance")));
            gdEst2_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gdEst2_Layout_0_Reference_1.Instance")));
            gdEst2_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gdEst2_Layout_0_Reference_0,
            gdEst2_Layout_0_Reference_1});
            gdEst2_Layout_0.LayoutString = ((string)(resources.GetObject("gdEst2_Layout_0.LayoutString")));
            this.gdEst2.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gdEst2_Layout_0});
            this.gdEst2.Location = new System.Drawing.Point(3, 26);
            this.gdEst2.Name = "gdEst2";
            this.gdEst2.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gdEst2.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gdEst2.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdEst2.SelectedFormatStyle.BackgroundImage")));
            this.gdEst2.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gdEst2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gdEst2.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdEst2.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gdEst2.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gdEst2.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gdEst2.Size = new System.Drawing.Size(198, 89);
            this.gdEst2.TabIndex = 333;
            this.gdEst2.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gdEst2.UseGroupRowSelector = true;
            this.gdEst2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // gridPrincipioAtivoSemelhantes
            // 
            this.gridPrincipioAtivoSemelhantes.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridPrincipioAtivoSemelhantes.AlternatingColors = true;
            this.gridPrincipioAtivoSemelhantes.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridPrincipioAtivoSemelhantes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridPrincipioAtivoSemelhantes.BorderStyle = Janus.Windows.GridEX.BorderStyle.WindowsInactive;
            this.gridPrincipioAtivoSemelhantes.ContextMenuStrip = this.contextMenuStrip3;
            this.gridPrincipioAtivoSemelhantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrincipioAtivoSemelhantes.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.SameCellNextRow;
            this.gridPrincipioAtivoSemelhantes.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridPrincipioAtivoSemelhantes.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridPrincipioAtivoSemelhantes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridPrincipioAtivoSemelhantes.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.gridPrincipioAtivoSemelhantes.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.None;
            this.gridPrincipioAtivoSemelhantes.GroupByBoxVisible = false;
            this.gridPrincipioAtivoSemelhantes.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Glyph;
            this.gridPrincipioAtivoSemelhantes.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.VisualStudio2005;
            this.gridPrincipioAtivoSemelhantes.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridPrincipioAtivoSemelhantes_Layout_0.Description = "tes";
            gridPrincipioAtivoSemelhantes_Layout_0.IsCurrentLayout = true;
            gridPrincipioAtivoSemelhantes_Layout_0.Key = "Grid1";
            gridPrincipioAtivoSemelhantes_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridPrincipioAtivoSemelhantes_Layout_0_Reference_0.Instance")));
            gridPrincipioAtivoSemelhantes_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridPrincipioAtivoSemelhantes_Layout_0_Reference_1.Instance")));
            gridPrincipioAtivoSemelhantes_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridPrincipioAtivoSemelhantes_Layout_0_Reference_0,
            gridPrincipioAtivoSemelhantes_Layout_0_Reference_1});
            gridPrincipioAtivoSemelhantes_Layout_0.LayoutString = ((string)(resources.GetObject("gridPrincipioAtivoSemelhantes_Layout_0.LayoutString")));
            this.gridPrincipioAtivoSemelhantes.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridPrincipioAtivoSemelhantes_Layout_0});
            this.gridPrincipioAtivoSemelhantes.Location = new System.Drawing.Point(0, 24);
            this.gridPrincipioAtivoSemelhantes.Name = "gridPrincipioAtivoSemelhantes";
            this.gridPrincipioAtivoSemelhantes.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridPrincipioAtivoSemelhantes.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridPrincipioAtivoSemelhantes.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPrincipioAtivoSemelhantes.SelectedFormatStyle.BackgroundImage")));
            this.gridPrincipioAtivoSemelhantes.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridPrincipioAtivoSemelhantes.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridPrincipioAtivoSemelhantes.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridPrincipioAtivoSemelhantes.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridPrincipioAtivoSemelhantes.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridPrincipioAtivoSemelhantes.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridPrincipioAtivoSemelhantes.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridPrincipioAtivoSemelhantes.Size = new System.Drawing.Size(425, 248);
            this.gridPrincipioAtivoSemelhantes.TabIndex = 327;
            this.gridPrincipioAtivoSemelhantes.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridPrincipioAtivoSemelhantes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridPrincipioAtivoSemelhantes.UseGroupRowSelector = true;
            this.gridPrincipioAtivoSemelhantes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridPrincipioAtivoSemelhantes.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridPrincipioAtivoSemelhantes_FormattingRow);
            this.gridPrincipioAtivoSemelhantes.CurrentCellChanged += new System.EventHandler(this.gridPrincipioAtivoSemelhantes_CurrentCellChanged);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TolEstLoja2,
            this.tolAddOrc2});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(175, 48);
            // 
            // TolEstLoja2
            // 
            this.TolEstLoja2.Name = "TolEstLoja2";
            this.TolEstLoja2.Size = new System.Drawing.Size(174, 22);
            this.TolEstLoja2.Text = "Estoque Lojas";
            this.TolEstLoja2.Click += new System.EventHandler(this.TolEstLoja2_Click);
            // 
            // tolAddOrc2
            // 
            this.tolAddOrc2.Name = "tolAddOrc2";
            this.tolAddOrc2.Size = new System.Drawing.Size(174, 22);
            this.tolAddOrc2.Text = "Adicionar Orçamento";
            this.tolAddOrc2.Click += new System.EventHandler(this.tolAddOrc2_Click);
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Location = new System.Drawing.Point(0, 0);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(425, 24);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            this.panelEx14.TabIndex = 321;
            this.panelEx14.Text = "Produtos Semelhante";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx5.Controls.Add(this.pnDescP);
            this.panelEx5.Controls.Add(this.gridOrcamento);
            this.panelEx5.Controls.Add(this.panelEx11);
            this.panelEx5.Controls.Add(this.panelEx4);
            this.panelEx5.Location = new System.Drawing.Point(0, 449);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(425, 217);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 322;
            // 
            // pnDescP
            // 
            this.pnDescP.Controls.Add(this.txtDescP);
            this.pnDescP.Controls.Add(this.panelEx17);
            this.pnDescP.Location = new System.Drawing.Point(217, 86);
            this.pnDescP.Name = "pnDescP";
            this.pnDescP.Size = new System.Drawing.Size(78, 52);
            this.pnDescP.TabIndex = 10021;
            this.pnDescP.Visible = false;
            // 
            // txtDescP
            // 
            this.txtDescP.AccessibleDescription = "IN";
            this.txtDescP.Location = new System.Drawing.Point(3, 27);
            this.txtDescP.Name = "txtDescP";
            this.txtDescP.Size = new System.Drawing.Size(72, 20);
            this.txtDescP.TabIndex = 371;
            this.txtDescP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescP_KeyPress);
            // 
            // panelEx17
            // 
            this.panelEx17.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx17.Location = new System.Drawing.Point(0, 0);
            this.panelEx17.Name = "panelEx17";
            this.panelEx17.Size = new System.Drawing.Size(78, 24);
            this.panelEx17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx17.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx17.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx17.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx17.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx17.Style.GradientAngle = 90;
            this.panelEx17.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx17.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx17.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx17.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx17.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx17.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx17.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx17.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx17.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx17.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx17.TabIndex = 370;
            this.panelEx17.Text = "Desc %";
            // 
            // gridOrcamento
            // 
            this.gridOrcamento.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridOrcamento.AlternatingColors = true;
            this.gridOrcamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridOrcamento.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.gridOrcamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrcamento.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.SameCellNextRow;
            this.gridOrcamento.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridOrcamento.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridOrcamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridOrcamento.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridOrcamento.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.None;
            this.gridOrcamento.GroupByBoxVisible = false;
            this.gridOrcamento.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Glyph;
            this.gridOrcamento.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.VisualStudio2005;
            this.gridOrcamento.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridOrcamento_Layout_0.Description = "tes";
            gridOrcamento_Layout_0.IsCurrentLayout = true;
            gridOrcamento_Layout_0.Key = "Grid1";
            gridOrcamento_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridOrcamento_Layout_0_Reference_0.Instance")));
            gridOrcamento_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridOrcamento_Layout_0_Reference_1.Instance")));
            gridOrcamento_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridOrcamento_Layout_0_Reference_0,
            gridOrcamento_Layout_0_Reference_1});
            gridOrcamento_Layout_0.LayoutString = ((string)(resources.GetObject("gridOrcamento_Layout_0.LayoutString")));
            this.gridOrcamento.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridOrcamento_Layout_0});
            this.gridOrcamento.Location = new System.Drawing.Point(0, 59);
            this.gridOrcamento.Name = "gridOrcamento";
            this.gridOrcamento.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridOrcamento.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridOrcamento.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridOrcamento.SelectedFormatStyle.BackgroundImage")));
            this.gridOrcamento.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridOrcamento.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridOrcamento.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridOrcamento.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridOrcamento.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridOrcamento.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridOrcamento.Size = new System.Drawing.Size(425, 158);
            this.gridOrcamento.TabIndex = 10020;
            this.gridOrcamento.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridOrcamento.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridOrcamento.UseGroupRowSelector = true;
            this.gridOrcamento.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridOrcamento.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridOrcamento_CellUpdated);
            this.gridOrcamento.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridOrcamento_UpdatingCell);
            this.gridOrcamento.RecordUpdated += new System.EventHandler(this.gridOrcamento_RecordUpdated);
            this.gridOrcamento.SelectionChanged += new System.EventHandler(this.gridOrcamento_SelectionChanged);
            this.gridOrcamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridOrcamento_KeyDown);
            this.gridOrcamento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridOrcamento_KeyPress);
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx11.Controls.Add(this.btnLancPresc);
            this.panelEx11.Controls.Add(this.lblDescP);
            this.panelEx11.Controls.Add(this.label5);
            this.panelEx11.Controls.Add(this.btnDescPer);
            this.panelEx11.Controls.Add(this.btnGerarPV);
            this.panelEx11.Controls.Add(this.btnOrcamentoImprimir);
            this.panelEx11.Controls.Add(this.btnOrcamentoIncluir);
            this.panelEx11.Controls.Add(this.btnOrcamentoNovo);
            this.panelEx11.Controls.Add(this.btnOrcamentoExcluir);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 24);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(425, 35);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx11.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 10019;
            // 
            // btnLancPresc
            // 
            this.btnLancPresc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLancPresc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLancPresc.Image = global::Balcao.Properties.Resources._24X24Busca;
            this.btnLancPresc.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnLancPresc.Location = new System.Drawing.Point(213, 3);
            this.btnLancPresc.Name = "btnLancPresc";
            this.btnLancPresc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlI);
            this.btnLancPresc.Size = new System.Drawing.Size(26, 26);
            this.btnLancPresc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnLancPresc.TabIndex = 10023;
            this.btnLancPresc.Tooltip = "Lançar Prescrição";
            this.btnLancPresc.Click += new System.EventHandler(this.btnLancPresc_Click);
            // 
            // lblDescP
            // 
            this.lblDescP.AutoSize = true;
            this.lblDescP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescP.ForeColor = System.Drawing.Color.Red;
            this.lblDescP.Location = new System.Drawing.Point(59, 10);
            this.lblDescP.Name = "lblDescP";
            this.lblDescP.Size = new System.Drawing.Size(0, 13);
            this.lblDescP.TabIndex = 10022;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(10, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 10021;
            this.label5.Text = "Desc %";
            // 
            // btnDescPer
            // 
            this.btnDescPer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDescPer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDescPer.Image = global::Balcao.Properties.Resources.Imposto;
            this.btnDescPer.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnDescPer.Location = new System.Drawing.Point(245, 4);
            this.btnDescPer.Name = "btnDescPer";
            this.btnDescPer.Size = new System.Drawing.Size(26, 26);
            this.btnDescPer.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnDescPer.TabIndex = 10020;
            this.btnDescPer.Tooltip = "Limpar";
            this.btnDescPer.Click += new System.EventHandler(this.btnDescPer_Click);
            // 
            // btnGerarPV
            // 
            this.btnGerarPV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGerarPV.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGerarPV.Image = global::Balcao.Properties.Resources.Fatura;
            this.btnGerarPV.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnGerarPV.Location = new System.Drawing.Point(389, 4);
            this.btnGerarPV.Name = "btnGerarPV";
            this.btnGerarPV.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnGerarPV.Size = new System.Drawing.Size(26, 26);
            this.btnGerarPV.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnGerarPV.TabIndex = 10019;
            this.btnGerarPV.Tooltip = "Gerar Prevenda";
            this.btnGerarPV.Click += new System.EventHandler(this.btnGerarPV_Click);
            // 
            // btnOrcamentoImprimir
            // 
            this.btnOrcamentoImprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrcamentoImprimir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrcamentoImprimir.Image = global::Balcao.Properties.Resources.impRank;
            this.btnOrcamentoImprimir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnOrcamentoImprimir.Location = new System.Drawing.Point(361, 4);
            this.btnOrcamentoImprimir.Name = "btnOrcamentoImprimir";
            this.btnOrcamentoImprimir.Size = new System.Drawing.Size(26, 26);
            this.btnOrcamentoImprimir.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnOrcamentoImprimir.TabIndex = 10018;
            this.btnOrcamentoImprimir.Click += new System.EventHandler(this.btnOrcamentoImprimir_Click);
            // 
            // btnOrcamentoIncluir
            // 
            this.btnOrcamentoIncluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrcamentoIncluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrcamentoIncluir.Image = global::Balcao.Properties.Resources.Adicionar2;
            this.btnOrcamentoIncluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnOrcamentoIncluir.Location = new System.Drawing.Point(305, 4);
            this.btnOrcamentoIncluir.Name = "btnOrcamentoIncluir";
            this.btnOrcamentoIncluir.Size = new System.Drawing.Size(26, 26);
            this.btnOrcamentoIncluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnOrcamentoIncluir.TabIndex = 10015;
            this.btnOrcamentoIncluir.Tooltip = "Adicionar";
            this.btnOrcamentoIncluir.Click += new System.EventHandler(this.btnOrcamentoIncluir_Click);
            // 
            // btnOrcamentoNovo
            // 
            this.btnOrcamentoNovo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrcamentoNovo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrcamentoNovo.Image = global::Balcao.Properties.Resources.novo;
            this.btnOrcamentoNovo.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnOrcamentoNovo.Location = new System.Drawing.Point(277, 4);
            this.btnOrcamentoNovo.Name = "btnOrcamentoNovo";
            this.btnOrcamentoNovo.Size = new System.Drawing.Size(26, 26);
            this.btnOrcamentoNovo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnOrcamentoNovo.TabIndex = 10016;
            this.btnOrcamentoNovo.Tooltip = "Limpar";
            this.btnOrcamentoNovo.Click += new System.EventHandler(this.btnOrcamentoNovo_Click);
            // 
            // btnOrcamentoExcluir
            // 
            this.btnOrcamentoExcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrcamentoExcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrcamentoExcluir.Image = global::Balcao.Properties.Resources.Delete1;
            this.btnOrcamentoExcluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnOrcamentoExcluir.Location = new System.Drawing.Point(333, 4);
            this.btnOrcamentoExcluir.Name = "btnOrcamentoExcluir";
            this.btnOrcamentoExcluir.Size = new System.Drawing.Size(26, 26);
            this.btnOrcamentoExcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnOrcamentoExcluir.TabIndex = 10017;
            this.btnOrcamentoExcluir.Tooltip = "Excluir";
            this.btnOrcamentoExcluir.Click += new System.EventHandler(this.btnOrcamentoExcluir_Click);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(425, 24);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx4.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx4.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx4.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx4.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx4.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx4.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx4.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx4.TabIndex = 319;
            this.panelEx4.Text = "Orçamento";
            // 
            // timerAtualizarListaPrecos
            // 
            this.timerAtualizarListaPrecos.Interval = 300000;
            this.timerAtualizarListaPrecos.Tick += new System.EventHandler(this.timerAtualizarListaPrecos_Tick);
            // 
            // timerContadorRegressivo
            // 
            this.timerContadorRegressivo.Interval = 1000;
            this.timerContadorRegressivo.Tick += new System.EventHandler(this.timerContadorRegressivo_Tick);
            // 
            // buttonItem77
            // 
            this.buttonItem77.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem77.CommandParameter = "http://www.devcomponents.com/kb/questions.php?questionid=127";
            this.buttonItem77.ForeColor = System.Drawing.Color.Black;
            this.buttonItem77.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem77.Image")));
            this.buttonItem77.Name = "buttonItem77";
            this.buttonItem77.Text = "Backstage<br/>\r\n<font color=\"Gray\">How to build Office 2010 style Backstage with DotNetBar</font>";
            // 
            // balloonTipHover
            // 
            this.balloonTipHover.AutoCloseTimeOut = 4;
            this.balloonTipHover.CaptionImage = ((System.Drawing.Image)(resources.GetObject("balloonTipHover.CaptionImage")));
            this.balloonTipHover.Enabled = false;
            // 
            // frmListaPrecos
            // 
            this.ClientSize = new System.Drawing.Size(1012, 666);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.EnableGlass = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmListaPrecos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista Preços";
            this.Activated += new System.EventHandler(this.frmListaPrecos_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListaPrecos_FormClosing);
            this.Load += new System.EventHandler(this.frmConsultaListaPrecos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmConsultaListaPrecos_KeyUp);
            this.Resize += new System.EventHandler(this.frmConsultaListaPrecos_Resize);
            this.panelEx8.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEstoque.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelSoli.ResumeLayout(false);
            this.panelSoli.PerformLayout();
            this.panelEst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdEstLoja)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.picMenorPreco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridListaPrecos)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelDetalhesListaPreco.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit13.Properties)).EndInit();
            this.pnPrecos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLblPV2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetalhaComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecoPromocao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedidosCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheCodigoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDescricaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoProdutoMed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrincipioAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDemanda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheDiasSemVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheAliquotaIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheCodigoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Estoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheClasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalhePrecoVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalheSecaoProduto.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCliente)).EndInit();
            this.panelEx9.ResumeLayout(false);
            this.panelEx13.ResumeLayout(false);
            this.panelEst2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdEst2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipioAtivoSemelhantes)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.pnDescP.ResumeLayout(false);
            this.pnDescP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrcamento)).EndInit();
            this.panelEx11.ResumeLayout(false);
            this.panelEx11.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
