namespace Balcao.Notas
{
    partial class frmNFeDestinadas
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFeDestinadas));
            Janus.Windows.GridEX.GridEXLayout gridConsultaNota_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column6.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.barTop = new DevComponents.DotNetBar.Bar();
            this.btnImpNFeDest = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultarNota = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnSelecionarTudo = new DevComponents.DotNetBar.ButtonItem();
            this.btnAbrirNFePortal = new DevComponents.DotNetBar.ButtonItem();
            this.btnImprirRelatorio = new DevComponents.DotNetBar.ButtonItem();
            this.btnRegEventoNFe = new DevComponents.DotNetBar.ButtonItem();
            this.cmbEventosNFe = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnEntradaNFe = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelStatusBar = new DevComponents.DotNetBar.PanelEx();
            this.lblStatusBar = new DevComponents.DotNetBar.LabelX();
            this.gridConsultaNota = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            this.panelStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).BeginInit();
            this.SuspendLayout();
            // 
            // barTop
            // 
            this.barTop.AccessibleDescription = "Navigation (bar3)";
            this.barTop.AccessibleName = "Navigation";
            this.barTop.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barTop.DockLine = 1;
            this.barTop.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barTop.IsMaximized = false;
            this.barTop.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnImpNFeDest,
            this.btnConsultarNota,
            this.labelItem1,
            this.btnSelecionarTudo,
            this.btnAbrirNFePortal,
            this.btnImprirRelatorio,
            this.btnRegEventoNFe,
            this.cmbEventosNFe,
            this.btnEntradaNFe});
            this.barTop.Location = new System.Drawing.Point(0, 0);
            this.barTop.Name = "barTop";
            this.barTop.Size = new System.Drawing.Size(1130, 57);
            this.barTop.Stretch = true;
            this.barTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barTop.TabIndex = 302;
            this.barTop.TabStop = false;
            this.barTop.Text = "Navigation";
            // 
            // btnImpNFeDest
            // 
            this.btnImpNFeDest.BeginGroup = true;
            this.btnImpNFeDest.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImpNFeDest.Image = ((System.Drawing.Image)(resources.GetObject("btnImpNFeDest.Image")));
            this.btnImpNFeDest.Name = "btnImpNFeDest";
            this.btnImpNFeDest.Text = "Importar\r\nNFe Dest";
            this.btnImpNFeDest.Click += new System.EventHandler(this.btnImpNFeDest_Click);
            // 
            // btnConsultarNota
            // 
            this.btnConsultarNota.BeginGroup = true;
            this.btnConsultarNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarNota.Image = global::Balcao.Properties.Resources.consultanfe;
            this.btnConsultarNota.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConsultarNota.Name = "btnConsultarNota";
            this.btnConsultarNota.Text = "Consultar\r\nNotas";
            this.btnConsultarNota.Click += new System.EventHandler(this.btnConsultarNota_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Name = "labelItem1";
            // 
            // btnSelecionarTudo
            // 
            this.btnSelecionarTudo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSelecionarTudo.Image = ((System.Drawing.Image)(resources.GetObject("btnSelecionarTudo.Image")));
            this.btnSelecionarTudo.Name = "btnSelecionarTudo";
            this.btnSelecionarTudo.Text = "Selecionar\r\nRegistros";
            this.btnSelecionarTudo.Click += new System.EventHandler(this.btnSelecionarTudo_Click);
            // 
            // btnAbrirNFePortal
            // 
            this.btnAbrirNFePortal.BeginGroup = true;
            this.btnAbrirNFePortal.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAbrirNFePortal.Image = ((System.Drawing.Image)(resources.GetObject("btnAbrirNFePortal.Image")));
            this.btnAbrirNFePortal.Name = "btnAbrirNFePortal";
            this.btnAbrirNFePortal.Text = "Abrir NFe\r\nPortal";
            this.btnAbrirNFePortal.Click += new System.EventHandler(this.btnAbrirNFePortal_Click);
            // 
            // btnImprirRelatorio
            // 
            this.btnImprirRelatorio.BeginGroup = true;
            this.btnImprirRelatorio.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImprirRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnImprirRelatorio.Image")));
            this.btnImprirRelatorio.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnImprirRelatorio.Name = "btnImprirRelatorio";
            this.btnImprirRelatorio.Text = "Imprimir\r\nRelatório";
            this.btnImprirRelatorio.Click += new System.EventHandler(this.btnImprirRelatorio_Click);
            // 
            // btnRegEventoNFe
            // 
            this.btnRegEventoNFe.BeginGroup = true;
            this.btnRegEventoNFe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRegEventoNFe.Image = ((System.Drawing.Image)(resources.GetObject("btnRegEventoNFe.Image")));
            this.btnRegEventoNFe.Name = "btnRegEventoNFe";
            this.btnRegEventoNFe.Text = "Registrar\r\nEventos";
            this.btnRegEventoNFe.Click += new System.EventHandler(this.btnRegEventoNFe_Click);
            // 
            // cmbEventosNFe
            // 
            this.cmbEventosNFe.ComboWidth = 190;
            this.cmbEventosNFe.DropDownHeight = 106;
            this.cmbEventosNFe.ItemHeight = 18;
            this.cmbEventosNFe.Name = "cmbEventosNFe";
            // 
            // btnEntradaNFe
            // 
            this.btnEntradaNFe.AccessibleDescription = "9";
            this.btnEntradaNFe.BeginGroup = true;
            this.btnEntradaNFe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEntradaNFe.Image = ((System.Drawing.Image)(resources.GetObject("btnEntradaNFe.Image")));
            this.btnEntradaNFe.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnEntradaNFe.Name = "btnEntradaNFe";
            this.btnEntradaNFe.SubItemsExpandWidth = 14;
            this.btnEntradaNFe.Text = "Entrada \r\nNFe";
            this.btnEntradaNFe.Click += new System.EventHandler(this.btnEntradaNFe_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtDataInicial);
            this.panelEx1.Controls.Add(this.txtDataFinal);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 57);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1130, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 304;
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(79, 10);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataInicial.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataInicial.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataInicial.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataInicial.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataInicial.Size = new System.Drawing.Size(111, 20);
            this.txtDataInicial.TabIndex = 0;
            this.txtDataInicial.Tag = "DO";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(214, 10);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataFinal.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataFinal.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataFinal.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataFinal.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataFinal.Size = new System.Drawing.Size(111, 20);
            this.txtDataFinal.TabIndex = 1;
            this.txtDataFinal.Tag = "DO";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(7, 13);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(73, 17);
            this.label2.TabIndex = 287;
            this.label2.Text = "Data Emissão";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(192, 13);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(23, 17);
            this.label4.TabIndex = 288;
            this.label4.Text = "até";
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelStatusBar.Controls.Add(this.lblStatusBar);
            this.panelStatusBar.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusBar.Location = new System.Drawing.Point(0, 492);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(1130, 32);
            this.panelStatusBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStatusBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatusBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatusBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatusBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatusBar.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelStatusBar.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatusBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStatusBar.Style.GradientAngle = 90;
            this.panelStatusBar.TabIndex = 305;
            // 
            // lblStatusBar
            // 
            this.lblStatusBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatusBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusBar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusBar.Location = new System.Drawing.Point(0, 0);
            this.lblStatusBar.Name = "lblStatusBar";
            this.lblStatusBar.Size = new System.Drawing.Size(1130, 32);
            this.lblStatusBar.TabIndex = 0;
            // 
            // gridConsultaNota
            // 
            this.gridConsultaNota.AlternatingColors = true;
            this.gridConsultaNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsultaNota.DynamicFiltering = true;
            this.gridConsultaNota.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridConsultaNota.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridConsultaNota.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridConsultaNota.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsultaNota.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsultaNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsultaNota.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsultaNota.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsultaNota.GroupByBoxVisible = false;
            this.gridConsultaNota.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.OfficeStyle;
            this.gridConsultaNota.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridConsultaNota.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridConsultaNota_Layout_0.Description = "tes";
            gridConsultaNota_Layout_0.IsCurrentLayout = true;
            gridConsultaNota_Layout_0.Key = "Grid1";
            gridConsultaNota_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridConsultaNota_Layout_0_Reference_0.Instance")));
            gridConsultaNota_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridConsultaNota_Layout_0_Reference_1.Instance")));
            gridConsultaNota_Layout_0_Reference_2.Instance = ((object)(resources.GetObject("gridConsultaNota_Layout_0_Reference_2.Instance")));
            gridConsultaNota_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsultaNota_Layout_0_Reference_0,
            gridConsultaNota_Layout_0_Reference_1,
            gridConsultaNota_Layout_0_Reference_2});
            gridConsultaNota_Layout_0.LayoutString = resources.GetString("gridConsultaNota_Layout_0.LayoutString");
            this.gridConsultaNota.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsultaNota_Layout_0});
            this.gridConsultaNota.Location = new System.Drawing.Point(0, 96);
            this.gridConsultaNota.Name = "gridConsultaNota";
            this.gridConsultaNota.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsultaNota.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsultaNota.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsultaNota.Size = new System.Drawing.Size(1130, 396);
            this.gridConsultaNota.TabIndex = 306;
            this.gridConsultaNota.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsultaNota.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsultaNota.UseGroupRowSelector = true;
            this.gridConsultaNota.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridConsultaNota.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridConsultaNota_RowDoubleClick);
            // 
            // frmNFeDestinadas
            // 
            this.ClientSize = new System.Drawing.Size(1130, 524);
            this.Controls.Add(this.gridConsultaNota);
            this.Controls.Add(this.panelStatusBar);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.barTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFeDestinadas";
            this.Text = "NFe Destinadas";
            this.Load += new System.EventHandler(this.frmNFeDestinadas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            this.panelStatusBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar barTop;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem btnAbrirNFePortal;
        private DevComponents.DotNetBar.ButtonItem btnRegEventoNFe;
        private DevComponents.DotNetBar.ComboBoxItem cmbEventosNFe;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        public DevExpress.XtraEditors.DateEdit txtDataInicial;
        public DevExpress.XtraEditors.DateEdit txtDataFinal;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelStatusBar;
        private DevComponents.DotNetBar.LabelX lblStatusBar;
        public Janus.Windows.GridEX.GridEX gridConsultaNota;
        private DevComponents.DotNetBar.ButtonItem btnConsultarNota;
        private DevComponents.DotNetBar.ButtonItem btnImpNFeDest;
        private DevComponents.DotNetBar.ButtonItem btnImprirRelatorio;
        private DevComponents.DotNetBar.ButtonItem btnEntradaNFe;
        private DevComponents.DotNetBar.ButtonItem btnSelecionarTudo;
    }
}
