namespace Balcao.Notas
{
    partial class frmPesquisaNFEntrada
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
            Janus.Windows.GridEX.GridEXLayout gridConsultaNota_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsultaNota_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridFatura_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesquisaNFEntrada));
            this.chkAberto = new System.Windows.Forms.CheckBox();
            this.barTop = new DevComponents.DotNetBar.Bar();
            this.panelStatusBar = new DevComponents.DotNetBar.LabelX();
            this.btnConsultarNota = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtNomePessoa = new DevExpress.XtraEditors.TextEdit();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumeroNota = new DevExpress.XtraEditors.TextEdit();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panelConfRecNF = new DevComponents.DotNetBar.ExpandablePanel();
            this.cmbConferida = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtChaveNFe = new DevExpress.XtraEditors.ButtonEdit();
            this.SkinLabel30 = new System.Windows.Forms.Label();
            this.gridConsultaNota = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridFatura = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).BeginInit();
            this.barTop.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            this.panelConfRecNF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAberto
            // 
            this.chkAberto.AutoSize = true;
            this.chkAberto.Location = new System.Drawing.Point(814, 11);
            this.chkAberto.Name = "chkAberto";
            this.chkAberto.Size = new System.Drawing.Size(75, 17);
            this.chkAberto.TabIndex = 289;
            this.chkAberto.Text = "Em Aberto";
            this.chkAberto.UseVisualStyleBackColor = true;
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
            this.btnConsultarNota});
            this.barTop.Location = new System.Drawing.Point(0, 0);
            this.barTop.Name = "barTop";
            this.barTop.Size = new System.Drawing.Size(1007, 57);
            this.barTop.Stretch = true;
            this.barTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barTop.TabIndex = 297;
            this.barTop.TabStop = false;
            this.barTop.Text = "Navigation";
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.BackColor = System.Drawing.Color.Transparent;
            this.panelStatusBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelStatusBar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatusBar.Location = new System.Drawing.Point(416, 3);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(481, 51);
            this.panelStatusBar.TabIndex = 0;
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
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chkAberto);
            this.panelEx1.Controls.Add(this.txtNomePessoa);
            this.panelEx1.Controls.Add(this.txtDataFinal);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.txtNumeroNota);
            this.panelEx1.Controls.Add(this.txtDataInicial);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label6);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 57);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1007, 36);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 298;
            // 
            // txtNomePessoa
            // 
            this.txtNomePessoa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomePessoa.Location = new System.Drawing.Point(574, 9);
            this.txtNomePessoa.Name = "txtNomePessoa";
            this.txtNomePessoa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePessoa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomePessoa.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomePessoa.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomePessoa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomePessoa.Size = new System.Drawing.Size(231, 20);
            this.txtNomePessoa.TabIndex = 3;
            this.txtNomePessoa.Tag = "SO";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(241, 9);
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
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(532, 12);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 293;
            this.label2.Text = "Pessoa";
            // 
            // txtNumeroNota
            // 
            this.txtNumeroNota.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroNota.EnterMoveNextControl = true;
            this.txtNumeroNota.Location = new System.Drawing.Point(403, 9);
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
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(106, 9);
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
            this.txtDataInicial.Size = new System.Drawing.Size(109, 20);
            this.txtDataInicial.TabIndex = 0;
            this.txtDataInicial.Tag = "DO";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(358, 12);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(50, 17);
            this.label4.TabIndex = 291;
            this.label4.Text = "Nº Nota";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(218, 12);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(23, 17);
            this.label5.TabIndex = 288;
            this.label5.Text = "até";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(10, 12);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(93, 17);
            this.label6.TabIndex = 287;
            this.label6.Text = "Data Lançamento";
            // 
            // panelConfRecNF
            // 
            this.panelConfRecNF.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelConfRecNF.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelConfRecNF.Controls.Add(this.panel1);
            this.panelConfRecNF.Controls.Add(this.cmbConferida);
            this.panelConfRecNF.Controls.Add(this.label1);
            this.panelConfRecNF.Controls.Add(this.txtChaveNFe);
            this.panelConfRecNF.Controls.Add(this.SkinLabel30);
            this.panelConfRecNF.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelConfRecNF.Location = new System.Drawing.Point(0, 93);
            this.panelConfRecNF.Name = "panelConfRecNF";
            this.panelConfRecNF.Size = new System.Drawing.Size(1007, 173);
            this.panelConfRecNF.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelConfRecNF.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelConfRecNF.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelConfRecNF.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelConfRecNF.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelConfRecNF.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelConfRecNF.Style.GradientAngle = 90;
            this.panelConfRecNF.TabIndex = 299;
            this.panelConfRecNF.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelConfRecNF.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelConfRecNF.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelConfRecNF.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.panelConfRecNF.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelConfRecNF.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelConfRecNF.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelConfRecNF.TitleStyle.GradientAngle = 90;
            this.panelConfRecNF.TitleText = "Confirmação Recebimento Nota";
            this.panelConfRecNF.Visible = false;
            // 
            // cmbConferida
            // 
            this.cmbConferida.FormattingEnabled = true;
            this.cmbConferida.Items.AddRange(new object[] {
            "Todos",
            "Sim",
            "Não"});
            this.cmbConferida.Location = new System.Drawing.Point(584, 34);
            this.cmbConferida.Name = "cmbConferida";
            this.cmbConferida.Size = new System.Drawing.Size(121, 21);
            this.cmbConferida.TabIndex = 312;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(532, 37);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 311;
            this.label1.Text = "Conferida";
            // 
            // txtChaveNFe
            // 
            this.txtChaveNFe.EditValue = "";
            this.txtChaveNFe.EnterMoveNextControl = true;
            this.txtChaveNFe.Location = new System.Drawing.Point(106, 34);
            this.txtChaveNFe.Name = "txtChaveNFe";
            this.txtChaveNFe.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtChaveNFe.Properties.Appearance.Options.UseBackColor = true;
            this.txtChaveNFe.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtChaveNFe.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtChaveNFe.Properties.Mask.EditMask = "\\d{0,44}";
            this.txtChaveNFe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtChaveNFe.Size = new System.Drawing.Size(413, 20);
            this.txtChaveNFe.TabIndex = 309;
            this.txtChaveNFe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNFe_KeyPress);
            // 
            // SkinLabel30
            // 
            this.SkinLabel30.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel30.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel30.Location = new System.Drawing.Point(13, 37);
            this.SkinLabel30.Name = "SkinLabel30";
            this.SkinLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel30.Size = new System.Drawing.Size(105, 17);
            this.SkinLabel30.TabIndex = 310;
            this.SkinLabel30.Text = "Chave Nota Fiscal";
            // 
            // gridConsultaNota
            // 
            this.gridConsultaNota.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridConsultaNota.AlternatingColors = true;
            this.gridConsultaNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsultaNota.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.gridConsultaNota.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsultaNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsultaNota.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsultaNota.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsultaNota.GroupByBoxVisible = false;
            this.gridConsultaNota.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridConsultaNota.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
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
            this.gridConsultaNota.Location = new System.Drawing.Point(0, 266);
            this.gridConsultaNota.Name = "gridConsultaNota";
            this.gridConsultaNota.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsultaNota.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsultaNota.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsultaNota.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsultaNota.Size = new System.Drawing.Size(1007, 210);
            this.gridConsultaNota.TabIndex = 300;
            this.gridConsultaNota.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsultaNota.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsultaNota.UseGroupRowSelector = true;
            this.gridConsultaNota.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridConsultaNota.SelectionChanged += new System.EventHandler(this.gridConsultaNota_SelectionChanged);
            this.gridConsultaNota.DoubleClick += new System.EventHandler(this.gridConsultaNota_DoubleClick);
            this.gridConsultaNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsultaNota_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridFatura);
            this.panel1.Location = new System.Drawing.Point(2, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1002, 100);
            this.panel1.TabIndex = 313;
            // 
            // gridFatura
            // 
            this.gridFatura.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridFatura.AlternatingColors = true;
            this.gridFatura.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridFatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridFatura.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridFatura.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridFatura.GroupByBoxVisible = false;
            this.gridFatura.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridFatura.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            gridFatura_Layout_0.Description = "tes";
            gridFatura_Layout_0.IsCurrentLayout = true;
            gridFatura_Layout_0.Key = "Grid1";
            gridFatura_Layout_0.LayoutString = resources.GetString("gridFatura_Layout_0.LayoutString");
            this.gridFatura.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridFatura_Layout_0});
            this.gridFatura.Location = new System.Drawing.Point(3, 0);
            this.gridFatura.Name = "gridFatura";
            this.gridFatura.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridFatura.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridFatura.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridFatura.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridFatura.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridFatura.Size = new System.Drawing.Size(823, 97);
            this.gridFatura.TabIndex = 37;
            this.gridFatura.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridFatura.UseGroupRowSelector = true;
            this.gridFatura.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // frmPesquisaNFEntrada
            // 
            this.ClientSize = new System.Drawing.Size(1007, 476);
            this.Controls.Add(this.gridConsultaNota);
            this.Controls.Add(this.panelConfRecNF);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.barTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPesquisaNFEntrada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta Notas Entrada";
            this.Load += new System.EventHandler(this.frmPesquisaNotaEntrada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barTop)).EndInit();
            this.barTop.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            this.panelConfRecNF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtChaveNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaNota)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox chkAberto;
        private DevComponents.DotNetBar.Bar barTop;
        private DevComponents.DotNetBar.LabelX panelStatusBar;
        private DevComponents.DotNetBar.ButtonItem btnConsultarNota;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        public DevExpress.XtraEditors.TextEdit txtNomePessoa;
        public DevExpress.XtraEditors.DateEdit txtDataFinal;
        public System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtNumeroNota;
        public DevExpress.XtraEditors.DateEdit txtDataInicial;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public Janus.Windows.GridEX.GridEX gridConsultaNota;
        public DevExpress.XtraEditors.ButtonEdit txtChaveNFe;
        public System.Windows.Forms.Label SkinLabel30;
        public DevComponents.DotNetBar.ExpandablePanel panelConfRecNF;
        private System.Windows.Forms.ComboBox cmbConferida;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.GridEX gridFatura;
    }
}
