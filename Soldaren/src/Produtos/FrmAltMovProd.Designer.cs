namespace Soldaren.Produtos {
    partial class FrmAltMovProd {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            Janus.Windows.GridEX.GridEXLayout dgHistMov_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistMov_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistMov_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgHistAlteracoes_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistAlteracoes_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistAlteracoes_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAltMovProd));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgHistMov = new Janus.Windows.GridEX.GridEX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lblEstoque = new System.Windows.Forms.Label();
            this.lblAtualizando = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizando = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnConsultarMov = new DevComponents.DotNetBar.ButtonX();
            this.label84 = new System.Windows.Forms.Label();
            this.dtPerCConvFim = new System.Windows.Forms.DateTimePicker();
            this.dtPerCConvIni = new System.Windows.Forms.DateTimePicker();
            this.label85 = new System.Windows.Forms.Label();
            this.superTabItem6 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgHistAlteracoes = new Janus.Windows.GridEX.GridEX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btnConsultarAlt = new DevComponents.DotNetBar.ButtonX();
            this.label78 = new System.Windows.Forms.Label();
            this.dtDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtDataIni = new System.Windows.Forms.DateTimePicker();
            this.label79 = new System.Windows.Forms.Label();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.btnReverter = new DevComponents.DotNetBar.ButtonX();
            this.panelBotton = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHistMov)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHistAlteracoes)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.panelBotton.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1016, 633);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 67;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem4,
            this.superTabItem6});
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.dgHistMov);
            this.superTabControlPanel6.Controls.Add(this.panelEx4);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(1016, 608);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabItem6;
            // 
            // dgHistMov
            // 
            this.dgHistMov.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgHistMov.AlternatingColors = true;
            this.dgHistMov.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgHistMov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHistMov.DynamicFiltering = true;
            this.dgHistMov.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgHistMov.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgHistMov.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgHistMov.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgHistMov.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgHistMov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgHistMov.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgHistMov.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgHistMov.GroupByBoxVisible = false;
            this.dgHistMov.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Office;
            this.dgHistMov.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgHistMov.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgHistMov_Layout_0.Description = "tes";
            dgHistMov_Layout_0.IsCurrentLayout = true;
            dgHistMov_Layout_0.Key = "Grid1";
            dgHistMov_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgHistMov_Layout_0_Reference_0.Instance")));
            dgHistMov_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgHistMov_Layout_0_Reference_1.Instance")));
            dgHistMov_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgHistMov_Layout_0_Reference_0,
            dgHistMov_Layout_0_Reference_1});
            dgHistMov_Layout_0.LayoutString = resources.GetString("dgHistMov_Layout_0.LayoutString");
            this.dgHistMov.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgHistMov_Layout_0});
            this.dgHistMov.Location = new System.Drawing.Point(0, 65);
            this.dgHistMov.Name = "dgHistMov";
            this.dgHistMov.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistMov.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistMov.SelectedFormatStyle.BackgroundImage")));
            this.dgHistMov.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistMov.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgHistMov.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistMov.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgHistMov.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistMov.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgHistMov.Size = new System.Drawing.Size(1016, 543);
            this.dgHistMov.TabIndex = 318;
            this.dgHistMov.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistMov.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgHistMov.UseGroupRowSelector = true;
            this.dgHistMov.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.lblEstoque);
            this.panelEx4.Controls.Add(this.lblAtualizando);
            this.panelEx4.Controls.Add(this.circularProgressAtualizando);
            this.panelEx4.Controls.Add(this.btnConsultarMov);
            this.panelEx4.Controls.Add(this.label84);
            this.panelEx4.Controls.Add(this.dtPerCConvFim);
            this.panelEx4.Controls.Add(this.dtPerCConvIni);
            this.panelEx4.Controls.Add(this.label85);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1016, 65);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.panelEx4.TabIndex = 317;
            // 
            // lblEstoque
            // 
            this.lblEstoque.AutoSize = true;
            this.lblEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstoque.ForeColor = System.Drawing.Color.Red;
            this.lblEstoque.Location = new System.Drawing.Point(510, 22);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(0, 20);
            this.lblEstoque.TabIndex = 10025;
            // 
            // lblAtualizando
            // 
            this.lblAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.lblAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizando.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizando.Location = new System.Drawing.Point(844, 19);
            this.lblAtualizando.Name = "lblAtualizando";
            this.lblAtualizando.Size = new System.Drawing.Size(108, 32);
            this.lblAtualizando.TabIndex = 10024;
            this.lblAtualizando.Text = "Atualizando...";
            this.lblAtualizando.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizando.Visible = false;
            // 
            // circularProgressAtualizando
            // 
            this.circularProgressAtualizando.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizando.Location = new System.Drawing.Point(957, 10);
            this.circularProgressAtualizando.Name = "circularProgressAtualizando";
            this.circularProgressAtualizando.Size = new System.Drawing.Size(44, 48);
            this.circularProgressAtualizando.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressAtualizando.TabIndex = 10023;
            this.circularProgressAtualizando.Visible = false;
            // 
            // btnConsultarMov
            // 
            this.btnConsultarMov.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultarMov.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsultarMov.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultarMov.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultarMov.Location = new System.Drawing.Point(378, 10);
            this.btnConsultarMov.Name = "btnConsultarMov";
            this.btnConsultarMov.Size = new System.Drawing.Size(92, 47);
            this.btnConsultarMov.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultarMov.TabIndex = 10017;
            this.btnConsultarMov.Text = "Consultar";
            this.btnConsultarMov.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnConsultarMov.Tooltip = "Consultar";
            this.btnConsultarMov.Click += new System.EventHandler(this.btnConsultarMov_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(195, 27);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(27, 16);
            this.label84.TabIndex = 3;
            this.label84.Text = "ate";
            // 
            // dtPerCConvFim
            // 
            this.dtPerCConvFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPerCConvFim.Location = new System.Drawing.Point(229, 23);
            this.dtPerCConvFim.Name = "dtPerCConvFim";
            this.dtPerCConvFim.Size = new System.Drawing.Size(105, 20);
            this.dtPerCConvFim.TabIndex = 2;
            // 
            // dtPerCConvIni
            // 
            this.dtPerCConvIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPerCConvIni.Location = new System.Drawing.Point(84, 23);
            this.dtPerCConvIni.Name = "dtPerCConvIni";
            this.dtPerCConvIni.Size = new System.Drawing.Size(105, 20);
            this.dtPerCConvIni.TabIndex = 1;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(15, 27);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(63, 16);
            this.label85.TabIndex = 0;
            this.label85.Text = "Periodo";
            // 
            // superTabItem6
            // 
            this.superTabItem6.AttachedControl = this.superTabControlPanel6;
            this.superTabItem6.GlobalItem = false;
            this.superTabItem6.Name = "superTabItem6";
            this.superTabItem6.Text = "Movimentações";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.panelBotton);
            this.superTabControlPanel4.Controls.Add(this.dgHistAlteracoes);
            this.superTabControlPanel4.Controls.Add(this.panelEx5);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(1016, 608);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // dgHistAlteracoes
            // 
            this.dgHistAlteracoes.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgHistAlteracoes.AlternatingColors = true;
            this.dgHistAlteracoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgHistAlteracoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHistAlteracoes.DynamicFiltering = true;
            this.dgHistAlteracoes.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgHistAlteracoes.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgHistAlteracoes.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgHistAlteracoes.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgHistAlteracoes.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgHistAlteracoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgHistAlteracoes.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgHistAlteracoes.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgHistAlteracoes.GroupByBoxVisible = false;
            this.dgHistAlteracoes.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Office;
            this.dgHistAlteracoes.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dgHistAlteracoes.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgHistAlteracoes_Layout_0.Description = "tes";
            dgHistAlteracoes_Layout_0.IsCurrentLayout = true;
            dgHistAlteracoes_Layout_0.Key = "Grid1";
            dgHistAlteracoes_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgHistAlteracoes_Layout_0_Reference_0.Instance")));
            dgHistAlteracoes_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgHistAlteracoes_Layout_0_Reference_1.Instance")));
            dgHistAlteracoes_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgHistAlteracoes_Layout_0_Reference_0,
            dgHistAlteracoes_Layout_0_Reference_1});
            dgHistAlteracoes_Layout_0.LayoutString = resources.GetString("dgHistAlteracoes_Layout_0.LayoutString");
            this.dgHistAlteracoes.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgHistAlteracoes_Layout_0});
            this.dgHistAlteracoes.Location = new System.Drawing.Point(0, 65);
            this.dgHistAlteracoes.Name = "dgHistAlteracoes";
            this.dgHistAlteracoes.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistAlteracoes.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgHistAlteracoes.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistAlteracoes.SelectedFormatStyle.BackgroundImage")));
            this.dgHistAlteracoes.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistAlteracoes.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgHistAlteracoes.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistAlteracoes.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgHistAlteracoes.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistAlteracoes.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgHistAlteracoes.Size = new System.Drawing.Size(1016, 543);
            this.dgHistAlteracoes.TabIndex = 315;
            this.dgHistAlteracoes.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistAlteracoes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgHistAlteracoes.UseGroupRowSelector = true;
            this.dgHistAlteracoes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.btnReverter);
            this.panelEx5.Controls.Add(this.btnConsultarAlt);
            this.panelEx5.Controls.Add(this.label78);
            this.panelEx5.Controls.Add(this.dtDataFim);
            this.panelEx5.Controls.Add(this.dtDataIni);
            this.panelEx5.Controls.Add(this.label79);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1016, 65);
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
            this.panelEx5.TabIndex = 314;
            // 
            // btnConsultarAlt
            // 
            this.btnConsultarAlt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultarAlt.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsultarAlt.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultarAlt.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultarAlt.Location = new System.Drawing.Point(387, 10);
            this.btnConsultarAlt.Name = "btnConsultarAlt";
            this.btnConsultarAlt.Size = new System.Drawing.Size(92, 47);
            this.btnConsultarAlt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultarAlt.TabIndex = 10017;
            this.btnConsultarAlt.Text = "Consultar";
            this.btnConsultarAlt.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnConsultarAlt.Tooltip = "Consultar";
            this.btnConsultarAlt.Click += new System.EventHandler(this.btnConsultarAlt_Click);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(195, 24);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(27, 16);
            this.label78.TabIndex = 3;
            this.label78.Text = "ate";
            // 
            // dtDataFim
            // 
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFim.Location = new System.Drawing.Point(229, 20);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(105, 20);
            this.dtDataFim.TabIndex = 2;
            // 
            // dtDataIni
            // 
            this.dtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataIni.Location = new System.Drawing.Point(84, 20);
            this.dtDataIni.Name = "dtDataIni";
            this.dtDataIni.Size = new System.Drawing.Size(105, 20);
            this.dtDataIni.TabIndex = 1;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(15, 24);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(63, 16);
            this.label79.TabIndex = 0;
            this.label79.Text = "Periodo";
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlH);
            this.superTabItem4.Text = "Alterações";
            // 
            // btnReverter
            // 
            this.btnReverter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReverter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReverter.Image = global::Soldaren.Properties.Resources.unir;
            this.btnReverter.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnReverter.Location = new System.Drawing.Point(912, 10);
            this.btnReverter.Name = "btnReverter";
            this.btnReverter.Size = new System.Drawing.Size(92, 47);
            this.btnReverter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReverter.TabIndex = 10018;
            this.btnReverter.Text = "Reverter";
            this.btnReverter.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnReverter.Tooltip = "Consultar";
            this.btnReverter.Click += new System.EventHandler(this.btnReverter_Click);
            // 
            // panelBotton
            // 
            this.panelBotton.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBotton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBotton.Controls.Add(this.labelX1);
            this.panelBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotton.Location = new System.Drawing.Point(0, 584);
            this.panelBotton.Name = "panelBotton";
            this.panelBotton.Size = new System.Drawing.Size(1016, 24);
            this.panelBotton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBotton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelBotton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelBotton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBotton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelBotton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelBotton.Style.GradientAngle = 90;
            this.panelBotton.TabIndex = 335;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(359, 20);
            this.labelX1.TabIndex = 10014;
            this.labelX1.Text = "A reversão so e feita em alterações de preço";
            // 
            // FrmAltMovProd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 633);
            this.Controls.Add(this.superTabControl1);
            this.Name = "FrmAltMovProd";
            this.Text = "FrmAltMovProd";
            this.Load += new System.EventHandler(this.FrmAltMovProd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHistMov)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHistAlteracoes)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelBotton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        public Janus.Windows.GridEX.GridEX dgHistAlteracoes;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.ButtonX btnConsultarAlt;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.DateTimePicker dtDataFim;
        private System.Windows.Forms.DateTimePicker dtDataIni;
        private System.Windows.Forms.Label label79;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        public Janus.Windows.GridEX.GridEX dgHistMov;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label lblEstoque;
        private DevComponents.DotNetBar.LabelX lblAtualizando;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizando;
        private DevComponents.DotNetBar.ButtonX btnConsultarMov;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.DateTimePicker dtPerCConvFim;
        private System.Windows.Forms.DateTimePicker dtPerCConvIni;
        private System.Windows.Forms.Label label85;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private DevComponents.DotNetBar.ButtonX btnReverter;
        private DevComponents.DotNetBar.PanelEx panelBotton;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
