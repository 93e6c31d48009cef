using System.Collections.Generic;

namespace SelroVia._FormsUtil
{
    partial class frmRptViewDesigner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptViewDesigner));
            Janus.Windows.GridEX.GridEXLayout gridResultadoConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridResultadoConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridResultadoConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridResultadoConsulta_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.TotalRowFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridParametrosView_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridParametrosView_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridParametrosView_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridParametrosView_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.TotalRowFormatStyle.BackgroundImage");
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.btnNewRptView = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravarRptView = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterarRptView = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultarRptView = new DevComponents.DotNetBar.ButtonItem();
            this.chkEnvLoja = new DevComponents.DotNetBar.CheckBoxItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txtNomeRelatorio = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.txtNumeroRelatorio = new DevComponents.DotNetBar.TextBoxItem();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.gridResultadoConsulta = new Janus.Windows.GridEX.GridEX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.gridParametrosView = new Janus.Windows.GridEX.GridEX();
            this.bar4 = new DevComponents.DotNetBar.Bar();
            this.btnGerarParametroGrid = new DevComponents.DotNetBar.ButtonItem();
            this.btnGerarConsulta = new DevComponents.DotNetBar.ButtonItem();
            this.btngridParametrosView = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtXmlReport = new FastColoredTextBoxNS.FastColoredTextBox();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnGerarNewRpt = new DevComponents.DotNetBar.ButtonItem();
            this.btnEditRpt = new DevComponents.DotNetBar.ButtonItem();
            this.btnLimparRptXml = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnEditorSql = new DevComponents.DotNetBar.ButtonItem();
            this.btnLimparSqlEditor = new DevComponents.DotNetBar.ButtonItem();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtParametrosXml = new FastColoredTextBoxNS.FastColoredTextBox();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnGerarParametrosXml = new DevComponents.DotNetBar.ButtonItem();
            this.btnSubParametrosXml = new DevComponents.DotNetBar.ButtonItem();
            this.btnCollapseBlockXml = new DevComponents.DotNetBar.ButtonItem();
            this.btnLimparParametrosXml = new DevComponents.DotNetBar.ButtonItem();
            this.txtStringSql = new FastColoredTextBoxNS.FastColoredTextBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.expandablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResultadoConsulta)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametrosView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtXmlReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParametrosXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStringSql)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "bar1 (bar1)";
            this.barMenu.AccessibleName = "bar1";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.AutoCreateCaptionMenu = false;
            this.barMenu.CanAutoHide = false;
            this.barMenu.CanCustomize = false;
            this.barMenu.CanDockBottom = false;
            this.barMenu.CanDockLeft = false;
            this.barMenu.CanDockRight = false;
            this.barMenu.CanDockTab = false;
            this.barMenu.CanDockTop = false;
            this.barMenu.CanMove = false;
            this.barMenu.CanReorderTabs = false;
            this.barMenu.CanUndock = false;
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.barMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barMenu.IsMaximized = false;
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewRptView,
            this.btnGravarRptView,
            this.btnAlterarRptView,
            this.btnConsultarRptView,
            this.chkEnvLoja,
            this.labelItem1,
            this.txtNomeRelatorio,
            this.labelItem2,
            this.txtNumeroRelatorio});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.RoundCorners = false;
            this.barMenu.ShowToolTips = false;
            this.barMenu.Size = new System.Drawing.Size(1379, 41);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.barMenu.TabIndex = 12;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "bar1";
            // 
            // btnNewRptView
            // 
            this.btnNewRptView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewRptView.Image = ((System.Drawing.Image)(resources.GetObject("btnNewRptView.Image")));
            this.btnNewRptView.Name = "btnNewRptView";
            this.btnNewRptView.Text = "Novo";
            this.btnNewRptView.Click += new System.EventHandler(this.btnNewRptView_Click);
            // 
            // btnGravarRptView
            // 
            this.btnGravarRptView.BeginGroup = true;
            this.btnGravarRptView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravarRptView.Image = ((System.Drawing.Image)(resources.GetObject("btnGravarRptView.Image")));
            this.btnGravarRptView.Name = "btnGravarRptView";
            this.btnGravarRptView.Text = "Gravar";
            this.btnGravarRptView.Click += new System.EventHandler(this.btnGravarRptView_Click);
            // 
            // btnAlterarRptView
            // 
            this.btnAlterarRptView.BeginGroup = true;
            this.btnAlterarRptView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterarRptView.Enabled = false;
            this.btnAlterarRptView.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarRptView.Image")));
            this.btnAlterarRptView.Name = "btnAlterarRptView";
            this.btnAlterarRptView.Text = "Alterar";
            this.btnAlterarRptView.Click += new System.EventHandler(this.btnAlterarRptView_Click);
            // 
            // btnConsultarRptView
            // 
            this.btnConsultarRptView.BeginGroup = true;
            this.btnConsultarRptView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarRptView.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarRptView.Image")));
            this.btnConsultarRptView.Name = "btnConsultarRptView";
            this.btnConsultarRptView.Text = "Consultar";
            this.btnConsultarRptView.Click += new System.EventHandler(this.btnConsultarRptView_Click);
            // 
            // chkEnvLoja
            // 
            this.chkEnvLoja.Name = "chkEnvLoja";
            this.chkEnvLoja.Text = "Env.Loja";
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.ForeColor = System.Drawing.Color.Black;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "  Nome Relatório";
            // 
            // txtNomeRelatorio
            // 
            this.txtNomeRelatorio.Name = "txtNomeRelatorio";
            this.txtNomeRelatorio.TextBoxWidth = 250;
            this.txtNomeRelatorio.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem2
            // 
            this.labelItem2.ForeColor = System.Drawing.Color.Black;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "  Nº Relatório";
            // 
            // txtNumeroRelatorio
            // 
            this.txtNumeroRelatorio.Enabled = false;
            this.txtNumeroRelatorio.Name = "txtNumeroRelatorio";
            this.txtNumeroRelatorio.Text = "0";
            this.txtNumeroRelatorio.TextBoxWidth = 100;
            this.txtNumeroRelatorio.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.expandablePanel2.Controls.Add(this.gridResultadoConsulta);
            this.expandablePanel2.Controls.Add(this.panelEx3);
            this.expandablePanel2.Controls.Add(this.panelEx2);
            this.expandablePanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel2.ExpandButtonVisible = false;
            this.expandablePanel2.Location = new System.Drawing.Point(510, 0);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(869, 708);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 2;
            // 
            // 
            // 
            this.expandablePanel2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "Resultado Consulta SQL";
            // 
            // gridResultadoConsulta
            // 
            this.gridResultadoConsulta.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridResultadoConsulta.AlternatingColors = true;
            this.gridResultadoConsulta.BackColor = System.Drawing.Color.White;
            this.gridResultadoConsulta.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.gridResultadoConsulta.CellToolTip = Janus.Windows.GridEX.CellToolTip.MarqueeOnly;
            this.gridResultadoConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResultadoConsulta.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextControl;
            this.gridResultadoConsulta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridResultadoConsulta.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.gridResultadoConsulta.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridResultadoConsulta.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridResultadoConsulta.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridResultadoConsulta.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridResultadoConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridResultadoConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridResultadoConsulta.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridResultadoConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridResultadoConsulta.GroupByBoxVisible = false;
            this.gridResultadoConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.ExpandBox;
            this.gridResultadoConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseGridFormatStyles;
            this.gridResultadoConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.gridResultadoConsulta.Hierarchical = true;
            gridResultadoConsulta_Layout_0.Description = "tes";
            gridResultadoConsulta_Layout_0.IsCurrentLayout = true;
            gridResultadoConsulta_Layout_0.Key = "Grid1";
            gridResultadoConsulta_Layout_0_Reference_0.Instance = resources.GetObject("gridResultadoConsulta_Layout_0_Reference_0.Instance");
            gridResultadoConsulta_Layout_0_Reference_1.Instance = resources.GetObject("gridResultadoConsulta_Layout_0_Reference_1.Instance");
            gridResultadoConsulta_Layout_0_Reference_2.Instance = resources.GetObject("gridResultadoConsulta_Layout_0_Reference_2.Instance");
            gridResultadoConsulta_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridResultadoConsulta_Layout_0_Reference_0,
            gridResultadoConsulta_Layout_0_Reference_1,
            gridResultadoConsulta_Layout_0_Reference_2});
            gridResultadoConsulta_Layout_0.LayoutString = resources.GetString("gridResultadoConsulta_Layout_0.LayoutString");
            this.gridResultadoConsulta.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridResultadoConsulta_Layout_0});
            this.gridResultadoConsulta.Location = new System.Drawing.Point(0, 26);
            this.gridResultadoConsulta.Name = "gridResultadoConsulta";
            this.gridResultadoConsulta.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.gridResultadoConsulta.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridResultadoConsulta.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridResultadoConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridResultadoConsulta.SelectedFormatStyle.BackgroundImage")));
            this.gridResultadoConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridResultadoConsulta.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridResultadoConsulta.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridResultadoConsulta.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridResultadoConsulta.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridResultadoConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridResultadoConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridResultadoConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridResultadoConsulta.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridResultadoConsulta.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridResultadoConsulta.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridResultadoConsulta.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridResultadoConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridResultadoConsulta.Size = new System.Drawing.Size(869, 349);
            this.gridResultadoConsulta.TabIndex = 334;
            this.gridResultadoConsulta.Tag = "gridItensNota";
            this.gridResultadoConsulta.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridResultadoConsulta.TotalRowFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridResultadoConsulta.TotalRowFormatStyle.BackgroundImage")));
            this.gridResultadoConsulta.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridResultadoConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridResultadoConsulta.UseGroupRowSelector = true;
            this.gridResultadoConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx3.Controls.Add(this.gridParametrosView);
            this.panelEx3.Controls.Add(this.bar4);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 375);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(869, 187);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 333;
            // 
            // gridParametrosView
            // 
            this.gridParametrosView.AlternatingColors = true;
            this.gridParametrosView.BackColor = System.Drawing.Color.White;
            this.gridParametrosView.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.gridParametrosView.CardCaptionFormatStyle.BackColor = System.Drawing.SystemColors.Control;
            this.gridParametrosView.CardCaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridParametrosView.CardCaptionFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.gridParametrosView.CardCaptionFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridParametrosView.CardCaptionPrefix = "Critérios Consulta";
            this.gridParametrosView.CardInnerSpacing = 3;
            this.gridParametrosView.CardSpacing = 3;
            this.gridParametrosView.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.Both;
            this.gridParametrosView.CardWidth = 500;
            this.gridParametrosView.CellToolTip = Janus.Windows.GridEX.CellToolTip.MarqueeOnly;
            this.gridParametrosView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParametrosView.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewCell;
            this.gridParametrosView.ExpandableCards = false;
            this.gridParametrosView.ExpandableGroups = Janus.Windows.GridEX.InheritableBoolean.Default;
            this.gridParametrosView.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridParametrosView.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridParametrosView.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.gridParametrosView.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridParametrosView.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridParametrosView.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridParametrosView.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridParametrosView.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridParametrosView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridParametrosView.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridParametrosView.GroupByBoxVisible = false;
            this.gridParametrosView.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.ExpandBox;
            this.gridParametrosView.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseGridFormatStyles;
            this.gridParametrosView.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.gridParametrosView.Hierarchical = true;
            gridParametrosView_Layout_0.Description = "tes";
            gridParametrosView_Layout_0.IsCurrentLayout = true;
            gridParametrosView_Layout_0.Key = "Grid1";
            gridParametrosView_Layout_0_Reference_0.Instance = resources.GetObject("gridParametrosView_Layout_0_Reference_0.Instance");
            gridParametrosView_Layout_0_Reference_1.Instance = resources.GetObject("gridParametrosView_Layout_0_Reference_1.Instance");
            gridParametrosView_Layout_0_Reference_2.Instance = resources.GetObject("gridParametrosView_Layout_0_Reference_2.Instance");
            gridParametrosView_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridParametrosView_Layout_0_Reference_0,
            gridParametrosView_Layout_0_Reference_1,
            gridParametrosView_Layout_0_Reference_2});
            gridParametrosView_Layout_0.LayoutString = resources.GetString("gridParametrosView_Layout_0.LayoutString");
            this.gridParametrosView.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridParametrosView_Layout_0});
            this.gridParametrosView.Location = new System.Drawing.Point(0, 29);
            this.gridParametrosView.Name = "gridParametrosView";
            this.gridParametrosView.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridParametrosView.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridParametrosView.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridParametrosView.SelectedFormatStyle.BackgroundImage")));
            this.gridParametrosView.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridParametrosView.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridParametrosView.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridParametrosView.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridParametrosView.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridParametrosView.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridParametrosView.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridParametrosView.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridParametrosView.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridParametrosView.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridParametrosView.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridParametrosView.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridParametrosView.Size = new System.Drawing.Size(869, 158);
            this.gridParametrosView.TabIndex = 340;
            this.gridParametrosView.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridParametrosView.Tag = "";
            this.gridParametrosView.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridParametrosView.TotalRowFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridParametrosView.TotalRowFormatStyle.BackgroundImage")));
            this.gridParametrosView.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridParametrosView.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridParametrosView.TreeLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.gridParametrosView.UseGroupRowSelector = true;
            this.gridParametrosView.View = Janus.Windows.GridEX.View.CardView;
            this.gridParametrosView.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // bar4
            // 
            this.bar4.AccessibleDescription = "bar1 (bar1)";
            this.bar4.AccessibleName = "bar1";
            this.bar4.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar4.AutoCreateCaptionMenu = false;
            this.bar4.CanAutoHide = false;
            this.bar4.CanCustomize = false;
            this.bar4.CanDockBottom = false;
            this.bar4.CanDockLeft = false;
            this.bar4.CanDockRight = false;
            this.bar4.CanDockTab = false;
            this.bar4.CanDockTop = false;
            this.bar4.CanMove = false;
            this.bar4.CanReorderTabs = false;
            this.bar4.CanUndock = false;
            this.bar4.ColorScheme.BarCaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.bar4.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar4.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar4.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.bar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar4.IsMaximized = false;
            this.bar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGerarParametroGrid,
            this.btnGerarConsulta,
            this.btngridParametrosView});
            this.bar4.Location = new System.Drawing.Point(0, 0);
            this.bar4.Name = "bar4";
            this.bar4.RoundCorners = false;
            this.bar4.ShowToolTips = false;
            this.bar4.Size = new System.Drawing.Size(869, 29);
            this.bar4.Stretch = true;
            this.bar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.bar4.TabIndex = 337;
            this.bar4.TabStop = false;
            this.bar4.Text = "bar4";
            // 
            // btnGerarParametroGrid
            // 
            this.btnGerarParametroGrid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGerarParametroGrid.ForeColor = System.Drawing.Color.Black;
            this.btnGerarParametroGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarParametroGrid.Image")));
            this.btnGerarParametroGrid.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnGerarParametroGrid.Name = "btnGerarParametroGrid";
            this.btnGerarParametroGrid.Text = "Gerar Parâmetros Grid";
            this.btnGerarParametroGrid.Click += new System.EventHandler(this.btnGerarParametroGrid_Click);
            // 
            // btnGerarConsulta
            // 
            this.btnGerarConsulta.BeginGroup = true;
            this.btnGerarConsulta.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGerarConsulta.ForeColor = System.Drawing.Color.Black;
            this.btnGerarConsulta.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarConsulta.Image")));
            this.btnGerarConsulta.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnGerarConsulta.Name = "btnGerarConsulta";
            this.btnGerarConsulta.Text = "Gerar Consulta";
            this.btnGerarConsulta.Click += new System.EventHandler(this.btnGerarConsulta_Click);
            // 
            // btngridParametrosView
            // 
            this.btngridParametrosView.BeginGroup = true;
            this.btngridParametrosView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btngridParametrosView.ForeColor = System.Drawing.Color.Black;
            this.btngridParametrosView.Image = ((System.Drawing.Image)(resources.GetObject("btngridParametrosView.Image")));
            this.btngridParametrosView.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btngridParametrosView.Name = "btngridParametrosView";
            this.btngridParametrosView.Text = "Limpar";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx2.Controls.Add(this.txtXmlReport);
            this.panelEx2.Controls.Add(this.bar3);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 562);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(869, 146);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // txtXmlReport
            // 
            this.txtXmlReport.AutoScrollMinSize = new System.Drawing.Size(0, 14);
            this.txtXmlReport.BackBrush = null;
            this.txtXmlReport.CharHeight = 14;
            this.txtXmlReport.CharWidth = 8;
            this.txtXmlReport.CommentPrefix = null;
            this.txtXmlReport.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtXmlReport.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.txtXmlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXmlReport.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.txtXmlReport.IsReplaceMode = false;
            this.txtXmlReport.Language = FastColoredTextBoxNS.Language.HTML;
            this.txtXmlReport.LeftBracket = '<';
            this.txtXmlReport.LeftBracket2 = '(';
            this.txtXmlReport.Location = new System.Drawing.Point(0, 29);
            this.txtXmlReport.Name = "txtXmlReport";
            this.txtXmlReport.Paddings = new System.Windows.Forms.Padding(0);
            this.txtXmlReport.RightBracket = '>';
            this.txtXmlReport.RightBracket2 = ')';
            this.txtXmlReport.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.txtXmlReport.Size = new System.Drawing.Size(869, 117);
            this.txtXmlReport.TabIndex = 337;
            this.txtXmlReport.WordWrap = true;
            this.txtXmlReport.Zoom = 100;
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "bar1 (bar1)";
            this.bar3.AccessibleName = "bar1";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.AutoCreateCaptionMenu = false;
            this.bar3.CanAutoHide = false;
            this.bar3.CanCustomize = false;
            this.bar3.CanDockBottom = false;
            this.bar3.CanDockLeft = false;
            this.bar3.CanDockRight = false;
            this.bar3.CanDockTab = false;
            this.bar3.CanDockTop = false;
            this.bar3.CanMove = false;
            this.bar3.CanReorderTabs = false;
            this.bar3.CanUndock = false;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar3.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.bar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar3.IsMaximized = false;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGerarNewRpt,
            this.btnEditRpt,
            this.btnLimparRptXml});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.RoundCorners = false;
            this.bar3.ShowToolTips = false;
            this.bar3.Size = new System.Drawing.Size(869, 29);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.bar3.TabIndex = 335;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // btnGerarNewRpt
            // 
            this.btnGerarNewRpt.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGerarNewRpt.ForeColor = System.Drawing.Color.Black;
            this.btnGerarNewRpt.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarNewRpt.Image")));
            this.btnGerarNewRpt.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnGerarNewRpt.Name = "btnGerarNewRpt";
            this.btnGerarNewRpt.Text = "Gerar Novo Relatório";
            this.btnGerarNewRpt.Click += new System.EventHandler(this.btnGerarNewRpt_Click);
            // 
            // btnEditRpt
            // 
            this.btnEditRpt.BeginGroup = true;
            this.btnEditRpt.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEditRpt.ForeColor = System.Drawing.Color.Black;
            this.btnEditRpt.Image = ((System.Drawing.Image)(resources.GetObject("btnEditRpt.Image")));
            this.btnEditRpt.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnEditRpt.Name = "btnEditRpt";
            this.btnEditRpt.Text = "Editar Relatório";
            this.btnEditRpt.Click += new System.EventHandler(this.btnEditRpt_Click);
            // 
            // btnLimparRptXml
            // 
            this.btnLimparRptXml.BeginGroup = true;
            this.btnLimparRptXml.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLimparRptXml.ForeColor = System.Drawing.Color.Black;
            this.btnLimparRptXml.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparRptXml.Image")));
            this.btnLimparRptXml.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnLimparRptXml.Name = "btnLimparRptXml";
            this.btnLimparRptXml.Text = "Limpar";
            this.btnLimparRptXml.Click += new System.EventHandler(this.btnLimparRptXml_Click);
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "bar1 (bar1)";
            this.bar1.AccessibleName = "bar1";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.AutoCreateCaptionMenu = false;
            this.bar1.CanAutoHide = false;
            this.bar1.CanCustomize = false;
            this.bar1.CanDockBottom = false;
            this.bar1.CanDockLeft = false;
            this.bar1.CanDockRight = false;
            this.bar1.CanDockTab = false;
            this.bar1.CanDockTop = false;
            this.bar1.CanMove = false;
            this.bar1.CanReorderTabs = false;
            this.bar1.CanUndock = false;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.bar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEditorSql,
            this.btnLimparSqlEditor});
            this.bar1.Location = new System.Drawing.Point(2, 20);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.ShowToolTips = false;
            this.bar1.Size = new System.Drawing.Size(506, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.bar1.TabIndex = 11;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnEditorSql
            // 
            this.btnEditorSql.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEditorSql.Image = ((System.Drawing.Image)(resources.GetObject("btnEditorSql.Image")));
            this.btnEditorSql.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnEditorSql.Name = "btnEditorSql";
            this.btnEditorSql.Text = "Editar Script";
            this.btnEditorSql.Click += new System.EventHandler(this.btnEditorSql_Click);
            // 
            // btnLimparSqlEditor
            // 
            this.btnLimparSqlEditor.BeginGroup = true;
            this.btnLimparSqlEditor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLimparSqlEditor.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparSqlEditor.Image")));
            this.btnLimparSqlEditor.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnLimparSqlEditor.Name = "btnLimparSqlEditor";
            this.btnLimparSqlEditor.Text = "Limpar";
            this.btnLimparSqlEditor.Click += new System.EventHandler(this.btnLimparSqlEditor_Click);
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.expandablePanel1.Controls.Add(this.txtParametrosXml);
            this.expandablePanel1.Controls.Add(this.bar2);
            this.expandablePanel1.Controls.Add(this.txtStringSql);
            this.expandablePanel1.Controls.Add(this.bar1);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(510, 708);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 1;
            this.expandablePanel1.TitleHeight = 20;
            // 
            // 
            // 
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Gerar Scripts Consulta/Relatório";
            // 
            // txtParametrosXml
            // 
            this.txtParametrosXml.AutoIndentExistingLines = false;
            this.txtParametrosXml.AutoScrollMinSize = new System.Drawing.Size(0, 14);
            this.txtParametrosXml.BackBrush = null;
            this.txtParametrosXml.CharHeight = 14;
            this.txtParametrosXml.CharWidth = 8;
            this.txtParametrosXml.CommentPrefix = null;
            this.txtParametrosXml.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtParametrosXml.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.txtParametrosXml.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.txtParametrosXml.HighlightingRangeType = FastColoredTextBoxNS.HighlightingRangeType.AllTextRange;
            this.txtParametrosXml.IsReplaceMode = false;
            this.txtParametrosXml.Language = FastColoredTextBoxNS.Language.HTML;
            this.txtParametrosXml.LeftBracket = '<';
            this.txtParametrosXml.LeftBracket2 = '(';
            this.txtParametrosXml.Location = new System.Drawing.Point(0, 400);
            this.txtParametrosXml.Name = "txtParametrosXml";
            this.txtParametrosXml.Paddings = new System.Windows.Forms.Padding(0);
            this.txtParametrosXml.RightBracket = '>';
            this.txtParametrosXml.RightBracket2 = ')';
            this.txtParametrosXml.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.txtParametrosXml.ShowFoldingLines = true;
            this.txtParametrosXml.Size = new System.Drawing.Size(508, 309);
            this.txtParametrosXml.TabIndex = 334;
            this.txtParametrosXml.VirtualSpace = true;
            this.txtParametrosXml.WordWrap = true;
            this.txtParametrosXml.Zoom = 100;
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "";
            this.bar2.AccessibleName = "bar1";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar2.AutoCreateCaptionMenu = false;
            this.bar2.CanAutoHide = false;
            this.bar2.CanCustomize = false;
            this.bar2.CanDockBottom = false;
            this.bar2.CanDockLeft = false;
            this.bar2.CanDockRight = false;
            this.bar2.CanDockTab = false;
            this.bar2.CanDockTop = false;
            this.bar2.CanMove = false;
            this.bar2.CanReorderTabs = false;
            this.bar2.CanUndock = false;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar2.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.bar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar2.IsMaximized = false;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGerarParametrosXml,
            this.btnSubParametrosXml,
            this.btnCollapseBlockXml,
            this.btnLimparParametrosXml});
            this.bar2.Location = new System.Drawing.Point(1, 369);
            this.bar2.Name = "bar2";
            this.bar2.RoundCorners = false;
            this.bar2.ShowToolTips = false;
            this.bar2.Size = new System.Drawing.Size(507, 29);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.bar2.TabIndex = 333;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // btnGerarParametrosXml
            // 
            this.btnGerarParametrosXml.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGerarParametrosXml.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarParametrosXml.Image")));
            this.btnGerarParametrosXml.Name = "btnGerarParametrosXml";
            this.btnGerarParametrosXml.Text = "Gerar Parâmetros Xml";
            this.btnGerarParametrosXml.Click += new System.EventHandler(this.btnGerarParametrosXml_Click);
            // 
            // btnSubParametrosXml
            // 
            this.btnSubParametrosXml.BeginGroup = true;
            this.btnSubParametrosXml.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSubParametrosXml.Image = ((System.Drawing.Image)(resources.GetObject("btnSubParametrosXml.Image")));
            this.btnSubParametrosXml.Name = "btnSubParametrosXml";
            this.btnSubParametrosXml.Text = "Sub Parâmetros";
            this.btnSubParametrosXml.Click += new System.EventHandler(this.btnSubParametrosXml_Click);
            // 
            // btnCollapseBlockXml
            // 
            this.btnCollapseBlockXml.BeginGroup = true;
            this.btnCollapseBlockXml.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCollapseBlockXml.Image = ((System.Drawing.Image)(resources.GetObject("btnCollapseBlockXml.Image")));
            this.btnCollapseBlockXml.Name = "btnCollapseBlockXml";
            this.btnCollapseBlockXml.Text = "Collapse Block";
            this.btnCollapseBlockXml.Click += new System.EventHandler(this.btnCollapseBlockXml_Click);
            // 
            // btnLimparParametrosXml
            // 
            this.btnLimparParametrosXml.BeginGroup = true;
            this.btnLimparParametrosXml.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLimparParametrosXml.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparParametrosXml.Image")));
            this.btnLimparParametrosXml.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnLimparParametrosXml.Name = "btnLimparParametrosXml";
            this.btnLimparParametrosXml.Text = "Limpar";
            this.btnLimparParametrosXml.Click += new System.EventHandler(this.btnLimparParametrosXml_Click);
            // 
            // txtStringSql
            // 
            this.txtStringSql.AutoScrollMinSize = new System.Drawing.Size(0, 84);
            this.txtStringSql.BackBrush = null;
            this.txtStringSql.CharHeight = 14;
            this.txtStringSql.CharWidth = 8;
            this.txtStringSql.CommentPrefix = "--";
            this.txtStringSql.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStringSql.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.txtStringSql.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.txtStringSql.IsReplaceMode = false;
            this.txtStringSql.Language = FastColoredTextBoxNS.Language.SQL;
            this.txtStringSql.LeftBracket = '(';
            this.txtStringSql.Location = new System.Drawing.Point(3, 49);
            this.txtStringSql.Name = "txtStringSql";
            this.txtStringSql.Paddings = new System.Windows.Forms.Padding(0);
            this.txtStringSql.RightBracket = ')';
            this.txtStringSql.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.txtStringSql.Size = new System.Drawing.Size(505, 316);
            this.txtStringSql.TabIndex = 12;
            this.txtStringSql.Text = resources.GetString("txtStringSql.Text");
            this.txtStringSql.WordWrap = true;
            this.txtStringSql.Zoom = 100;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add(this.expandablePanel2);
            this.panelEx1.Controls.Add(this.expandablePanel1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 41);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1379, 708);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 17;
            // 
            // frmRptViewDesigner
            // 
            this.ClientSize = new System.Drawing.Size(1379, 749);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.barMenu);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRptViewDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmRptViewDesigner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.expandablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResultadoConsulta)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridParametrosView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtXmlReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtParametrosXml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStringSql)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private DevComponents.DotNetBar.ButtonItem btnGerarParametroGrid;
        private DevComponents.DotNetBar.Bar bar4;
        private DevComponents.DotNetBar.ButtonItem btnGerarConsulta;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnEditorSql;
        private DevComponents.DotNetBar.ButtonItem btnLimparSqlEditor;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnGerarNewRpt;
        private DevComponents.DotNetBar.ButtonItem btnEditRpt;
        private FastColoredTextBoxNS.FastColoredTextBox txtParametrosXml;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem btnGerarParametrosXml;
        private DevComponents.DotNetBar.ButtonItem btnLimparParametrosXml;
        private FastColoredTextBoxNS.FastColoredTextBox txtStringSql;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonItem btnNewRptView;
        private DevComponents.DotNetBar.ButtonItem btnGravarRptView;
        private DevComponents.DotNetBar.ButtonItem btnAlterarRptView;
        private DevComponents.DotNetBar.ButtonItem btnConsultarRptView;
        private DevComponents.DotNetBar.ButtonItem btngridParametrosView;
        private DevComponents.DotNetBar.ButtonItem btnLimparRptXml;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txtNomeRelatorio;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem txtNumeroRelatorio;
        private Janus.Windows.GridEX.GridEX gridResultadoConsulta;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Janus.Windows.GridEX.GridEX gridParametrosView;
        private FastColoredTextBoxNS.FastColoredTextBox txtXmlReport;
        private DevComponents.DotNetBar.ButtonItem btnCollapseBlockXml;
        private DevComponents.DotNetBar.ButtonItem btnSubParametrosXml;
        private DevComponents.DotNetBar.CheckBoxItem chkEnvLoja;
    }
}
