namespace Balcao.Balcao
{
    partial class FrmMovProduto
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
            Janus.Windows.GridEX.GridEXLayout dgHistorico_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistorico_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMovProduto));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgHistorico_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgFichaEst_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgFichaEst_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgFichaEst_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.dgHistorico = new Janus.Windows.GridEX.GridEX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.lblAtualizando = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizando = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.lblEstoque = new System.Windows.Forms.Label();
            this.txtCodProd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataFim = new System.Windows.Forms.DateTimePicker();
            this.dtDataIni = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.superTabItem6 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgFichaEst = new Janus.Windows.GridEX.GridEX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnConsultarFE = new DevComponents.DotNetBar.ButtonX();
            this.label78 = new System.Windows.Forms.Label();
            this.dtFimFE = new System.Windows.Forms.DateTimePicker();
            this.dtIniFE = new System.Windows.Forms.DateTimePicker();
            this.label79 = new System.Windows.Forms.Label();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFichaEst)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgHistorico
            // 
            this.dgHistorico.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgHistorico.AlternatingColors = true;
            this.dgHistorico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHistorico.DynamicFiltering = true;
            this.dgHistorico.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dgHistorico.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgHistorico.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgHistorico.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgHistorico.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgHistorico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgHistorico.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgHistorico.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgHistorico.GroupByBoxVisible = false;
            this.dgHistorico.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgHistorico.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgHistorico.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgHistorico_Layout_0.Description = "tes";
            dgHistorico_Layout_0.IsCurrentLayout = true;
            dgHistorico_Layout_0.Key = "Grid1";
            dgHistorico_Layout_0_Reference_0.Instance = resources.GetObject("dgHistorico_Layout_0_Reference_0.Instance");
            dgHistorico_Layout_0_Reference_1.Instance = resources.GetObject("dgHistorico_Layout_0_Reference_1.Instance");
            dgHistorico_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgHistorico_Layout_0_Reference_0,
            dgHistorico_Layout_0_Reference_1});
            dgHistorico_Layout_0.LayoutString = resources.GetString("dgHistorico_Layout_0.LayoutString");
            this.dgHistorico.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgHistorico_Layout_0});
            this.dgHistorico.Location = new System.Drawing.Point(0, 65);
            this.dgHistorico.Name = "dgHistorico";
            this.dgHistorico.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistorico.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistorico.SelectedFormatStyle.BackgroundImage")));
            this.dgHistorico.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistorico.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgHistorico.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgHistorico.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgHistorico.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgHistorico.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgHistorico.Size = new System.Drawing.Size(1015, 357);
            this.dgHistorico.TabIndex = 312;
            this.dgHistorico.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgHistorico.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgHistorico.UseGroupRowSelector = true;
            this.dgHistorico.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // superTabControl1
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = false;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1015, 447);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 313;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem6,
            this.superTabItem4});
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.dgHistorico);
            this.superTabControlPanel6.Controls.Add(this.panelEx5);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(1015, 422);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabItem6;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.lblAtualizando);
            this.panelEx5.Controls.Add(this.circularProgressAtualizando);
            this.panelEx5.Controls.Add(this.lblEstoque);
            this.panelEx5.Controls.Add(this.txtCodProd);
            this.panelEx5.Controls.Add(this.label3);
            this.panelEx5.Controls.Add(this.btnConsultar);
            this.panelEx5.Controls.Add(this.label2);
            this.panelEx5.Controls.Add(this.dtDataFim);
            this.panelEx5.Controls.Add(this.dtDataIni);
            this.panelEx5.Controls.Add(this.label1);
            this.panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1015, 65);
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
            // lblAtualizando
            // 
            this.lblAtualizando.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizando.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizando.Location = new System.Drawing.Point(847, 17);
            this.lblAtualizando.Name = "lblAtualizando";
            this.lblAtualizando.Size = new System.Drawing.Size(108, 32);
            this.lblAtualizando.TabIndex = 10022;
            this.lblAtualizando.Text = "Atualizando...";
            this.lblAtualizando.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizando.Visible = false;
            // 
            // circularProgressAtualizando
            // 
            this.circularProgressAtualizando.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.circularProgressAtualizando.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizando.Location = new System.Drawing.Point(960, 8);
            this.circularProgressAtualizando.Name = "circularProgressAtualizando";
            this.circularProgressAtualizando.Size = new System.Drawing.Size(44, 48);
            this.circularProgressAtualizando.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressAtualizando.TabIndex = 10021;
            this.circularProgressAtualizando.Visible = false;
            // 
            // lblEstoque
            // 
            this.lblEstoque.AutoSize = true;
            this.lblEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstoque.ForeColor = System.Drawing.Color.Red;
            this.lblEstoque.Location = new System.Drawing.Point(667, 31);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(0, 20);
            this.lblEstoque.TabIndex = 10020;
            // 
            // txtCodProd
            // 
            this.txtCodProd.Location = new System.Drawing.Point(80, 25);
            this.txtCodProd.Name = "txtCodProd";
            this.txtCodProd.Size = new System.Drawing.Size(100, 21);
            this.txtCodProd.TabIndex = 10019;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 16);
            this.label3.TabIndex = 10018;
            this.label3.Text = "Produto";
            // 
            // btnConsultar
            // 
            this.btnConsultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsultar.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultar.Image")));
            this.btnConsultar.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultar.Location = new System.Drawing.Point(530, 12);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(107, 47);
            this.btnConsultar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultar.TabIndex = 10017;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnConsultar.Tooltip = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(372, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "ate";
            // 
            // dtDataFim
            // 
            this.dtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFim.Location = new System.Drawing.Point(406, 25);
            this.dtDataFim.Name = "dtDataFim";
            this.dtDataFim.Size = new System.Drawing.Size(105, 21);
            this.dtDataFim.TabIndex = 2;
            // 
            // dtDataIni
            // 
            this.dtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataIni.Location = new System.Drawing.Point(261, 25);
            this.dtDataIni.Name = "dtDataIni";
            this.dtDataIni.Size = new System.Drawing.Size(105, 21);
            this.dtDataIni.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(192, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Periodo";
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
            this.superTabControlPanel4.Controls.Add(this.dgFichaEst);
            this.superTabControlPanel4.Controls.Add(this.panelEx1);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(1015, 447);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // dgFichaEst
            // 
            this.dgFichaEst.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgFichaEst.AlternatingColors = true;
            this.dgFichaEst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.dgFichaEst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFichaEst.DynamicFiltering = true;
            this.dgFichaEst.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dgFichaEst.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgFichaEst.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dgFichaEst.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dgFichaEst.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgFichaEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgFichaEst.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgFichaEst.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgFichaEst.GroupByBoxVisible = false;
            this.dgFichaEst.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgFichaEst.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.dgFichaEst.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            dgFichaEst_Layout_0.Description = "tes";
            dgFichaEst_Layout_0.IsCurrentLayout = true;
            dgFichaEst_Layout_0.Key = "Grid1";
            dgFichaEst_Layout_0_Reference_0.Instance = resources.GetObject("dgFichaEst_Layout_0_Reference_0.Instance");
            dgFichaEst_Layout_0_Reference_1.Instance = resources.GetObject("dgFichaEst_Layout_0_Reference_1.Instance");
            dgFichaEst_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgFichaEst_Layout_0_Reference_0,
            dgFichaEst_Layout_0_Reference_1});
            dgFichaEst_Layout_0.LayoutString = resources.GetString("dgFichaEst_Layout_0.LayoutString");
            this.dgFichaEst.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgFichaEst_Layout_0});
            this.dgFichaEst.Location = new System.Drawing.Point(0, 65);
            this.dgFichaEst.Name = "dgFichaEst";
            this.dgFichaEst.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgFichaEst.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgFichaEst.SelectedFormatStyle.BackgroundImage")));
            this.dgFichaEst.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgFichaEst.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dgFichaEst.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgFichaEst.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgFichaEst.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgFichaEst.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgFichaEst.Size = new System.Drawing.Size(1015, 382);
            this.dgFichaEst.TabIndex = 315;
            this.dgFichaEst.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgFichaEst.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgFichaEst.UseGroupRowSelector = true;
            this.dgFichaEst.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnConsultarFE);
            this.panelEx1.Controls.Add(this.label78);
            this.panelEx1.Controls.Add(this.dtFimFE);
            this.panelEx1.Controls.Add(this.dtIniFE);
            this.panelEx1.Controls.Add(this.label79);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1015, 65);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx1.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx1.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx1.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx1.TabIndex = 314;
            // 
            // btnConsultarFE
            // 
            this.btnConsultarFE.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConsultarFE.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConsultarFE.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.btnConsultarFE.ImageFixedSize = new System.Drawing.Size(36, 36);
            this.btnConsultarFE.Location = new System.Drawing.Point(387, 10);
            this.btnConsultarFE.Name = "btnConsultarFE";
            this.btnConsultarFE.Size = new System.Drawing.Size(92, 47);
            this.btnConsultarFE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConsultarFE.TabIndex = 10017;
            this.btnConsultarFE.Text = "Consultar";
            this.btnConsultarFE.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnConsultarFE.Tooltip = "Consultar";
            this.btnConsultarFE.Click += new System.EventHandler(this.btnConsultarFE_Click);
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
            // dtFimFE
            // 
            this.dtFimFE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFimFE.Location = new System.Drawing.Point(229, 20);
            this.dtFimFE.Name = "dtFimFE";
            this.dtFimFE.Size = new System.Drawing.Size(105, 21);
            this.dtFimFE.TabIndex = 2;
            // 
            // dtIniFE
            // 
            this.dtIniFE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtIniFE.Location = new System.Drawing.Point(84, 20);
            this.dtIniFE.Name = "dtIniFE";
            this.dtIniFE.Size = new System.Drawing.Size(105, 21);
            this.dtIniFE.TabIndex = 1;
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
            this.superTabItem4.Text = "Ficha Estoque";
            this.superTabItem4.Visible = false;
            // 
            // FrmMovProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 447);
            this.Controls.Add(this.superTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMovProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Moviementação de Produto";
            this.Load += new System.EventHandler(this.FrmMovProduto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFichaEst)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        public Janus.Windows.GridEX.GridEX dgHistorico;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelX lblAtualizando;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizando;
        private System.Windows.Forms.Label lblEstoque;
        private System.Windows.Forms.TextBox txtCodProd;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btnConsultar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtDataFim;
        private System.Windows.Forms.DateTimePicker dtDataIni;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnConsultarFE;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.DateTimePicker dtFimFE;
        private System.Windows.Forms.DateTimePicker dtIniFE;
        private System.Windows.Forms.Label label79;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        public Janus.Windows.GridEX.GridEX dgFichaEst;
    }
}
