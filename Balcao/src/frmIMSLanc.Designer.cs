namespace Balcao
{
    partial class frmIMSLanc
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovoIMS;
        private DevComponents.DotNetBar.ButtonItem btnGravarIMS;
        private DevComponents.DotNetBar.ButtonItem btnConsultarLancIms;
        private DevComponents.DotNetBar.ButtonItem btnExcluirLancIms;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevExpress.XtraEditors.LookUpEdit cmbVendedor;
        private System.Windows.Forms.Label lblVendedor;
        private DevExpress.XtraEditors.LookUpEdit cmbUFPresc;
        public System.Windows.Forms.Label SkinLabel31;
        private DevExpress.XtraEditors.LookUpEdit cmbConsPresc;
        public DevExpress.XtraEditors.TextEdit txtNumLancIms;
        public System.Windows.Forms.Label SkinLabel40;
        public DevExpress.XtraEditors.DateEdit txtDataLancIms;
        public System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.DateEdit txtDataPrescIms;
        public System.Windows.Forms.Label SkinLabel1;
        public DevExpress.XtraEditors.TextEdit txtNomePrescIms;
        private DevExpress.XtraEditors.ButtonEdit txtRegPrescIms;
        public System.Windows.Forms.Label LblCodigoCliente;
        private System.Windows.Forms.Label lblUF;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private DevExpress.XtraEditors.ButtonEdit txtCodigoProduto;
        public DevExpress.XtraEditors.TextEdit txtDescricaoProduto;
        public System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txtQuantidadeProduto;
        public System.Windows.Forms.Label SkinLabel10;
        private DevComponents.DotNetBar.ButtonX btnExcluirItemIMS;
        private DevComponents.DotNetBar.ButtonX btnIncluirItemIMS;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal DevComponents.DotNetBar.LabelX labelX2;
        public Janus.Windows.GridEX.GridEX gridItensIMS;
        private DevComponents.DotNetBar.ButtonItem btnGerarArq;
        private DevComponents.DotNetBar.ButtonItem btnIMC;
        private DevComponents.DotNetBar.ButtonItem btnCloseUp;
        private System.Windows.Forms.GroupBox gbSelecao;
        public Janus.Windows.GridEX.GridEX gdSelecao;
        private DevComponents.DotNetBar.ButtonX btnCanEntr;
        private DevComponents.DotNetBar.ButtonX btnConfEntr;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIMSLanc));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference janusLayoutReference1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference janusLayoutReference2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference janusLayoutReference3 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference janusLayoutReference4 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnNovoIMS = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravarIMS = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultarLancIms = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluirLancIms = new DevComponents.DotNetBar.ButtonItem();
            this.btnGerarArq = new DevComponents.DotNetBar.ButtonItem();
            this.btnIMC = new DevComponents.DotNetBar.ButtonItem();
            this.btnCloseUp = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx15 = new DevComponents.DotNetBar.PanelEx();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbVendedor = new DevExpress.XtraEditors.LookUpEdit();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.cmbUFPresc = new DevExpress.XtraEditors.LookUpEdit();
            this.SkinLabel31 = new System.Windows.Forms.Label();
            this.cmbConsPresc = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNumLancIms = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel40 = new System.Windows.Forms.Label();
            this.txtDataLancIms = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDataPrescIms = new DevExpress.XtraEditors.DateEdit();
            this.SkinLabel1 = new System.Windows.Forms.Label();
            this.txtNomePrescIms = new DevExpress.XtraEditors.TextEdit();
            this.txtRegPrescIms = new DevExpress.XtraEditors.ButtonEdit();
            this.LblCodigoCliente = new System.Windows.Forms.Label();
            this.lblUF = new System.Windows.Forms.Label();
            this.panelEx16 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtCodigoProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDescricaoProduto = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtQuantidadeProduto = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel10 = new System.Windows.Forms.Label();
            this.btnExcluirItemIMS = new DevComponents.DotNetBar.ButtonX();
            this.btnIncluirItemIMS = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridItensIMS = new Janus.Windows.GridEX.GridEX();
            this.gbSelecao = new System.Windows.Forms.GroupBox();
            this.btnCanEntr = new DevComponents.DotNetBar.ButtonX();
            this.btnConfEntr = new DevComponents.DotNetBar.ButtonX();
            this.gdSelecao = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.panelEx15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUFPresc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConsPresc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLancIms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLancIms.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLancIms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPrescIms.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPrescIms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePrescIms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegPrescIms.Properties)).BeginInit();
            this.panelEx16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeProduto.Properties)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensIMS)).BeginInit();
            this.gbSelecao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdSelecao)).BeginInit();
            this.SuspendLayout();
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovoIMS,
            this.btnGravarIMS,
            this.btnConsultarLancIms,
            this.btnExcluirLancIms,
            this.btnGerarArq});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.RoundCorners = false;
            this.bar3.Size = new System.Drawing.Size(802, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 295;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // btnNovoIMS
            // 
            this.btnNovoIMS.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovoIMS.GlobalName = "bBack";
            this.btnNovoIMS.Image = global::Balcao.Properties.Resources.novo1;
            this.btnNovoIMS.Name = "btnNovoIMS";
            this.btnNovoIMS.Text = "Novo";
            this.btnNovoIMS.Click += new System.EventHandler(this.btnNovoIMS_Click);
            // 
            // btnGravarIMS
            // 
            this.btnGravarIMS.BeginGroup = true;
            this.btnGravarIMS.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravarIMS.GlobalName = "bForward";
            this.btnGravarIMS.Image = global::Balcao.Properties.Resources.SaveVST;
            this.btnGravarIMS.Name = "btnGravarIMS";
            this.btnGravarIMS.Text = "Gravar";
            this.btnGravarIMS.Click += new System.EventHandler(this.btnGravarIMS_Click);
            // 
            // btnConsultarLancIms
            // 
            this.btnConsultarLancIms.BeginGroup = true;
            this.btnConsultarLancIms.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultarLancIms.GlobalName = "bStop";
            this.btnConsultarLancIms.Image = global::Balcao.Properties.Resources.Pesquisar;
            this.btnConsultarLancIms.Name = "btnConsultarLancIms";
            this.btnConsultarLancIms.Text = "Consultar";
            this.btnConsultarLancIms.Click += new System.EventHandler(this.btnConsultarLancIms_Click);
            // 
            // btnExcluirLancIms
            // 
            this.btnExcluirLancIms.BeginGroup = true;
            this.btnExcluirLancIms.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluirLancIms.Enabled = false;
            this.btnExcluirLancIms.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirLancIms.Image")));
            this.btnExcluirLancIms.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnExcluirLancIms.Name = "btnExcluirLancIms";
            this.btnExcluirLancIms.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnExcluirLancIms.Text = "Excluir";
            this.btnExcluirLancIms.Click += new System.EventHandler(this.btnExcluirLancIms_Click);
            // 
            // btnGerarArq
            // 
            this.btnGerarArq.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGerarArq.Image = global::Balcao.Properties.Resources.configuracao;
            this.btnGerarArq.Name = "btnGerarArq";
            this.btnGerarArq.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnIMC,
            this.btnCloseUp});
            this.btnGerarArq.Text = "Gerar Arq.";
            // 
            // btnIMC
            // 
            this.btnIMC.Name = "btnIMC";
            this.btnIMC.Text = "IMC";
            this.btnIMC.Click += new System.EventHandler(this.btnIMC_Click);
            // 
            // btnCloseUp
            // 
            this.btnCloseUp.Name = "btnCloseUp";
            this.btnCloseUp.Text = "Close-UP";
            this.btnCloseUp.Click += new System.EventHandler(this.btnCloseUp_Click);
            // 
            // panelEx15
            // 
            this.panelEx15.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx15.Controls.Add(this.LabelX1);
            this.panelEx15.Controls.Add(this.cmbVendedor);
            this.panelEx15.Controls.Add(this.lblVendedor);
            this.panelEx15.Controls.Add(this.cmbUFPresc);
            this.panelEx15.Controls.Add(this.SkinLabel31);
            this.panelEx15.Controls.Add(this.cmbConsPresc);
            this.panelEx15.Controls.Add(this.txtNumLancIms);
            this.panelEx15.Controls.Add(this.SkinLabel40);
            this.panelEx15.Controls.Add(this.txtDataLancIms);
            this.panelEx15.Controls.Add(this.label1);
            this.panelEx15.Controls.Add(this.txtDataPrescIms);
            this.panelEx15.Controls.Add(this.SkinLabel1);
            this.panelEx15.Controls.Add(this.txtNomePrescIms);
            this.panelEx15.Controls.Add(this.txtRegPrescIms);
            this.panelEx15.Controls.Add(this.LblCodigoCliente);
            this.panelEx15.Controls.Add(this.lblUF);
            this.panelEx15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx15.Location = new System.Drawing.Point(0, 57);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new System.Drawing.Size(802, 100);
            this.panelEx15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx15.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx15.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx15.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx15.Style.GradientAngle = 90;
            this.panelEx15.TabIndex = 10025;
            // 
            // LabelX1
            // 
            this.LabelX1.BackColor = System.Drawing.Color.Transparent;
            this.LabelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LabelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.LabelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LabelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.LabelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.LabelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.BackgroundStyle.TextShadowOffset = new System.Drawing.Point(10, 20);
            this.LabelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.None;
            this.LabelX1.BackgroundStyle.WordWrap = true;
            this.LabelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelX1.Image = ((System.Drawing.Image)(resources.GetObject("LabelX1.Image")));
            this.LabelX1.Location = new System.Drawing.Point(0, 0);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(802, 36);
            this.LabelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LabelX1.TabIndex = 10034;
            this.LabelX1.Text = " Dados Receita";
            // 
            // cmbVendedor
            // 
            this.cmbVendedor.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbVendedor.EnterMoveNextControl = true;
            this.cmbVendedor.Location = new System.Drawing.Point(61, 44);
            this.cmbVendedor.Name = "cmbVendedor";
            this.cmbVendedor.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbVendedor.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.cmbVendedor.Properties.Appearance.Options.UseForeColor = true;
            this.cmbVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVendedor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodVendedor", 40, "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeVendedor", 100, "Nome")});
            this.cmbVendedor.Properties.DisplayMember = "NomeVendedor";
            this.cmbVendedor.Properties.DropDownRows = 10;
            this.cmbVendedor.Properties.NullText = "";
            this.cmbVendedor.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbVendedor.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbVendedor.Properties.PopupSizeable = false;
            this.cmbVendedor.Properties.ShowPopupShadow = false;
            this.cmbVendedor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbVendedor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbVendedor.Size = new System.Drawing.Size(248, 20);
            this.cmbVendedor.TabIndex = 0;
            this.cmbVendedor.Tag = "NO";
            this.cmbVendedor.EditValueChanged += new System.EventHandler(this.cmbVendedor_EditValueChanged);
            // 
            // lblVendedor
            // 
            this.lblVendedor.BackColor = System.Drawing.Color.Transparent;
            this.lblVendedor.ForeColor = System.Drawing.Color.Black;
            this.lblVendedor.Location = new System.Drawing.Point(7, 47);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(57, 18);
            this.lblVendedor.TabIndex = 10033;
            this.lblVendedor.Text = "Vendedor";
            // 
            // cmbUFPresc
            // 
            this.cmbUFPresc.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbUFPresc.EnterMoveNextControl = true;
            this.cmbUFPresc.Location = new System.Drawing.Point(154, 67);
            this.cmbUFPresc.Name = "cmbUFPresc";
            this.cmbUFPresc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbUFPresc.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbUFPresc.Properties.Appearance.Options.UseBackColor = true;
            this.cmbUFPresc.Properties.Appearance.Options.UseForeColor = true;
            this.cmbUFPresc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUFPresc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbUFPresc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 10, "UF")});
            this.cmbUFPresc.Properties.NullText = "";
            this.cmbUFPresc.Properties.PopupSizeable = false;
            this.cmbUFPresc.Properties.ShowPopupShadow = false;
            this.cmbUFPresc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbUFPresc.Size = new System.Drawing.Size(58, 20);
            this.cmbUFPresc.TabIndex = 5;
            // 
            // SkinLabel31
            // 
            this.SkinLabel31.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel31.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel31.Location = new System.Drawing.Point(135, 70);
            this.SkinLabel31.Name = "SkinLabel31";
            this.SkinLabel31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel31.Size = new System.Drawing.Size(21, 17);
            this.SkinLabel31.TabIndex = 10030;
            this.SkinLabel31.Text = "UF";
            // 
            // cmbConsPresc
            // 
            this.cmbConsPresc.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbConsPresc.EnterMoveNextControl = true;
            this.cmbConsPresc.Location = new System.Drawing.Point(61, 67);
            this.cmbConsPresc.Name = "cmbConsPresc";
            this.cmbConsPresc.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbConsPresc.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbConsPresc.Properties.Appearance.Options.UseBackColor = true;
            this.cmbConsPresc.Properties.Appearance.Options.UseForeColor = true;
            this.cmbConsPresc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConsPresc.Properties.DropDownRows = 4;
            this.cmbConsPresc.Properties.NullText = "";
            this.cmbConsPresc.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbConsPresc.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbConsPresc.Properties.PopupSizeable = false;
            this.cmbConsPresc.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbConsPresc.Properties.ShowPopupShadow = false;
            this.cmbConsPresc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbConsPresc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbConsPresc.Size = new System.Drawing.Size(69, 20);
            this.cmbConsPresc.TabIndex = 4;
            this.cmbConsPresc.Tag = "NO";
            // 
            // txtNumLancIms
            // 
            this.txtNumLancIms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumLancIms.EditValue = "0";
            this.txtNumLancIms.Enabled = false;
            this.txtNumLancIms.EnterMoveNextControl = true;
            this.txtNumLancIms.Location = new System.Drawing.Point(659, 44);
            this.txtNumLancIms.Name = "txtNumLancIms";
            this.txtNumLancIms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumLancIms.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumLancIms.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLancIms.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumLancIms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumLancIms.Size = new System.Drawing.Size(85, 20);
            this.txtNumLancIms.TabIndex = 3;
            // 
            // SkinLabel40
            // 
            this.SkinLabel40.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel40.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel40.Location = new System.Drawing.Point(611, 47);
            this.SkinLabel40.Name = "SkinLabel40";
            this.SkinLabel40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel40.Size = new System.Drawing.Size(46, 17);
            this.SkinLabel40.TabIndex = 10026;
            this.SkinLabel40.Text = "Nº.Lanç";
            // 
            // txtDataLancIms
            // 
            this.txtDataLancIms.EditValue = null;
            this.txtDataLancIms.Enabled = false;
            this.txtDataLancIms.EnterMoveNextControl = true;
            this.txtDataLancIms.Location = new System.Drawing.Point(514, 44);
            this.txtDataLancIms.Name = "txtDataLancIms";
            this.txtDataLancIms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDataLancIms.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataLancIms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataLancIms.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataLancIms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataLancIms.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataLancIms.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataLancIms.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataLancIms.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataLancIms.Size = new System.Drawing.Size(85, 20);
            this.txtDataLancIms.TabIndex = 2;
            this.txtDataLancIms.Tag = "DO";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(469, 47);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 10024;
            this.label1.Text = "Dt.Lanç";
            // 
            // txtDataPrescIms
            // 
            this.txtDataPrescIms.EditValue = null;
            this.txtDataPrescIms.EnterMoveNextControl = true;
            this.txtDataPrescIms.Location = new System.Drawing.Point(375, 44);
            this.txtDataPrescIms.Name = "txtDataPrescIms";
            this.txtDataPrescIms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataPrescIms.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataPrescIms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataPrescIms.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataPrescIms.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataPrescIms.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataPrescIms.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataPrescIms.Size = new System.Drawing.Size(85, 20);
            this.txtDataPrescIms.TabIndex = 1;
            this.txtDataPrescIms.Tag = "DO";
            // 
            // SkinLabel1
            // 
            this.SkinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel1.Location = new System.Drawing.Point(316, 47);
            this.SkinLabel1.Name = "SkinLabel1";
            this.SkinLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel1.Size = new System.Drawing.Size(60, 17);
            this.SkinLabel1.TabIndex = 10022;
            this.SkinLabel1.Text = "Data Presc";
            // 
            // txtNomePrescIms
            // 
            this.txtNomePrescIms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomePrescIms.Enabled = false;
            this.txtNomePrescIms.Location = new System.Drawing.Point(322, 67);
            this.txtNomePrescIms.Name = "txtNomePrescIms";
            this.txtNomePrescIms.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNomePrescIms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomePrescIms.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomePrescIms.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomePrescIms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomePrescIms.Size = new System.Drawing.Size(422, 20);
            this.txtNomePrescIms.TabIndex = 7;
            // 
            // txtRegPrescIms
            // 
            this.txtRegPrescIms.EditValue = "0";
            this.txtRegPrescIms.EnterMoveNextControl = true;
            this.txtRegPrescIms.Location = new System.Drawing.Point(252, 67);
            this.txtRegPrescIms.Name = "txtRegPrescIms";
            toolTipTitleItem1.Text = "Cadastro Prescritor";
            toolTipItem1.LeftIndent = 6;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.txtRegPrescIms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.txtRegPrescIms.Properties.DisplayFormat.FormatString = "n";
            this.txtRegPrescIms.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRegPrescIms.Properties.Mask.EditMask = "f0";
            this.txtRegPrescIms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRegPrescIms.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRegPrescIms_Properties_ButtonClick);
            this.txtRegPrescIms.Size = new System.Drawing.Size(67, 20);
            this.txtRegPrescIms.TabIndex = 6;
            this.txtRegPrescIms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // LblCodigoCliente
            // 
            this.LblCodigoCliente.BackColor = System.Drawing.Color.Transparent;
            this.LblCodigoCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.LblCodigoCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblCodigoCliente.Location = new System.Drawing.Point(219, 70);
            this.LblCodigoCliente.Name = "LblCodigoCliente";
            this.LblCodigoCliente.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblCodigoCliente.Size = new System.Drawing.Size(40, 17);
            this.LblCodigoCliente.TabIndex = 10019;
            this.LblCodigoCliente.Text = "Presc";
            // 
            // lblUF
            // 
            this.lblUF.BackColor = System.Drawing.Color.Transparent;
            this.lblUF.Location = new System.Drawing.Point(4, 70);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(64, 17);
            this.lblUF.TabIndex = 10028;
            this.lblUF.Text = "Tipo.Presc";
            // 
            // panelEx16
            // 
            this.panelEx16.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx16.Controls.Add(this.labelX2);
            this.panelEx16.Controls.Add(this.txtCodigoProduto);
            this.panelEx16.Controls.Add(this.txtDescricaoProduto);
            this.panelEx16.Controls.Add(this.label3);
            this.panelEx16.Controls.Add(this.txtQuantidadeProduto);
            this.panelEx16.Controls.Add(this.SkinLabel10);
            this.panelEx16.Controls.Add(this.btnExcluirItemIMS);
            this.panelEx16.Controls.Add(this.btnIncluirItemIMS);
            this.panelEx16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx16.Location = new System.Drawing.Point(0, 157);
            this.panelEx16.Name = "panelEx16";
            this.panelEx16.Size = new System.Drawing.Size(802, 73);
            this.panelEx16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx16.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx16.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx16.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx16.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx16.Style.GradientAngle = 90;
            this.panelEx16.TabIndex = 10026;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.TextShadowOffset = new System.Drawing.Point(10, 20);
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.None;
            this.labelX2.BackgroundStyle.WordWrap = true;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.Image = global::Balcao.Properties.Resources.med1;
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(802, 36);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX2.TabIndex = 10035;
            this.labelX2.Text = " Itens Receita";
            // 
            // txtCodigoProduto
            // 
            this.txtCodigoProduto.EditValue = "0";
            this.txtCodigoProduto.EnterMoveNextControl = true;
            this.txtCodigoProduto.Location = new System.Drawing.Point(171, 44);
            this.txtCodigoProduto.Name = "txtCodigoProduto";
            this.txtCodigoProduto.Properties.Mask.EditMask = "f0";
            this.txtCodigoProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodigoProduto.Properties.MaxLength = 13;
            this.txtCodigoProduto.Size = new System.Drawing.Size(93, 20);
            this.txtCodigoProduto.TabIndex = 9;
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescricaoProduto.Enabled = false;
            this.txtDescricaoProduto.Location = new System.Drawing.Point(266, 44);
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDescricaoProduto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricaoProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricaoProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricaoProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricaoProduto.Size = new System.Drawing.Size(291, 20);
            this.txtDescricaoProduto.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(128, 48);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(45, 17);
            this.label3.TabIndex = 10031;
            this.label3.Text = "Produto";
            // 
            // txtQuantidadeProduto
            // 
            this.txtQuantidadeProduto.CausesValidation = false;
            this.txtQuantidadeProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantidadeProduto.EditValue = "1";
            this.txtQuantidadeProduto.EnterMoveNextControl = true;
            this.txtQuantidadeProduto.Location = new System.Drawing.Point(66, 44);
            this.txtQuantidadeProduto.Name = "txtQuantidadeProduto";
            this.txtQuantidadeProduto.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuantidadeProduto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQuantidadeProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuantidadeProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantidadeProduto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQuantidadeProduto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQuantidadeProduto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidadeProduto.Properties.EditFormat.FormatString = "0";
            this.txtQuantidadeProduto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidadeProduto.Properties.Mask.EditMask = "f0";
            this.txtQuantidadeProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantidadeProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantidadeProduto.Size = new System.Drawing.Size(56, 20);
            this.txtQuantidadeProduto.TabIndex = 8;
            this.txtQuantidadeProduto.Tag = "NO";
            // 
            // SkinLabel10
            // 
            this.SkinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel10.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel10.Location = new System.Drawing.Point(4, 48);
            this.SkinLabel10.Name = "SkinLabel10";
            this.SkinLabel10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel10.Size = new System.Drawing.Size(62, 17);
            this.SkinLabel10.TabIndex = 10028;
            this.SkinLabel10.Text = "Quantidade";
            // 
            // btnExcluirItemIMS
            // 
            this.btnExcluirItemIMS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcluirItemIMS.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExcluirItemIMS.Image = global::Balcao.Properties.Resources._24X24Delete;
            this.btnExcluirItemIMS.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnExcluirItemIMS.Location = new System.Drawing.Point(668, 39);
            this.btnExcluirItemIMS.Name = "btnExcluirItemIMS";
            this.btnExcluirItemIMS.Size = new System.Drawing.Size(85, 26);
            this.btnExcluirItemIMS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExcluirItemIMS.TabIndex = 12;
            this.btnExcluirItemIMS.Text = "Excluir";
            this.btnExcluirItemIMS.Click += new System.EventHandler(this.btnExcluirItemIMS_Click);
            // 
            // btnIncluirItemIMS
            // 
            this.btnIncluirItemIMS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIncluirItemIMS.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnIncluirItemIMS.Image = global::Balcao.Properties.Resources.Adicionar2;
            this.btnIncluirItemIMS.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnIncluirItemIMS.Location = new System.Drawing.Point(581, 39);
            this.btnIncluirItemIMS.Name = "btnIncluirItemIMS";
            this.btnIncluirItemIMS.Size = new System.Drawing.Size(85, 26);
            this.btnIncluirItemIMS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnIncluirItemIMS.TabIndex = 11;
            this.btnIncluirItemIMS.Text = "Incluir";
            this.btnIncluirItemIMS.Click += new System.EventHandler(this.btnIncluirItemIMS_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.gridItensIMS);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 230);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(802, 232);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 10027;
            // 
            // gridItensIMS
            // 
            this.gridItensIMS.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensIMS.AlternatingColors = true;
            this.gridItensIMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridItensIMS.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.gridItensIMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItensIMS.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridItensIMS.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridItensIMS.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridItensIMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridItensIMS.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridItensIMS.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridItensIMS.GroupByBoxVisible = false;
            this.gridItensIMS.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Chevron;
            this.gridItensIMS.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.gridItensIMS.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridEXLayout1.Description = "tes";
            gridEXLayout1.IsCurrentLayout = true;
            gridEXLayout1.Key = "Grid1";
            janusLayoutReference1.Instance = ((object)(resources.GetObject("gridItensIMS_Layout_0_Reference_0.Instance")));
            janusLayoutReference2.Instance = ((object)(resources.GetObject("gridItensIMS_Layout_0_Reference_1.Instance")));
            gridEXLayout1.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            janusLayoutReference1,
            janusLayoutReference2});
            gridEXLayout1.LayoutString = resources.GetString("gridItensIMS_Layout_0.LayoutString");
            this.gridItensIMS.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout1});
            this.gridItensIMS.Location = new System.Drawing.Point(0, 0);
            this.gridItensIMS.Name = "gridItensIMS";
            this.gridItensIMS.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensIMS.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridItensIMS.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensIMS.SelectedFormatStyle.BackgroundImage")));
            this.gridItensIMS.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridItensIMS.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridItensIMS.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridItensIMS.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridItensIMS.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridItensIMS.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridItensIMS.Size = new System.Drawing.Size(802, 232);
            this.gridItensIMS.TabIndex = 13;
            this.gridItensIMS.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridItensIMS.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridItensIMS.UseGroupRowSelector = true;
            this.gridItensIMS.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // gbSelecao
            // 
            this.gbSelecao.Controls.Add(this.btnCanEntr);
            this.gbSelecao.Controls.Add(this.btnConfEntr);
            this.gbSelecao.Controls.Add(this.gdSelecao);
            this.gbSelecao.Location = new System.Drawing.Point(0, 153);
            this.gbSelecao.Name = "gbSelecao";
            this.gbSelecao.Size = new System.Drawing.Size(802, 283);
            this.gbSelecao.TabIndex = 14;
            this.gbSelecao.TabStop = false;
            this.gbSelecao.Text = "Selecionar os itens";
            this.gbSelecao.Visible = false;
            // 
            // btnCanEntr
            // 
            this.btnCanEntr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCanEntr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCanEntr.Image = global::Balcao.Properties.Resources.Error;
            this.btnCanEntr.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnCanEntr.Location = new System.Drawing.Point(682, 230);
            this.btnCanEntr.Name = "btnCanEntr";
            this.btnCanEntr.Size = new System.Drawing.Size(112, 47);
            this.btnCanEntr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCanEntr.TabIndex = 23;
            this.btnCanEntr.Tag = "NC";
            this.btnCanEntr.Text = "Cancelar";
            this.btnCanEntr.Tooltip = "Cancelar";
            this.btnCanEntr.Click += new System.EventHandler(this.btnCanEntr_Click);
            // 
            // btnConfEntr
            // 
            this.btnConfEntr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfEntr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfEntr.Image = global::Balcao.Properties.Resources.Confirm;
            this.btnConfEntr.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnConfEntr.Location = new System.Drawing.Point(567, 230);
            this.btnConfEntr.Name = "btnConfEntr";
            this.btnConfEntr.Size = new System.Drawing.Size(112, 47);
            this.btnConfEntr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfEntr.TabIndex = 22;
            this.btnConfEntr.Tag = "NC";
            this.btnConfEntr.Text = "Confirmar";
            this.btnConfEntr.Tooltip = "Confirmar";
            this.btnConfEntr.Click += new System.EventHandler(this.btnConfEntr_Click);
            // 
            // gdSelecao
            // 
            this.gdSelecao.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gdSelecao.AlternatingColors = true;
            this.gdSelecao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gdSelecao.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.gdSelecao.Dock = System.Windows.Forms.DockStyle.Top;
            this.gdSelecao.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gdSelecao.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gdSelecao.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gdSelecao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gdSelecao.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gdSelecao.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gdSelecao.GroupByBoxVisible = false;
            this.gdSelecao.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Chevron;
            this.gdSelecao.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.gdSelecao.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridEXLayout2.Description = "tes";
            gridEXLayout2.IsCurrentLayout = true;
            gridEXLayout2.Key = "Grid1";
            janusLayoutReference3.Instance = ((object)(resources.GetObject("gdSelecao_Layout_0_Reference_0.Instance")));
            janusLayoutReference4.Instance = ((object)(resources.GetObject("gdSelecao_Layout_0_Reference_1.Instance")));
            gridEXLayout2.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            janusLayoutReference3,
            janusLayoutReference4});
            gridEXLayout2.LayoutString = resources.GetString("gdSelecao_Layout_0.LayoutString");
            this.gdSelecao.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout2});
            this.gdSelecao.Location = new System.Drawing.Point(3, 16);
            this.gdSelecao.Name = "gdSelecao";
            this.gdSelecao.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gdSelecao.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gdSelecao.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdSelecao.SelectedFormatStyle.BackgroundImage")));
            this.gdSelecao.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gdSelecao.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gdSelecao.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gdSelecao.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gdSelecao.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gdSelecao.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gdSelecao.Size = new System.Drawing.Size(796, 201);
            this.gdSelecao.TabIndex = 14;
            this.gdSelecao.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gdSelecao.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gdSelecao.UseGroupRowSelector = true;
            this.gdSelecao.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gdSelecao.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gdSelecao_FormattingRow);
            // 
            // frmIMSLanc
            // 
            this.ClientSize = new System.Drawing.Size(802, 462);
            this.Controls.Add(this.gbSelecao);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx16);
            this.Controls.Add(this.panelEx15);
            this.Controls.Add(this.bar3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIMSLanc";
            this.Text = "Lançamento IMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLancIMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.panelEx15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUFPresc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConsPresc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLancIms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLancIms.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataLancIms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPrescIms.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPrescIms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePrescIms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegPrescIms.Properties)).EndInit();
            this.panelEx16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeProduto.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItensIMS)).EndInit();
            this.gbSelecao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdSelecao)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
