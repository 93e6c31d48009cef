namespace SelroVia._FormsReport
{
    partial class frmViewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewReport));
            Janus.Windows.GridEX.GridEXLayout gridRelatorio_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridRelatorio_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridRelatorio_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridRelatorio_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.TotalRowFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridParametrosView_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridParametrosView_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridParametrosView_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridParametrosView_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.TotalRowFormatStyle.BackgroundImage");
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.btnConsultarRptView = new DevComponents.DotNetBar.ButtonItem();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonItem();
            this.btnExportarExcel = new DevComponents.DotNetBar.ButtonItem();
            this.BtnAltFiltro = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDgcPrintPreview = new DevComponents.DotNetBar.ButtonItem();
            this.gridRelatorio = new Janus.Windows.GridEX.GridEX();
            this.gridParametrosView = new Janus.Windows.GridEX.GridEX();
            this.DgcConsulta = new DevExpress.XtraGrid.GridControl();
            this.DgvConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametrosView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgcConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvConsulta)).BeginInit();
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
            this.barMenu.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.barMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barMenu.IsMaximized = false;
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConsultarRptView,
            this.btnImprimir,
            this.btnExportarExcel,
            this.BtnAltFiltro,
            this.BtnDgcPrintPreview});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.RoundCorners = false;
            this.barMenu.ShowToolTips = false;
            this.barMenu.Size = new System.Drawing.Size(1273, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMenu.TabIndex = 13;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "bar1";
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
            // btnImprimir
            // 
            this.btnImprimir.BeginGroup = true;
            this.btnImprimir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.BeginGroup = true;
            this.btnExportarExcel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExportarExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportarExcel.Image")));
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Text = "Exportar Excel";
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // BtnAltFiltro
            // 
            this.BtnAltFiltro.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnAltFiltro.Image = global::SelroVia.Properties.Resources.filter;
            this.BtnAltFiltro.Name = "BtnAltFiltro";
            this.BtnAltFiltro.Text = "Alterar Filtro";
            this.BtnAltFiltro.Visible = false;
            this.BtnAltFiltro.Click += new System.EventHandler(this.BtnAltFiltro_Click);
            // 
            // BtnDgcPrintPreview
            // 
            this.BtnDgcPrintPreview.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnDgcPrintPreview.Image = global::SelroVia.Properties.Resources.Imprimir32_32;
            this.BtnDgcPrintPreview.Name = "BtnDgcPrintPreview";
            this.BtnDgcPrintPreview.Text = "EXPORTAR";
            this.BtnDgcPrintPreview.Visible = false;
            this.BtnDgcPrintPreview.Click += new System.EventHandler(this.BtnDgcPrintPreview_Click);
            // 
            // gridRelatorio
            // 
            this.gridRelatorio.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridRelatorio.AlternatingColors = true;
            this.gridRelatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRelatorio.BackColor = System.Drawing.Color.White;
            this.gridRelatorio.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.gridRelatorio.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
            this.gridRelatorio.DynamicFiltering = true;
            this.gridRelatorio.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.gridRelatorio.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridRelatorio.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridRelatorio.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridRelatorio.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.gridRelatorio.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridRelatorio.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridRelatorio.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridRelatorio.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridRelatorio.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridRelatorio.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridRelatorio.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridRelatorio.GroupByBoxVisible = false;
            this.gridRelatorio.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Office2003;
            this.gridRelatorio.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridRelatorio.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.gridRelatorio.Hierarchical = true;
            gridRelatorio_Layout_0.Description = "tes";
            gridRelatorio_Layout_0.IsCurrentLayout = true;
            gridRelatorio_Layout_0.Key = "Grid1";
            gridRelatorio_Layout_0_Reference_0.Instance = resources.GetObject("gridRelatorio_Layout_0_Reference_0.Instance");
            gridRelatorio_Layout_0_Reference_1.Instance = resources.GetObject("gridRelatorio_Layout_0_Reference_1.Instance");
            gridRelatorio_Layout_0_Reference_2.Instance = resources.GetObject("gridRelatorio_Layout_0_Reference_2.Instance");
            gridRelatorio_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridRelatorio_Layout_0_Reference_0,
            gridRelatorio_Layout_0_Reference_1,
            gridRelatorio_Layout_0_Reference_2});
            gridRelatorio_Layout_0.LayoutString = resources.GetString("gridRelatorio_Layout_0.LayoutString");
            this.gridRelatorio.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridRelatorio_Layout_0});
            this.gridRelatorio.Location = new System.Drawing.Point(319, 63);
            this.gridRelatorio.Name = "gridRelatorio";
            this.gridRelatorio.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.Default;
            this.gridRelatorio.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.gridRelatorio.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridRelatorio.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.gridRelatorio.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridRelatorio.SelectedFormatStyle.BackgroundImage")));
            this.gridRelatorio.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridRelatorio.SelectedFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridRelatorio.SelectedFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridRelatorio.SelectedFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridRelatorio.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridRelatorio.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridRelatorio.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridRelatorio.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridRelatorio.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.MediumBlue;
            this.gridRelatorio.SelectedInactiveFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridRelatorio.SelectedInactiveFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridRelatorio.SelectedInactiveFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridRelatorio.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridRelatorio.Size = new System.Drawing.Size(942, 286);
            this.gridRelatorio.TabIndex = 333;
            this.gridRelatorio.Tag = "gridItensNota";
            this.gridRelatorio.TotalRowFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridRelatorio.TotalRowFormatStyle.BackgroundImage")));
            this.gridRelatorio.TotalRowFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridRelatorio.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridRelatorio.UseGroupRowSelector = true;
            this.gridRelatorio.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridRelatorio.CurrentCellChanged += new System.EventHandler(this.gridRelatorio_CurrentCellChanged);
            // 
            // gridParametrosView
            // 
            this.gridParametrosView.AccessibleName = "NC";
            this.gridParametrosView.AlternatingColors = true;
            this.gridParametrosView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridParametrosView.BackColor = System.Drawing.Color.White;
            this.gridParametrosView.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.gridParametrosView.CardCaptionFormatStyle.BackColor = System.Drawing.SystemColors.Control;
            this.gridParametrosView.CardCaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridParametrosView.CardCaptionFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.gridParametrosView.CardCaptionFormatStyle.ForeColor = System.Drawing.Color.FromArgb(8, 55, 114);
            this.gridParametrosView.CardCaptionFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridParametrosView.CardColumnHeaderFormatStyle.ForeColor = System.Drawing.Color.FromArgb(8, 55, 114);
            this.gridParametrosView.CardHeaders = false;
            this.gridParametrosView.CardInnerSpacing = 3;
            this.gridParametrosView.CardSpacing = 3;
            this.gridParametrosView.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.Both;
            this.gridParametrosView.CardWidth = 300;
            this.gridParametrosView.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
            this.gridParametrosView.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridParametrosView.ExpandableCards = false;
            this.gridParametrosView.ExpandableGroups = Janus.Windows.GridEX.InheritableBoolean.Default;
            this.gridParametrosView.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridParametrosView.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridParametrosView.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.gridParametrosView.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridParametrosView.FocusCellFormatStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Near;
            this.gridParametrosView.FocusCellFormatStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Near;
            this.gridParametrosView.FocusCellFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.gridParametrosView.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridParametrosView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridParametrosView.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridParametrosView.GroupByBoxVisible = false;
            this.gridParametrosView.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Office2003;
            this.gridParametrosView.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridParametrosView.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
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
            this.gridParametrosView.Location = new System.Drawing.Point(0, 63);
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
            this.gridParametrosView.Size = new System.Drawing.Size(313, 571);
            this.gridParametrosView.TabIndex = 335;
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
            // DgcConsulta
            // 
            this.DgcConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgcConsulta.Location = new System.Drawing.Point(319, 355);
            this.DgcConsulta.MainView = this.DgvConsulta;
            this.DgcConsulta.Name = "DgcConsulta";
            this.DgcConsulta.Size = new System.Drawing.Size(942, 279);
            this.DgcConsulta.TabIndex = 336;
            this.DgcConsulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DgvConsulta});
            // 
            // DgvConsulta
            // 
            this.DgvConsulta.GridControl = this.DgcConsulta;
            this.DgvConsulta.Name = "DgvConsulta";
            this.DgvConsulta.OptionsBehavior.Editable = false;
            this.DgvConsulta.OptionsView.ShowGroupPanel = false;
            // 
            // frmViewReport
            // 
            this.ClientSize = new System.Drawing.Size(1273, 646);
            this.Controls.Add(this.DgcConsulta);
            this.Controls.Add(this.gridParametrosView);
            this.Controls.Add(this.barMenu);
            this.Controls.Add(this.gridRelatorio);
            this.DoubleBuffered = true;
            this.Name = "frmViewReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerador Consulta/Relatório";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmViewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametrosView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgcConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvConsulta)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar barMenu;
        public Janus.Windows.GridEX.GridEX gridParametrosView;
        private DevComponents.DotNetBar.ButtonItem btnImprimir;
        private DevComponents.DotNetBar.ButtonItem btnExportarExcel;
        public Janus.Windows.GridEX.GridEX gridRelatorio;
        public DevComponents.DotNetBar.ButtonItem btnConsultarRptView;
        private DevComponents.DotNetBar.ButtonItem BtnAltFiltro;
        public DevExpress.XtraGrid.GridControl DgcConsulta;
        public DevExpress.XtraGrid.Views.Grid.GridView DgvConsulta;
        private DevComponents.DotNetBar.ButtonItem BtnDgcPrintPreview;
    }
}
