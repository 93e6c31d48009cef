namespace Soldaren
{
    partial class frmVendedor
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
            Janus.Windows.GridEX.GridEXLayout dgMetaVen_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgMetaVen_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVendedor));
            Janus.Windows.Common.Layouts.JanusLayoutReference dgMetaVen_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout gridVendedor_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridVendedor_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridVendedor_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.expPanelCadastro = new DevComponents.DotNetBar.ExpandablePanel();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cmbStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGrupoMeta = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCodVendedor = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCpf = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeVendedor = new DevExpress.XtraEditors.TextEdit();
            this.cmbEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEmpresaOrigem = new System.Windows.Forms.Label();
            this.cmbGrupoVenda = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cmbTipoMeta = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgMetaVen = new Janus.Windows.GridEX.GridEX();
            this.txtMetaG2 = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMetaG1 = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.gridVendedor = new Janus.Windows.GridEX.GridEX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnCadLojaExcluir = new DevComponents.DotNetBar.ButtonX();
            this.btnCadLojaIncluir = new DevComponents.DotNetBar.ButtonX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterar = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            this.expPanelCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoMeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMetaVen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG1.Properties)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedor)).BeginInit();
            this.SuspendLayout();
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Controls.Add(this.txtPesquisaDados);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnGravar,
            this.btnAlterar,
            this.btnExcluir,
            this.btnConsultar,
            this.controlContainerItem2});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(696, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 293;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // 
            // txtPesquisaDados
            // 
            this.txtPesquisaDados.Border.Class = "TextBoxBorder";
            this.txtPesquisaDados.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPesquisaDados.Location = new System.Drawing.Point(476, 16);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new System.Drawing.Size(213, 23);
            this.txtPesquisaDados.TabIndex = 336;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(190)))), ((int)(((byte)(223)))));
            this.txtPesquisaDados.WatermarkText = "Informe o Nome ou Código";
            this.txtPesquisaDados.TextChanged += new System.EventHandler(this.FiltrarDados);
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.txtPesquisaDados;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // expPanelCadastro
            // 
            this.expPanelCadastro.CanvasColor = System.Drawing.SystemColors.Control;
            this.expPanelCadastro.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expPanelCadastro.Controls.Add(this.superTabControl1);
            this.expPanelCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.expPanelCadastro.Location = new System.Drawing.Point(0, 57);
            this.expPanelCadastro.Name = "expPanelCadastro";
            this.expPanelCadastro.Size = new System.Drawing.Size(696, 153);
            this.expPanelCadastro.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expPanelCadastro.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expPanelCadastro.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.expPanelCadastro.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.Style.GradientAngle = 90;
            this.expPanelCadastro.TabIndex = 299;
            this.expPanelCadastro.TitleHeight = 0;
            this.expPanelCadastro.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expPanelCadastro.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expPanelCadastro.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.expPanelCadastro.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expPanelCadastro.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expPanelCadastro.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expPanelCadastro.TitleStyle.GradientAngle = 90;
            this.expPanelCadastro.TitleText = "         Dados Cadastro";
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Location = new System.Drawing.Point(4, 6);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(685, 147);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 10039;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "Metas";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.cmbStatus);
            this.superTabControlPanel1.Controls.Add(this.label1);
            this.superTabControlPanel1.Controls.Add(this.cmbGrupoMeta);
            this.superTabControlPanel1.Controls.Add(this.label6);
            this.superTabControlPanel1.Controls.Add(this.txtCodVendedor);
            this.superTabControlPanel1.Controls.Add(this.txtCpf);
            this.superTabControlPanel1.Controls.Add(this.txtNomeVendedor);
            this.superTabControlPanel1.Controls.Add(this.cmbEmpresa);
            this.superTabControlPanel1.Controls.Add(this.lblEmpresaOrigem);
            this.superTabControlPanel1.Controls.Add(this.cmbGrupoVenda);
            this.superTabControlPanel1.Controls.Add(this.lblCodigo);
            this.superTabControlPanel1.Controls.Add(this.label7);
            this.superTabControlPanel1.Controls.Add(this.SkinLabel39);
            this.superTabControlPanel1.Controls.Add(this.label2);
            this.superTabControlPanel1.Controls.Add(this.txtSenha);
            this.superTabControlPanel1.Controls.Add(this.label3);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(685, 122);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // cmbStatus
            // 
            this.cmbStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbStatus.EnterMoveNextControl = true;
            this.cmbStatus.Location = new System.Drawing.Point(509, 65);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStatus.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStatus.Properties.Appearance.Options.UseBackColor = true;
            this.cmbStatus.Properties.Appearance.Options.UseForeColor = true;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.DropDownRows = 2;
            this.cmbStatus.Properties.NullText = "";
            this.cmbStatus.Properties.PopupFormMinSize = new System.Drawing.Size(27, 10);
            this.cmbStatus.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbStatus.Properties.ShowFooter = false;
            this.cmbStatus.Properties.ShowHeader = false;
            this.cmbStatus.Properties.ShowPopupShadow = false;
            this.cmbStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbStatus.Size = new System.Drawing.Size(80, 20);
            this.cmbStatus.TabIndex = 10042;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(469, 68);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 10041;
            this.label1.Text = "Status";
            // 
            // cmbGrupoMeta
            // 
            this.cmbGrupoMeta.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbGrupoMeta.EnterMoveNextControl = true;
            this.cmbGrupoMeta.Location = new System.Drawing.Point(307, 65);
            this.cmbGrupoMeta.Name = "cmbGrupoMeta";
            this.cmbGrupoMeta.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbGrupoMeta.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbGrupoMeta.Properties.Appearance.Options.UseBackColor = true;
            this.cmbGrupoMeta.Properties.Appearance.Options.UseForeColor = true;
            this.cmbGrupoMeta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupoMeta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodGrupoMeta", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 150, "Nome")});
            this.cmbGrupoMeta.Properties.DropDownRows = 4;
            this.cmbGrupoMeta.Properties.NullText = "";
            this.cmbGrupoMeta.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbGrupoMeta.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbGrupoMeta.Properties.PopupSizeable = false;
            this.cmbGrupoMeta.Properties.ShowFooter = false;
            this.cmbGrupoMeta.Properties.ShowHeader = false;
            this.cmbGrupoMeta.Properties.ShowPopupShadow = false;
            this.cmbGrupoMeta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGrupoMeta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbGrupoMeta.Size = new System.Drawing.Size(147, 20);
            this.cmbGrupoMeta.TabIndex = 10039;
            this.cmbGrupoMeta.Tag = "NO";
            this.cmbGrupoMeta.EditValueChanged += new System.EventHandler(this.cmbGrupoMeta_EditValueChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(234, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 17);
            this.label6.TabIndex = 10040;
            this.label6.Text = "Grupo Meta";
            // 
            // txtCodVendedor
            // 
            this.txtCodVendedor.EditValue = "";
            this.txtCodVendedor.Enabled = false;
            this.txtCodVendedor.EnterMoveNextControl = true;
            this.txtCodVendedor.Location = new System.Drawing.Point(509, 38);
            this.txtCodVendedor.Name = "txtCodVendedor";
            this.txtCodVendedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodVendedor.Properties.MaxLength = 5;
            this.txtCodVendedor.Size = new System.Drawing.Size(60, 20);
            this.txtCodVendedor.TabIndex = 5;
            // 
            // txtCpf
            // 
            this.txtCpf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCpf.EnterMoveNextControl = true;
            this.txtCpf.Location = new System.Drawing.Point(71, 39);
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCpf.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCpf.Properties.Appearance.Options.UseBackColor = true;
            this.txtCpf.Properties.Appearance.Options.UseForeColor = true;
            this.txtCpf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCpf.Properties.MaxLength = 11;
            this.txtCpf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCpf.Size = new System.Drawing.Size(162, 20);
            this.txtCpf.TabIndex = 3;
            this.txtCpf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // txtNomeVendedor
            // 
            this.txtNomeVendedor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeVendedor.EnterMoveNextControl = true;
            this.txtNomeVendedor.Location = new System.Drawing.Point(272, 12);
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeVendedor.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomeVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeVendedor.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomeVendedor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeVendedor.Properties.MaxLength = 30;
            this.txtNomeVendedor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomeVendedor.Size = new System.Drawing.Size(328, 20);
            this.txtNomeVendedor.TabIndex = 1;
            this.txtNomeVendedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbEmpresa.EnterMoveNextControl = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(50, 12);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbEmpresa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEmpresa.Properties.Appearance.Options.UseForeColor = true;
            this.cmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFant", 100, "Nome")});
            this.cmbEmpresa.Properties.DropDownRows = 4;
            this.cmbEmpresa.Properties.NullText = "";
            this.cmbEmpresa.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbEmpresa.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbEmpresa.Properties.PopupSizeable = false;
            this.cmbEmpresa.Properties.ShowFooter = false;
            this.cmbEmpresa.Properties.ShowHeader = false;
            this.cmbEmpresa.Properties.ShowPopupShadow = false;
            this.cmbEmpresa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbEmpresa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbEmpresa.Size = new System.Drawing.Size(183, 20);
            this.cmbEmpresa.TabIndex = 0;
            this.cmbEmpresa.Tag = "NO";
            // 
            // lblEmpresaOrigem
            // 
            this.lblEmpresaOrigem.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresaOrigem.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresaOrigem.Location = new System.Drawing.Point(4, 15);
            this.lblEmpresaOrigem.Name = "lblEmpresaOrigem";
            this.lblEmpresaOrigem.Size = new System.Drawing.Size(52, 21);
            this.lblEmpresaOrigem.TabIndex = 10024;
            this.lblEmpresaOrigem.Text = "Empresa";
            // 
            // cmbGrupoVenda
            // 
            this.cmbGrupoVenda.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbGrupoVenda.EnterMoveNextControl = true;
            this.cmbGrupoVenda.Location = new System.Drawing.Point(71, 65);
            this.cmbGrupoVenda.Name = "cmbGrupoVenda";
            this.cmbGrupoVenda.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbGrupoVenda.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbGrupoVenda.Properties.Appearance.Options.UseBackColor = true;
            this.cmbGrupoVenda.Properties.Appearance.Options.UseForeColor = true;
            this.cmbGrupoVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupoVenda.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodGrupoMeta", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 150, "Nome")});
            this.cmbGrupoVenda.Properties.DropDownRows = 4;
            this.cmbGrupoVenda.Properties.NullText = "";
            this.cmbGrupoVenda.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbGrupoVenda.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbGrupoVenda.Properties.PopupSizeable = false;
            this.cmbGrupoVenda.Properties.ShowFooter = false;
            this.cmbGrupoVenda.Properties.ShowHeader = false;
            this.cmbGrupoVenda.Properties.ShowPopupShadow = false;
            this.cmbGrupoVenda.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGrupoVenda.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbGrupoVenda.Size = new System.Drawing.Size(162, 20);
            this.cmbGrupoVenda.TabIndex = 10037;
            this.cmbGrupoVenda.Tag = "NO";
            // 
            // lblCodigo
            // 
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCodigo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCodigo.Location = new System.Drawing.Point(469, 41);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCodigo.Size = new System.Drawing.Size(46, 17);
            this.lblCodigo.TabIndex = 294;
            this.lblCodigo.Text = "C.Vend";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(4, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 17);
            this.label7.TabIndex = 10038;
            this.label7.Text = "Grp. Venda";
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(239, 15);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(47, 17);
            this.SkinLabel39.TabIndex = 292;
            this.SkinLabel39.Text = "Nome";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 42);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(42, 17);
            this.label2.TabIndex = 10028;
            this.label2.Text = "CPF";
            // 
            // txtSenha
            // 
            this.txtSenha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSenha.EnterMoveNextControl = true;
            this.txtSenha.Location = new System.Drawing.Point(272, 39);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSenha.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSenha.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenha.Properties.Appearance.Options.UseForeColor = true;
            this.txtSenha.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Properties.MaxLength = 20;
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSenha.Size = new System.Drawing.Size(182, 20);
            this.txtSenha.TabIndex = 4;
            this.txtSenha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(234, 42);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(38, 17);
            this.label3.TabIndex = 10030;
            this.label3.Text = "Senha";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Dados Cadastro";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.cmbTipoMeta);
            this.superTabControlPanel2.Controls.Add(this.panel1);
            this.superTabControlPanel2.Controls.Add(this.btnCadLojaExcluir);
            this.superTabControlPanel2.Controls.Add(this.btnCadLojaIncluir);
            this.superTabControlPanel2.Controls.Add(this.txtMetaG2);
            this.superTabControlPanel2.Controls.Add(this.label5);
            this.superTabControlPanel2.Controls.Add(this.txtMetaG1);
            this.superTabControlPanel2.Controls.Add(this.label8);
            this.superTabControlPanel2.Controls.Add(this.label4);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(685, 147);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // cmbTipoMeta
            // 
            this.cmbTipoMeta.FormattingEnabled = true;
            this.cmbTipoMeta.Location = new System.Drawing.Point(36, 15);
            this.cmbTipoMeta.Name = "cmbTipoMeta";
            this.cmbTipoMeta.Size = new System.Drawing.Size(74, 21);
            this.cmbTipoMeta.TabIndex = 10050;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgMetaVen);
            this.panel1.Location = new System.Drawing.Point(0, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(491, 80);
            this.panel1.TabIndex = 10049;
            // 
            // dgMetaVen
            // 
            this.dgMetaVen.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgMetaVen.AlternatingColors = true;
            this.dgMetaVen.BackColor = System.Drawing.Color.White;
            this.dgMetaVen.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.dgMetaVen.CardWidth = 200;
            this.dgMetaVen.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.dgMetaVen.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgMetaVen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMetaVen.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgMetaVen.ExpandableCards = false;
            this.dgMetaVen.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dgMetaVen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgMetaVen.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgMetaVen.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dgMetaVen.GroupByBoxVisible = false;
            this.dgMetaVen.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.dgMetaVen.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            dgMetaVen_Layout_0.Description = "tes";
            dgMetaVen_Layout_0.IsCurrentLayout = true;
            dgMetaVen_Layout_0.Key = "Grid1";
            dgMetaVen_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgMetaVen_Layout_0_Reference_0.Instance")));
            dgMetaVen_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgMetaVen_Layout_0_Reference_1.Instance")));
            dgMetaVen_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgMetaVen_Layout_0_Reference_0,
            dgMetaVen_Layout_0_Reference_1});
            dgMetaVen_Layout_0.LayoutString = resources.GetString("dgMetaVen_Layout_0.LayoutString");
            this.dgMetaVen.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgMetaVen_Layout_0});
            this.dgMetaVen.Location = new System.Drawing.Point(0, 0);
            this.dgMetaVen.Name = "dgMetaVen";
            this.dgMetaVen.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgMetaVen.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgMetaVen.SelectedFormatStyle.BackgroundImage")));
            this.dgMetaVen.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgMetaVen.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgMetaVen.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgMetaVen.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dgMetaVen.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgMetaVen.Size = new System.Drawing.Size(491, 80);
            this.dgMetaVen.TabIndex = 334;
            this.dgMetaVen.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgMetaVen.UseGroupRowSelector = true;
            this.dgMetaVen.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtMetaG2
            // 
            this.txtMetaG2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMetaG2.EnterMoveNextControl = true;
            this.txtMetaG2.Location = new System.Drawing.Point(307, 15);
            this.txtMetaG2.Name = "txtMetaG2";
            this.txtMetaG2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMetaG2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMetaG2.Properties.Appearance.Options.UseBackColor = true;
            this.txtMetaG2.Properties.Appearance.Options.UseForeColor = true;
            this.txtMetaG2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMetaG2.Properties.MaxLength = 30;
            this.txtMetaG2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMetaG2.Size = new System.Drawing.Size(88, 20);
            this.txtMetaG2.TabIndex = 10046;
            this.txtMetaG2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(251, 18);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(50, 17);
            this.label5.TabIndex = 10045;
            this.label5.Text = "Meta G2";
            // 
            // txtMetaG1
            // 
            this.txtMetaG1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMetaG1.EnterMoveNextControl = true;
            this.txtMetaG1.Location = new System.Drawing.Point(169, 15);
            this.txtMetaG1.Name = "txtMetaG1";
            this.txtMetaG1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMetaG1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMetaG1.Properties.Appearance.Options.UseBackColor = true;
            this.txtMetaG1.Properties.Appearance.Options.UseForeColor = true;
            this.txtMetaG1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMetaG1.Properties.MaxLength = 30;
            this.txtMetaG1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMetaG1.Size = new System.Drawing.Size(76, 20);
            this.txtMetaG1.TabIndex = 10044;
            this.txtMetaG1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(116, 18);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(50, 17);
            this.label8.TabIndex = 10043;
            this.label8.Text = "Meta G1";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(8, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 17);
            this.label4.TabIndex = 10039;
            this.label4.Text = "Tipo";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Metas";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 210);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(696, 25);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 331;
            this.panelEx1.Text = " Lista Vendedores";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 420);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(696, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 332;
            // 
            // gridVendedor
            // 
            this.gridVendedor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridVendedor.AlternatingColors = true;
            this.gridVendedor.BackColor = System.Drawing.Color.White;
            this.gridVendedor.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsOnly;
            this.gridVendedor.CardWidth = 200;
            this.gridVendedor.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.gridVendedor.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVendedor.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridVendedor.ExpandableCards = false;
            this.gridVendedor.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridVendedor.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridVendedor.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridVendedor.GroupByBoxVisible = false;
            this.gridVendedor.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridVendedor.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            gridVendedor_Layout_0.Description = "tes";
            gridVendedor_Layout_0.IsCurrentLayout = true;
            gridVendedor_Layout_0.Key = "Grid1";
            gridVendedor_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridVendedor_Layout_0_Reference_0.Instance")));
            gridVendedor_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridVendedor_Layout_0_Reference_1.Instance")));
            gridVendedor_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridVendedor_Layout_0_Reference_0,
            gridVendedor_Layout_0_Reference_1});
            gridVendedor_Layout_0.LayoutString = resources.GetString("gridVendedor_Layout_0.LayoutString");
            this.gridVendedor.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridVendedor_Layout_0});
            this.gridVendedor.Location = new System.Drawing.Point(0, 235);
            this.gridVendedor.Name = "gridVendedor";
            this.gridVendedor.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridVendedor.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridVendedor.SelectedFormatStyle.BackgroundImage")));
            this.gridVendedor.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridVendedor.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridVendedor.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridVendedor.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridVendedor.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridVendedor.Size = new System.Drawing.Size(696, 185);
            this.gridVendedor.TabIndex = 333;
            this.gridVendedor.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridVendedor.UseGroupRowSelector = true;
            this.gridVendedor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridVendedor.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridVendedor_RowDoubleClick);
            this.gridVendedor.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridVendedor_FormattingRow);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            this.labelX1.Location = new System.Drawing.Point(6, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(315, 20);
            this.labelX1.TabIndex = 10016;
            this.labelX1.Text = "Para alterar um Item dê dois cliques no item no Grid acima.";
            // 
            // btnCadLojaExcluir
            // 
            this.btnCadLojaExcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadLojaExcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadLojaExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLojaExcluir.Image")));
            this.btnCadLojaExcluir.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCadLojaExcluir.Location = new System.Drawing.Point(450, 14);
            this.btnCadLojaExcluir.Name = "btnCadLojaExcluir";
            this.btnCadLojaExcluir.Size = new System.Drawing.Size(33, 22);
            this.btnCadLojaExcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCadLojaExcluir.TabIndex = 10048;
            this.btnCadLojaExcluir.Click += new System.EventHandler(this.btnCadLojaExcluir_Click);
            // 
            // btnCadLojaIncluir
            // 
            this.btnCadLojaIncluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadLojaIncluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadLojaIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLojaIncluir.Image")));
            this.btnCadLojaIncluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnCadLojaIncluir.Location = new System.Drawing.Point(411, 14);
            this.btnCadLojaIncluir.Name = "btnCadLojaIncluir";
            this.btnCadLojaIncluir.Size = new System.Drawing.Size(33, 22);
            this.btnCadLojaIncluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCadLojaIncluir.TabIndex = 10047;
            this.btnCadLojaIncluir.Click += new System.EventHandler(this.btnCadLojaIncluir_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterar.Enabled = false;
            this.btnAlterar.Image = global::Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.Image = global::Soldaren.Properties.Resources.Symbol_DeleteVST;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.FiltrarDados);
            // 
            // frmVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 447);
            this.Controls.Add(this.gridVendedor);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.expPanelCadastro);
            this.Controls.Add(this.bar3);
            this.EnableGlass = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVendedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Vendedor";
            this.Load += new System.EventHandler(this.frmVendedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.expPanelCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoMeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupoVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMetaVen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMetaG1.Properties)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedor)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ExpandablePanel expPanelCadastro;
        private DevExpress.XtraEditors.ButtonEdit txtCodVendedor;
        public DevExpress.XtraEditors.TextEdit txtNomeVendedor;
        public System.Windows.Forms.Label SkinLabel39;
        public System.Windows.Forms.Label lblCodigo;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Janus.Windows.GridEX.GridEX gridVendedor;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraEditors.LookUpEdit cmbEmpresa;
        private System.Windows.Forms.Label lblEmpresaOrigem;
        public DevExpress.XtraEditors.TextEdit txtCpf;
        public System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtSenha;
        public System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevExpress.XtraEditors.LookUpEdit cmbGrupoVenda;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        public DevExpress.XtraEditors.TextEdit txtMetaG2;
        public System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit txtMetaG1;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.GridEX dgMetaVen;
        private DevComponents.DotNetBar.ButtonX btnCadLojaExcluir;
        private DevComponents.DotNetBar.ButtonX btnCadLojaIncluir;
        private System.Windows.Forms.ComboBox cmbTipoMeta;
        private DevExpress.XtraEditors.LookUpEdit cmbGrupoMeta;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cmbStatus;
    }
}
