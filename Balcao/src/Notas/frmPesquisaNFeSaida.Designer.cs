namespace Balcao.Notas
{
    partial class frmPesquisaNFeSaida
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridConsultaNota_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesquisaNFeSaida));
            this.barTop = new DevComponents.DotNetBar.Bar();
            this.txtNomePessoa = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel38 = new System.Windows.Forms.Label();
            this.txtNumeroNota = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConsultarNota = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridConsultaNota = new Janus.Windows.GridEX.GridEX();
            this.btnEnviarEmail = new DevComponents.DotNetBar.ButtonItem();
            this.btnImprimirDanfe = new DevComponents.DotNetBar.ButtonItem();
            this.panelStatusBar = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).BeginInit();
            this.barTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).BeginInit();
            this.SuspendLayout();
            // 
            // barTop
            // 
            this.barTop.AccessibleDescription = "Navigation (bar3)";
            this.barTop.AccessibleName = "Navigation";
            this.barTop.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barTop.Controls.Add(this.panelStatusBar);
            this.barTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barTop.DockLine = 1;
            this.barTop.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barTop.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConsultarNota,
            this.labelItem1,
            this.btnEnviarEmail,
            this.btnImprimirDanfe});
            this.barTop.Location = new System.Drawing.Point(0, 0);
            this.barTop.Name = "barTop";
            this.barTop.Size = new System.Drawing.Size(1020, 57);
            this.barTop.Stretch = true;
            this.barTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.barTop.TabIndex = 296;
            this.barTop.TabStop = false;
            this.barTop.Text = "Navigation";
            // 
            // txtNomePessoa
            // 
            this.txtNomePessoa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomePessoa.Location = new System.Drawing.Point(540, 9);
            this.txtNomePessoa.Name = "txtNomePessoa";
            this.txtNomePessoa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePessoa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomePessoa.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomePessoa.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomePessoa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomePessoa.Size = new System.Drawing.Size(332, 20);
            this.txtNomePessoa.TabIndex = 3;
            this.txtNomePessoa.Tag = "SO";
            // 
            // SkinLabel38
            // 
            this.SkinLabel38.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel38.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel38.Location = new System.Drawing.Point(498, 11);
            this.SkinLabel38.Name = "SkinLabel38";
            this.SkinLabel38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel38.Size = new System.Drawing.Size(48, 17);
            this.SkinLabel38.TabIndex = 293;
            this.SkinLabel38.Text = "Pessoa";
            // 
            // txtNumeroNota
            // 
            this.txtNumeroNota.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroNota.EnterMoveNextControl = true;
            this.txtNumeroNota.Location = new System.Drawing.Point(364, 9);
            this.txtNumeroNota.Name = "txtNumeroNota";
            this.txtNumeroNota.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroNota.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumeroNota.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroNota.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumeroNota.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumeroNota.Size = new System.Drawing.Size(119, 20);
            this.txtNumeroNota.TabIndex = 2;
            this.txtNumeroNota.Tag = "SO";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(318, 11);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 291;
            this.label1.Text = "Nº Nota";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(202, 9);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataFinal.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataFinal.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataFinal.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataFinal.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataFinal.Size = new System.Drawing.Size(106, 20);
            this.txtDataFinal.TabIndex = 1;
            this.txtDataFinal.Tag = "DO";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(179, 11);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(23, 17);
            this.label4.TabIndex = 288;
            this.label4.Text = "até";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(70, 9);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataInicial.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataInicial.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataInicial.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataInicial.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataInicial.Size = new System.Drawing.Size(106, 20);
            this.txtDataInicial.TabIndex = 0;
            this.txtDataInicial.Tag = "DO";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(9, 11);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 287;
            this.label2.Text = "Data Nota";
            // 
            // btnConsultarNota
            // 
            this.btnConsultarNota.BeginGroup = true;
            this.btnConsultarNota.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarNota.GlobalName = "bStop";
            this.btnConsultarNota.Image = global::Balcao.Properties.Resources.Pesquisar;
            this.btnConsultarNota.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConsultarNota.Name = "btnConsultarNota";
            this.btnConsultarNota.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.btnConsultarNota.Text = "Consultar";
            this.btnConsultarNota.Click += new System.EventHandler(this.btnConsultarNota_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Name = "labelItem1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.txtNomePessoa);
            this.panelEx1.Controls.Add(this.txtDataFinal);
            this.panelEx1.Controls.Add(this.SkinLabel38);
            this.panelEx1.Controls.Add(this.txtNumeroNota);
            this.panelEx1.Controls.Add(this.txtDataInicial);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 57);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1020, 36);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 297;
            // 
            // gridConsultaNota
            // 
            this.gridConsultaNota.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridConsultaNota.AlternatingColors = true;
            this.gridConsultaNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsultaNota.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.EditControl;
            this.gridConsultaNota.FocusStyle = Janus.Windows.GridEX.FocusStyle.AlwaysLight;
            this.gridConsultaNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsultaNota.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsultaNota.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsultaNota.GroupByBoxVisible = false;
            this.gridConsultaNota.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Office2007;
            this.gridConsultaNota.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2007Flat;
            this.gridConsultaNota.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridConsultaNota_Layout_0.Description = "tes";
            gridConsultaNota_Layout_0.IsCurrentLayout = true;
            gridConsultaNota_Layout_0.Key = "Grid1";
            gridConsultaNota_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridConsultaNota_Layout_0_Reference_0.Instance")));
            gridConsultaNota_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridConsultaNota_Layout_0_Reference_1.Instance")));
            gridConsultaNota_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsultaNota_Layout_0_Reference_0,
            gridConsultaNota_Layout_0_Reference_1});
            gridConsultaNota_Layout_0.LayoutString = resources.GetString("gridConsultaNota_Layout_0.LayoutString");
            this.gridConsultaNota.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsultaNota_Layout_0});
            this.gridConsultaNota.Location = new System.Drawing.Point(0, 93);
            this.gridConsultaNota.Name = "gridConsultaNota";
            this.gridConsultaNota.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsultaNota.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Translucent;
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Translucent;
            this.gridConsultaNota.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsultaNota.Size = new System.Drawing.Size(1020, 420);
            this.gridConsultaNota.TabIndex = 314;
            this.gridConsultaNota.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsultaNota.UseGroupRowSelector = true;
            this.gridConsultaNota.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridConsultaNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsultaNota_KeyDown);
            this.gridConsultaNota.DoubleClick += new System.EventHandler(this.gridConsultaNota_DoubleClick);
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEnviarEmail.Enabled = false;
            this.btnEnviarEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarEmail.Image")));
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Text = "Enviar NFe\r\nCliente";
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // btnImprimirDanfe
            // 
            this.btnImprimirDanfe.BeginGroup = true;
            this.btnImprimirDanfe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImprimirDanfe.Enabled = false;
            this.btnImprimirDanfe.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirDanfe.Image")));
            this.btnImprimirDanfe.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnImprimirDanfe.Name = "btnImprimirDanfe";
            this.btnImprimirDanfe.Text = "Imprimir\r\nDanfe";
            this.btnImprimirDanfe.Click += new System.EventHandler(this.btnImprimirDanfe_Click);
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.panelStatusBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelStatusBar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatusBar.Location = new System.Drawing.Point(416, 3);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(481, 51);
            this.panelStatusBar.TabIndex = 0;
            // 
            // frmPesquisaNFeSaida
            // 
            this.ClientSize = new System.Drawing.Size(1020, 513);
            this.Controls.Add(this.gridConsultaNota);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.barTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPesquisaNFeSaida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta NFe Saída";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPesquisaNFeSaida_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).EndInit();
            this.barTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar barTop;
        public DevExpress.XtraEditors.TextEdit txtNomePessoa;
        public System.Windows.Forms.Label SkinLabel38;
        public DevExpress.XtraEditors.TextEdit txtNumeroNota;
        public System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.DateEdit txtDataFinal;
        public System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.DateEdit txtDataInicial;
        public System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonItem btnConsultarNota;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        public Janus.Windows.GridEX.GridEX gridConsultaNota;
        private DevComponents.DotNetBar.ButtonItem btnEnviarEmail;
        private DevComponents.DotNetBar.ButtonItem btnImprimirDanfe;
        private DevComponents.DotNetBar.LabelX panelStatusBar;

        public int CodEmpresa { get; set; }
        public int TipoConsulta = 1;

        private EvveTia.Classes.Geral.EmpresaNf empresa = new EvveTia.Classes.Geral.EmpresaNf();
    }
}
