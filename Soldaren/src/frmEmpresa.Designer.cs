namespace Soldaren
{
    partial class frmEmpresa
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
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEmpresa_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridEXLayoutData_SelectedFormatStyle_BackgroundImage_reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpresa));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridEXLayoutData_SelectedInactiveFormatStyle_BackgroundImage_references_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlterar = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.cmbRegimeTrib = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbEmail = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInscrMun = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCidade = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNumCasa = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit();
            this.txtCnpj = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeFant = new DevExpress.XtraEditors.TextEdit();
            this.txtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.txtCep = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.txtInscEst = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel6 = new System.Windows.Forms.Label();
            this.SkinLabel23 = new System.Windows.Forms.Label();
            this.SkinLabel24 = new System.Windows.Forms.Label();
            this.SkinLabel26 = new System.Windows.Forms.Label();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.txtCodEmpresa = new DevExpress.XtraEditors.ButtonEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LblCodigoCliente = new System.Windows.Forms.Label();
            this.SkinLabel25 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridEmpresa = new Janus.Windows.GridEX.GridEX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.chkNReplic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblEmpresaAtu = new DevComponents.DotNetBar.LabelX();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.superTabControl2 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.checkBoxX32 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSalvarLogo = new DevComponents.DotNetBar.ButtonX();
            this.txtDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.Loja = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.SPED = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInscrMun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInscEst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).BeginInit();
            this.superTabControl2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).BeginInit();
            this.superTabControlPanel6.SuspendLayout();
            this.SuspendLayout();
            // bar3
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Controls.Add(this.txtPesquisaDados);
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnGravar,
            this.btnAlterar,
            this.btnConsultar});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(780, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 293;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            // txtPesquisaDados
            this.txtPesquisaDados.Border.Class = "TextBoxBorder";
            this.txtPesquisaDados.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPesquisaDados.Location = new System.Drawing.Point(396, 17);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new System.Drawing.Size(224, 23);
            this.txtPesquisaDados.TabIndex = 338;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(190)))), ((int)(((byte)(223)))));
            this.txtPesquisaDados.WatermarkText = "Informe o Código ou Descrição";
            this.txtPesquisaDados.TextChanged += new System.EventHandler(this.FiltrarDados);
            // btnNovo
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // btnGravar
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravarNovaEmpresa_Click);
            // btnAlterar
            this.btnAlterar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterar.Enabled = false;
            this.btnAlterar.Image = global::Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // btnConsultar
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(FiltrarDados);
            // controlContainerItem1
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // expandablePanel1
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.cmbRegimeTrib);
            this.expandablePanel1.Controls.Add(this.cmbEmail);
            this.expandablePanel1.Controls.Add(this.label2);
            this.expandablePanel1.Controls.Add(this.txtInscrMun);
            this.expandablePanel1.Controls.Add(this.label1);
            this.expandablePanel1.Controls.Add(this.panelEx4);
            this.expandablePanel1.Controls.Add(this.txtFax);
            this.expandablePanel1.Controls.Add(this.label9);
            this.expandablePanel1.Controls.Add(this.label8);
            this.expandablePanel1.Controls.Add(this.cmbCidade);
            this.expandablePanel1.Controls.Add(this.txtNumCasa);
            this.expandablePanel1.Controls.Add(this.label7);
            this.expandablePanel1.Controls.Add(this.txtBairro);
            this.expandablePanel1.Controls.Add(this.txtCnpj);
            this.expandablePanel1.Controls.Add(this.txtNomeFant);
            this.expandablePanel1.Controls.Add(this.txtRazaoSocial);
            this.expandablePanel1.Controls.Add(this.txtCep);
            this.expandablePanel1.Controls.Add(this.txtTelefone);
            this.expandablePanel1.Controls.Add(this.txtEndereco);
            this.expandablePanel1.Controls.Add(this.txtInscEst);
            this.expandablePanel1.Controls.Add(this.SkinLabel6);
            this.expandablePanel1.Controls.Add(this.SkinLabel23);
            this.expandablePanel1.Controls.Add(this.SkinLabel24);
            this.expandablePanel1.Controls.Add(this.SkinLabel26);
            this.expandablePanel1.Controls.Add(this.SkinLabel39);
            this.expandablePanel1.Controls.Add(this.txtCodEmpresa);
            this.expandablePanel1.Controls.Add(this.label5);
            this.expandablePanel1.Controls.Add(this.label6);
            this.expandablePanel1.Controls.Add(this.label4);
            this.expandablePanel1.Controls.Add(this.LblCodigoCliente);
            this.expandablePanel1.Controls.Add(this.SkinLabel25);
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 59);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(1011, 134);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 294;
            this.expandablePanel1.TitleHeight = 0;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Right;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Title Bar";
            // cmbRegimeTrib
            this.cmbRegimeTrib.DisplayMember = "Text";
            this.cmbRegimeTrib.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRegimeTrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegimeTrib.FormattingEnabled = true;
            this.cmbRegimeTrib.ItemHeight = 14;
            this.cmbRegimeTrib.Location = new System.Drawing.Point(277, 105);
            this.cmbRegimeTrib.Name = "cmbRegimeTrib";
            this.cmbRegimeTrib.Size = new System.Drawing.Size(226, 20);
            this.cmbRegimeTrib.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbRegimeTrib.TabIndex = 335;
            // cmbEmail
            this.cmbEmail.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbEmail.EnterMoveNextControl = true;
            this.cmbEmail.Location = new System.Drawing.Point(544, 105);
            this.cmbEmail.Name = "cmbEmail";
            this.cmbEmail.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbEmail.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbEmail.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEmail.Properties.Appearance.Options.UseForeColor = true;
            this.cmbEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmail.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Endereco", 100, "Endereço")});
            this.cmbEmail.Properties.NullText = "";
            this.cmbEmail.Properties.ShowFooter = false;
            this.cmbEmail.Properties.ShowHeader = false;
            this.cmbEmail.Properties.ShowPopupShadow = false;
            this.cmbEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbEmail.Size = new System.Drawing.Size(218, 20);
            this.cmbEmail.TabIndex = 14;
            this.cmbEmail.Tag = "NO";
            // label2
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(215, 108);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 334;
            this.label2.Text = "Regime Trib";
            // txtInscrMun
            this.txtInscrMun.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtInscrMun.EnterMoveNextControl = true;
            this.txtInscrMun.Location = new System.Drawing.Point(334, 59);
            this.txtInscrMun.Name = "txtInscrMun";
            this.txtInscrMun.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInscrMun.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInscrMun.Properties.Appearance.Options.UseBackColor = true;
            this.txtInscrMun.Properties.Appearance.Options.UseForeColor = true;
            this.txtInscrMun.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInscrMun.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInscrMun.Size = new System.Drawing.Size(89, 20);
            this.txtInscrMun.TabIndex = 5;
            // label1
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(285, 63);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(51, 15);
            this.label1.TabIndex = 332;
            this.label1.Text = "Insc.Mun";
            // panelEx4
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1011, 25);
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.MiddleLeft;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 330;
            this.panelEx4.Text = " Dados Cadastro";
            // txtFax
            this.txtFax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(44, 105);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.Appearance.Options.UseForeColor = true;
            this.txtFax.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFax.Size = new System.Drawing.Size(77, 20);
            this.txtFax.TabIndex = 11;
            // label9
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(7, 108);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(42, 17);
            this.label9.TabIndex = 304;
            this.label9.Text = "Nº Fax";
            // label8
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(514, 108);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(39, 15);
            this.label8.TabIndex = 302;
            this.label8.Text = "Email";
            // cmbCidade
            this.cmbCidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbCidade.EnterMoveNextControl = true;
            this.cmbCidade.Location = new System.Drawing.Point(334, 82);
            this.cmbCidade.Name = "cmbCidade";
            this.cmbCidade.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCidade.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCidade.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCidade.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodMunicipio", 40, "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", 100, "Nome")});
            this.cmbCidade.Properties.NullText = "";
            this.cmbCidade.Properties.ShowFooter = false;
            this.cmbCidade.Properties.ShowHeader = false;
            this.cmbCidade.Properties.ShowLines = false;
            this.cmbCidade.Properties.ShowPopupShadow = false;
            this.cmbCidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCidade.Size = new System.Drawing.Size(250, 20);
            this.cmbCidade.TabIndex = 9;
            this.cmbCidade.Tag = "NO";
            // txtNumCasa
            this.txtNumCasa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumCasa.EnterMoveNextControl = true;
            this.txtNumCasa.Location = new System.Drawing.Point(714, 58);
            this.txtNumCasa.Name = "txtNumCasa";
            this.txtNumCasa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumCasa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumCasa.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumCasa.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumCasa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumCasa.Size = new System.Drawing.Size(48, 20);
            this.txtNumCasa.TabIndex = 7;
            // label7
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(695, 63);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(21, 17);
            this.label7.TabIndex = 299;
            this.label7.Text = "Nº";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // txtBairro
            this.txtBairro.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBairro.EnterMoveNextControl = true;
            this.txtBairro.Location = new System.Drawing.Point(44, 82);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBairro.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBairro.Properties.Appearance.Options.UseBackColor = true;
            this.txtBairro.Properties.Appearance.Options.UseForeColor = true;
            this.txtBairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBairro.Size = new System.Drawing.Size(236, 20);
            this.txtBairro.TabIndex = 8;
            // txtCnpj
            this.txtCnpj.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCnpj.EditValue = "";
            this.txtCnpj.EnterMoveNextControl = true;
            this.txtCnpj.Location = new System.Drawing.Point(44, 59);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCnpj.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCnpj.Properties.Appearance.Options.UseBackColor = true;
            this.txtCnpj.Properties.Appearance.Options.UseForeColor = true;
            this.txtCnpj.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCnpj.Properties.MaxLength = 14;
            this.txtCnpj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCnpj.Size = new System.Drawing.Size(95, 20);
            this.txtCnpj.TabIndex = 3;
            // txtNomeFant
            this.txtNomeFant.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeFant.EnterMoveNextControl = true;
            this.txtNomeFant.Location = new System.Drawing.Point(575, 36);
            this.txtNomeFant.Name = "txtNomeFant";
            this.txtNomeFant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeFant.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomeFant.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeFant.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomeFant.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeFant.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomeFant.Size = new System.Drawing.Size(187, 20);
            this.txtNomeFant.TabIndex = 2;
            // txtRazaoSocial
            this.txtRazaoSocial.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRazaoSocial.EnterMoveNextControl = true;
            this.txtRazaoSocial.Location = new System.Drawing.Point(191, 36);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRazaoSocial.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRazaoSocial.Properties.Appearance.Options.UseBackColor = true;
            this.txtRazaoSocial.Properties.Appearance.Options.UseForeColor = true;
            this.txtRazaoSocial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazaoSocial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRazaoSocial.Size = new System.Drawing.Size(325, 20);
            this.txtRazaoSocial.TabIndex = 1;
            // txtCep
            this.txtCep.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCep.EnterMoveNextControl = true;
            this.txtCep.Location = new System.Drawing.Point(151, 105);
            this.txtCep.Name = "txtCep";
            this.txtCep.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCep.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCep.Properties.Appearance.Options.UseBackColor = true;
            this.txtCep.Properties.Appearance.Options.UseForeColor = true;
            this.txtCep.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCep.Size = new System.Drawing.Size(61, 20);
            this.txtCep.TabIndex = 12;
            // txtTelefone
            this.txtTelefone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTelefone.EnterMoveNextControl = true;
            this.txtTelefone.Location = new System.Drawing.Point(632, 82);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTelefone.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.txtTelefone.Properties.Appearance.Options.UseForeColor = true;
            this.txtTelefone.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTelefone.Size = new System.Drawing.Size(130, 20);
            this.txtTelefone.TabIndex = 10;
            // txtEndereco
            this.txtEndereco.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEndereco.EnterMoveNextControl = true;
            this.txtEndereco.Location = new System.Drawing.Point(479, 59);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEndereco.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEndereco.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndereco.Properties.Appearance.Options.UseForeColor = true;
            this.txtEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEndereco.Size = new System.Drawing.Size(215, 20);
            this.txtEndereco.TabIndex = 6;
            // txtInscEst
            this.txtInscEst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtInscEst.EnterMoveNextControl = true;
            this.txtInscEst.Location = new System.Drawing.Point(191, 59);
            this.txtInscEst.Name = "txtInscEst";
            this.txtInscEst.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInscEst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInscEst.Properties.Appearance.Options.UseBackColor = true;
            this.txtInscEst.Properties.Appearance.Options.UseForeColor = true;
            this.txtInscEst.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInscEst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInscEst.Size = new System.Drawing.Size(89, 20);
            this.txtInscEst.TabIndex = 4;
            // SkinLabel6
            this.SkinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel6.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel6.Location = new System.Drawing.Point(7, 63);
            this.SkinLabel6.Name = "SkinLabel6";
            this.SkinLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel6.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel6.TabIndex = 279;
            this.SkinLabel6.Text = "CNPJ";
            // SkinLabel23
            this.SkinLabel23.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel23.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel23.Location = new System.Drawing.Point(428, 63);
            this.SkinLabel23.Name = "SkinLabel23";
            this.SkinLabel23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel23.Size = new System.Drawing.Size(56, 17);
            this.SkinLabel23.TabIndex = 282;
            this.SkinLabel23.Text = "Endereço";
            // SkinLabel24
            this.SkinLabel24.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel24.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel24.Location = new System.Drawing.Point(7, 85);
            this.SkinLabel24.Name = "SkinLabel24";
            this.SkinLabel24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel24.Size = new System.Drawing.Size(34, 17);
            this.SkinLabel24.TabIndex = 283;
            this.SkinLabel24.Text = "Bairro";
            // SkinLabel26
            this.SkinLabel26.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel26.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel26.Location = new System.Drawing.Point(586, 85);
            this.SkinLabel26.Name = "SkinLabel26";
            this.SkinLabel26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel26.Size = new System.Drawing.Size(49, 17);
            this.SkinLabel26.TabIndex = 287;
            this.SkinLabel26.Text = "Telefone";
            // SkinLabel39
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(145, 39);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(49, 17);
            this.SkinLabel39.TabIndex = 292;
            this.SkinLabel39.Text = "R.Social";
            // txtCodEmpresa
            this.txtCodEmpresa.EditValue = "0";
            this.txtCodEmpresa.Enabled = false;
            this.txtCodEmpresa.EnterMoveNextControl = true;
            this.txtCodEmpresa.Location = new System.Drawing.Point(44, 36);
            this.txtCodEmpresa.Name = "txtCodEmpresa";
            this.txtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodEmpresa.Properties.DisplayFormat.FormatString = "n";
            this.txtCodEmpresa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCodEmpresa.Properties.Mask.EditMask = "f0";
            this.txtCodEmpresa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodEmpresa.Size = new System.Drawing.Size(95, 20);
            this.txtCodEmpresa.TabIndex = 0;
            this.txtCodEmpresa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // label5
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(145, 63);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(46, 15);
            this.label5.TabIndex = 295;
            this.label5.Text = "Insc.Est";
            // label6
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(520, 39);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.TabIndex = 297;
            this.label6.Text = "N.Fantasia";
            // label4
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(126, 108);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(29, 17);
            this.label4.TabIndex = 296;
            this.label4.Text = "CEP";
            // LblCodigoCliente
            this.LblCodigoCliente.BackColor = System.Drawing.Color.Transparent;
            this.LblCodigoCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.LblCodigoCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblCodigoCliente.Location = new System.Drawing.Point(7, 39);
            this.LblCodigoCliente.Name = "LblCodigoCliente";
            this.LblCodigoCliente.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblCodigoCliente.Size = new System.Drawing.Size(46, 17);
            this.LblCodigoCliente.TabIndex = 294;
            this.LblCodigoCliente.Text = "Código";
            // SkinLabel25
            this.SkinLabel25.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel25.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel25.Location = new System.Drawing.Point(286, 85);
            this.SkinLabel25.Name = "SkinLabel25";
            this.SkinLabel25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel25.Size = new System.Drawing.Size(51, 17);
            this.SkinLabel25.TabIndex = 285;
            this.SkinLabel25.Text = "N.Cidade";
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(3, 194);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1001, 25);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.MiddleLeft;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 332;
            this.panelEx1.Text = " Lista Empresas";
            // gridEmpresa
            this.gridEmpresa.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridEmpresa.AlternatingColors = true;
            this.gridEmpresa.BackColor = System.Drawing.Color.White;
            this.gridEmpresa.BlendColor = System.Drawing.Color.White;
            this.gridEmpresa.FocusStyle = Janus.Windows.GridEX.FocusStyle.Highlight;
            this.gridEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEmpresa.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridEmpresa.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridEmpresa.GroupByBoxVisible = false;
            this.gridEmpresa.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Glyph;
            this.gridEmpresa.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Simple;
            gridEmpresa_Layout_0.Description = "tes";
            gridEmpresa_Layout_0.IsCurrentLayout = true;
            gridEmpresa_Layout_0.Key = "Grid1";
            gridEXLayoutData_SelectedFormatStyle_BackgroundImage_reference_0.Instance = ((object)(resources.GetObject("gridEmpresa_Layout_0_Reference_0.Instance")));
            gridEXLayoutData_SelectedInactiveFormatStyle_BackgroundImage_references_1.Instance = ((object)(resources.GetObject("gridEmpresa_Layout_0_Reference_1.Instance")));
            gridEmpresa_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridEXLayoutData_SelectedFormatStyle_BackgroundImage_reference_0,
            gridEXLayoutData_SelectedInactiveFormatStyle_BackgroundImage_references_1});
            gridEmpresa_Layout_0.LayoutString = resources.GetString("gridEmpresa_Layout_0.LayoutString");
            this.gridEmpresa.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEmpresa_Layout_0});
            this.gridEmpresa.Location = new System.Drawing.Point(3, 221);
            this.gridEmpresa.Name = "gridEmpresa";
            this.gridEmpresa.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEmpresa.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridEmpresa.SelectedFormatStyle.BackgroundImage")));
            this.gridEmpresa.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridEmpresa.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridEmpresa.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridEmpresa.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridEmpresa.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridEmpresa.Size = new System.Drawing.Size(1003, 262);
            this.gridEmpresa.TabIndex = 15;
            this.gridEmpresa.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEmpresa.UseGroupRowSelector = true;
            this.gridEmpresa.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridEmpresa.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridEmpresa_RowDoubleClick);
            // superTabControl1
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(780, 512);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.superTabControl1.TabIndex = 10040;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "Metas";
            // superTabControlPanel1
            this.superTabControlPanel1.Controls.Add(this.bar3);
            this.superTabControlPanel1.Controls.Add(this.expandablePanel1);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Controls.Add(this.gridEmpresa);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(780, 487);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // superTabItem1
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Dados Cadastro";
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.bar1);
            this.superTabControlPanel2.Controls.Add(this.superTabControl2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(780, 487);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // bar1
            this.bar1.AccessibleDescription = "Navigation (bar3)";
            this.bar1.AccessibleName = "Navigation";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.Controls.Add(this.chkNReplic);
            this.bar1.Controls.Add(this.lblEmpresaAtu);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockLine = 1;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.controlContainerItem3,
            this.controlContainerItem4});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(780, 57);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 10026;
            this.bar1.TabStop = false;
            this.bar1.Text = "Navigation";
            // chkNReplic
            this.chkNReplic.AccessibleDescription = "W_BLOQREABCAIXA";
            this.chkNReplic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.chkNReplic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNReplic.Location = new System.Drawing.Point(93, 16);
            this.chkNReplic.Name = "chkNReplic";
            this.chkNReplic.Size = new System.Drawing.Size(254, 24);
            this.chkNReplic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNReplic.TabIndex = 10029;
            this.chkNReplic.Text = "Não replicar informação para todas as lojas";
            // lblEmpresaAtu
            this.lblEmpresaAtu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lblEmpresaAtu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresaAtu.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblEmpresaAtu.Location = new System.Drawing.Point(351, 16);
            this.lblEmpresaAtu.Name = "lblEmpresaAtu";
            this.lblEmpresaAtu.Size = new System.Drawing.Size(651, 23);
            this.lblEmpresaAtu.TabIndex = 10045;
            this.lblEmpresaAtu.Text = "Empresa Atual : ";
            // buttonItem2
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.GlobalName = "bForward";
            this.buttonItem2.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Gravar";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // controlContainerItem3
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.chkNReplic;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // controlContainerItem4
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.Control = this.lblEmpresaAtu;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // superTabControl2
            this.superTabControl2.ControlBox.CloseBox.Name = "";
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl2.ControlBox.MenuBox,
            this.superTabControl2.ControlBox.CloseBox});
            this.superTabControl2.Controls.Add(this.superTabControlPanel6);
            this.superTabControl2.Controls.Add(this.superTabControlPanel3);
            this.superTabControl2.Controls.Add(this.superTabControlPanel4);
            this.superTabControl2.Controls.Add(this.superTabControlPanel5);
            this.superTabControl2.Location = new System.Drawing.Point(2, 57);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.ReorderTabsEnabled = true;
            this.superTabControl2.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new System.Drawing.Size(778, 426);
            this.superTabControl2.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.superTabControl2.TabIndex = 10025;
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem3,
            this.superTabItem4,
            this.Loja,
            this.SPED});
            this.superTabControl2.Text = "superTabControl2";
            // superTabControlPanel3
            this.superTabControlPanel3.Controls.Add(this.checkBoxX21);
            this.superTabControlPanel3.Controls.Add(this.labelX6);
            this.superTabControlPanel3.Controls.Add(this.textBoxX4);
            this.superTabControlPanel3.Controls.Add(this.labelX5);
            this.superTabControlPanel3.Controls.Add(this.textBoxX3);
            this.superTabControlPanel3.Controls.Add(this.labelX4);
            this.superTabControlPanel3.Controls.Add(this.comboBoxEx2);
            this.superTabControlPanel3.Controls.Add(this.labelX3);
            this.superTabControlPanel3.Controls.Add(this.textBoxX2);
            this.superTabControlPanel3.Controls.Add(this.labelX2);
            this.superTabControlPanel3.Controls.Add(this.labelX1);
            this.superTabControlPanel3.Controls.Add(this.comboBoxEx1);
            this.superTabControlPanel3.Controls.Add(this.textBoxX1);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX7);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX6);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX5);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX4);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX3);
            this.superTabControlPanel3.Controls.Add(this.checkBoxX2);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(778, 401);
            this.superTabControlPanel3.TabIndex = 1;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // checkBoxX21
            this.checkBoxX21.AccessibleDescription = "W_BLOQEXIBCOMIS";
            this.checkBoxX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX21.Location = new System.Drawing.Point(11, 197);
            this.checkBoxX21.Name = "checkBoxX21";
            this.checkBoxX21.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX21.TabIndex = 10044;
            this.checkBoxX21.Text = "Oculta valor total da venda na comissão";
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(437, 223);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(223, 23);
            this.labelX6.TabIndex = 10043;
            this.labelX6.Text = "Máximo meses para data de validade";
            // textBoxX4
            this.textBoxX4.AccessibleDescription = "W_MesValidadeRecebimento";
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Location = new System.Drawing.Point(667, 226);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(63, 20);
            this.textBoxX4.TabIndex = 10042;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(437, 167);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(293, 23);
            this.labelX5.TabIndex = 10041;
            this.labelX5.Text = "Nome fantasia a ser impresso na etiqueta";
            // textBoxX3
            this.textBoxX3.AccessibleDescription = "W_NOMEIMPETIQ";
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(437, 197);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(293, 20);
            this.textBoxX3.TabIndex = 10040;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(437, 138);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(162, 23);
            this.labelX4.TabIndex = 10039;
            this.labelX4.Text = "Tipo de preço na etiqueta";
            // comboBoxEx2
            this.comboBoxEx2.AccessibleDescription = "W_TIPOPRCETQ";
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 14;
            this.comboBoxEx2.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.comboBoxEx2.Location = new System.Drawing.Point(605, 141);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(121, 20);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 10038;
            // comboItem3
            this.comboItem3.Text = "Promoçao e venda";
            // comboItem4
            this.comboItem4.Text = "So Venda";
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(437, 108);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(223, 23);
            this.labelX3.TabIndex = 10037;
            this.labelX3.Text = "Tamanho da descrição na linha da etiqueta";
            // textBoxX2
            this.textBoxX2.AccessibleDescription = "W_TAMETIQUETA";
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(667, 111);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(63, 20);
            this.textBoxX2.TabIndex = 10036;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(437, 78);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(162, 23);
            this.labelX2.TabIndex = 10035;
            this.labelX2.Text = "Modo de Impressão de etiqueta";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(437, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(293, 23);
            this.labelX1.TabIndex = 10034;
            this.labelX1.Text = "Grupos que aparecem na tela de prevenda do televendas";
            // comboBoxEx1
            this.comboBoxEx1.AccessibleDescription = "W_MODOIMPETIQUETA";
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 14;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.comboBoxEx1.Location = new System.Drawing.Point(605, 81);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(121, 20);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 10033;
            // comboItem1
            this.comboItem1.Text = "Relatório";
            // comboItem2
            this.comboItem2.Text = "Arquivo";
            // textBoxX1
            this.textBoxX1.AccessibleDescription = "W_GRUPODESTAQTELEVENDAS";
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(437, 47);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(293, 20);
            this.textBoxX1.TabIndex = 10032;
            // checkBoxX7
            this.checkBoxX7.AccessibleDescription = "W_BloqEntradaItensCanc";
            this.checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX7.Location = new System.Drawing.Point(11, 107);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX7.TabIndex = 10031;
            this.checkBoxX7.Text = "Bloqueia entrada de produtos cancelados";
            // checkBoxX6
            this.checkBoxX6.AccessibleDescription = "W_OBRASSINARLOG";
            this.checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX6.Location = new System.Drawing.Point(11, 137);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX6.TabIndex = 10030;
            this.checkBoxX6.Text = "Obriga a assinar os logs antes de fechar o caixa";
            // checkBoxX5
            this.checkBoxX5.AccessibleDescription = "W_BLOQALTFPCONV";
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.Location = new System.Drawing.Point(11, 47);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX5.TabIndex = 10029;
            this.checkBoxX5.Text = "Bloqueia a alteração de forma de pagamento convênio";
            // checkBoxX4
            this.checkBoxX4.AccessibleDescription = "W_BLOQREABCAIXA";
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.Location = new System.Drawing.Point(11, 77);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 10028;
            this.checkBoxX4.Text = "Bloqueia reabrir caixa";
            // checkBoxX3
            this.checkBoxX3.AccessibleDescription = "W_OCLBTNTRANS";
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.Location = new System.Drawing.Point(10, 167);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 10027;
            this.checkBoxX3.Text = "Replicar todos os clientes para a administração";
            // checkBoxX2
            this.checkBoxX2.AccessibleDescription = "W_BloqAlterarConvLoja";
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.Location = new System.Drawing.Point(11, 17);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 10026;
            this.checkBoxX2.Text = "Bloqueia a loja alterar/excluir dados de convênio";
            // superTabItem3
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "Geral";
            // superTabControlPanel4
            this.superTabControlPanel4.Controls.Add(this.checkBoxX32);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX20);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX16);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX17);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX18);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX15);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX14);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX13);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX12);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX11);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX10);
            this.superTabControlPanel4.Controls.Add(this.checkBoxX9);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(778, 401);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // checkBoxX32
            this.checkBoxX32.AccessibleDescription = "W_PERMZERARDESC";
            this.checkBoxX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX32.Location = new System.Drawing.Point(10, 317);
            this.checkBoxX32.Name = "checkBoxX32";
            this.checkBoxX32.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX32.TabIndex = 10038;
            this.checkBoxX32.Text = "Permite zerar descontos da prevenda";
            // checkBoxX20
            this.checkBoxX20.AccessibleDescription = "W_OCULTALOTECONTROLADO";
            this.checkBoxX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX20.Location = new System.Drawing.Point(10, 347);
            this.checkBoxX20.Name = "checkBoxX20";
            this.checkBoxX20.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX20.TabIndex = 10037;
            this.checkBoxX20.Text = "Ocultar lote de produtos controlados na venda";
            // checkBoxX16
            this.checkBoxX16.AccessibleDescription = "W_BUSCVENDEDORGERAL";
            this.checkBoxX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX16.Location = new System.Drawing.Point(10, 287);
            this.checkBoxX16.Name = "checkBoxX16";
            this.checkBoxX16.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX16.TabIndex = 10035;
            this.checkBoxX16.Text = "Exibir vendedores de todas as lojas";
            // checkBoxX17
            this.checkBoxX17.AccessibleDescription = "W_EXIBHISTCLI";
            this.checkBoxX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX17.Location = new System.Drawing.Point(10, 257);
            this.checkBoxX17.Name = "checkBoxX17";
            this.checkBoxX17.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX17.TabIndex = 10034;
            this.checkBoxX17.Text = "Exibir histórico do cliente na tela de prevenda";
            // checkBoxX18
            this.checkBoxX18.AccessibleDescription = "W_NCPROMPRCAD";
            this.checkBoxX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX18.Location = new System.Drawing.Point(10, 227);
            this.checkBoxX18.Name = "checkBoxX18";
            this.checkBoxX18.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX18.TabIndex = 10033;
            this.checkBoxX18.Text = "Não utiliza preço de promoção como base de calculo para comissão";
            // checkBoxX15
            this.checkBoxX15.AccessibleDescription = "W_OBLSELFPPREVENDA";
            this.checkBoxX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX15.Location = new System.Drawing.Point(10, 197);
            this.checkBoxX15.Name = "checkBoxX15";
            this.checkBoxX15.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX15.TabIndex = 10032;
            this.checkBoxX15.Text = "Obriga a selecionar as formas de pagamento no balcão";
            // checkBoxX14
            this.checkBoxX14.AccessibleDescription = "W_SENHANEGATIVO";
            this.checkBoxX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX14.Location = new System.Drawing.Point(10, 167);
            this.checkBoxX14.Name = "checkBoxX14";
            this.checkBoxX14.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX14.TabIndex = 10031;
            this.checkBoxX14.Text = "Solicita senha para venda de estoque negativo";
            // checkBoxX13
            this.checkBoxX13.AccessibleDescription = "W_BLOQVENDANEGATIVO";
            this.checkBoxX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX13.Location = new System.Drawing.Point(10, 137);
            this.checkBoxX13.Name = "checkBoxX13";
            this.checkBoxX13.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX13.TabIndex = 10030;
            this.checkBoxX13.Text = "Bloqueia venda estoque negativo";
            // checkBoxX12
            this.checkBoxX12.AccessibleDescription = "W_SENHAVENDAPBMFORA";
            this.checkBoxX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX12.Location = new System.Drawing.Point(10, 107);
            this.checkBoxX12.Name = "checkBoxX12";
            this.checkBoxX12.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX12.TabIndex = 10029;
            this.checkBoxX12.Text = "Pede senha quando produto de PBM e vendido por fora do PBM";
            // checkBoxX11
            this.checkBoxX11.AccessibleDescription = "W_JUSTFICARDESC";
            this.checkBoxX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX11.Location = new System.Drawing.Point(10, 77);
            this.checkBoxX11.Name = "checkBoxX11";
            this.checkBoxX11.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX11.TabIndex = 10028;
            this.checkBoxX11.Text = "Obriga a justificar desconto";
            // checkBoxX10
            this.checkBoxX10.AccessibleDescription = "W_PRECOACIMAVEND";
            this.checkBoxX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX10.Location = new System.Drawing.Point(10, 47);
            this.checkBoxX10.Name = "checkBoxX10";
            this.checkBoxX10.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX10.TabIndex = 10027;
            this.checkBoxX10.Text = "Permite preço acima do cadastrado";
            // checkBoxX9
            this.checkBoxX9.AccessibleDescription = "W_PRECOACIMAMAX";
            this.checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX9.Location = new System.Drawing.Point(10, 17);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.Size = new System.Drawing.Size(374, 24);
            this.checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX9.TabIndex = 10026;
            this.checkBoxX9.Text = "Permite preço acima do máximo";
            // superTabItem4
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "Venda";
            // superTabControlPanel5
            this.superTabControlPanel5.Controls.Add(this.checkBoxX1);
            this.superTabControlPanel5.Controls.Add(this.labelX7);
            this.superTabControlPanel5.Controls.Add(this.textBoxX5);
            this.superTabControlPanel5.Controls.Add(this.label3);
            this.superTabControlPanel5.Controls.Add(this.btnSalvarLogo);
            this.superTabControlPanel5.Controls.Add(this.txtDiretorio);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(778, 401);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.Loja;
            // checkBoxX1
            this.checkBoxX1.AccessibleDescription = "W_BloqAlterarConvLoja";
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Location = new System.Drawing.Point(13, 95);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(290, 24);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 10037;
            this.checkBoxX1.Text = "Esse local e o banco de replicação";
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(10, 39);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(293, 23);
            this.labelX7.TabIndex = 10036;
            this.labelX7.Text = "Endereço do servidor de estoque";
            // textBoxX5
            this.textBoxX5.AccessibleDescription = "W_EndServEstoque";
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Location = new System.Drawing.Point(10, 69);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(293, 20);
            this.textBoxX5.TabIndex = 10035;
            // label3
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(10, 16);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 10025;
            this.label3.Text = "LogoBalcao";
            // btnSalvarLogo
            this.btnSalvarLogo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSalvarLogo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSalvarLogo.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnSalvarLogo.Location = new System.Drawing.Point(239, 125);
            this.btnSalvarLogo.Name = "btnSalvarLogo";
            this.btnSalvarLogo.Size = new System.Drawing.Size(64, 18);
            this.btnSalvarLogo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSalvarLogo.TabIndex = 10027;
            this.btnSalvarLogo.Text = "Salvar";
            // txtDiretorio
            this.txtDiretorio.EditValue = "";
            this.txtDiretorio.Location = new System.Drawing.Point(82, 13);
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDiretorio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDiretorio.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDiretorio_Properties_ButtonClick);
            this.txtDiretorio.Size = new System.Drawing.Size(205, 20);
            this.txtDiretorio.TabIndex = 10026;
            // Loja
            this.Loja.AttachedControl = this.superTabControlPanel5;
            this.Loja.GlobalItem = false;
            this.Loja.Name = "Loja";
            this.Loja.Text = "Config";
            // superTabItem2
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Parametros";
            this.superTabItem2.Click += new System.EventHandler(this.superTabItem2_Click);
            // controlContainerItem2
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // SPED
            this.SPED.AttachedControl = this.superTabControlPanel6;
            this.SPED.GlobalItem = false;
            this.SPED.Name = "SPED";
            this.SPED.Text = "SPED";
            // superTabControlPanel6
            this.superTabControlPanel6.Controls.Add(this.labelX11);
            this.superTabControlPanel6.Controls.Add(this.textBoxX9);
            this.superTabControlPanel6.Controls.Add(this.labelX10);
            this.superTabControlPanel6.Controls.Add(this.textBoxX8);
            this.superTabControlPanel6.Controls.Add(this.labelX9);
            this.superTabControlPanel6.Controls.Add(this.textBoxX7);
            this.superTabControlPanel6.Controls.Add(this.labelX8);
            this.superTabControlPanel6.Controls.Add(this.textBoxX6);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(778, 401);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.SPED;
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(10, 15);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(223, 23);
            this.labelX8.TabIndex = 10045;
            this.labelX8.Text = "Versão Sped Fiscal";
            // textBoxX6
            this.textBoxX6.AccessibleDescription = "SpedFiscalVersaoLeiaute";
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX6.Location = new System.Drawing.Point(240, 18);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(63, 20);
            this.textBoxX6.TabIndex = 10044;
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(10, 44);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(223, 23);
            this.labelX9.TabIndex = 10047;
            this.labelX9.Text = "Versão Sped Contribuições";
            // textBoxX7
            this.textBoxX7.AccessibleDescription = "SpedContribVersaoLeiaute";
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX7.Location = new System.Drawing.Point(240, 47);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new System.Drawing.Size(63, 20);
            this.textBoxX7.TabIndex = 10046;
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(10, 73);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(223, 23);
            this.labelX10.TabIndex = 10049;
            this.labelX10.Text = "Centro de Custo Aluguel";
            // textBoxX8
            this.textBoxX8.AccessibleDescription = "CentroCustoAluguel";
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX8.Location = new System.Drawing.Point(240, 76);
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.Size = new System.Drawing.Size(63, 20);
            this.textBoxX8.TabIndex = 10048;
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(10, 102);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(223, 23);
            this.labelX11.TabIndex = 10051;
            this.labelX11.Text = "Centro de Custo Energia";
            // textBoxX9
            this.textBoxX9.AccessibleDescription = "CentroCustoEnergia";
            this.textBoxX9.Border.Class = "TextBoxBorder";
            this.textBoxX9.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX9.Location = new System.Drawing.Point(240, 105);
            this.textBoxX9.Name = "textBoxX9";
            this.textBoxX9.Size = new System.Drawing.Size(63, 20);
            this.textBoxX9.TabIndex = 10050;
            // frmEmpresa
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 512);
            this.Controls.Add(this.superTabControl1);
            this.EnableGlass = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmpresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Empresa";
            this.Load += new System.EventHandler(this.frmCadastroEmpresa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInscrMun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInscEst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).EndInit();
            this.superTabControlPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        public DevExpress.XtraEditors.TextEdit txtBairro;
        public DevExpress.XtraEditors.TextEdit txtCnpj;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label LblCodigoCliente;
        public DevExpress.XtraEditors.TextEdit txtNomeFant;
        public DevExpress.XtraEditors.TextEdit txtRazaoSocial;
        public DevExpress.XtraEditors.TextEdit txtCep;
        public DevExpress.XtraEditors.TextEdit txtTelefone;
        public DevExpress.XtraEditors.TextEdit txtEndereco;
        public DevExpress.XtraEditors.TextEdit txtInscEst;
        public System.Windows.Forms.Label SkinLabel6;
        public System.Windows.Forms.Label SkinLabel23;
        public System.Windows.Forms.Label SkinLabel24;
        public System.Windows.Forms.Label SkinLabel25;
        public System.Windows.Forms.Label SkinLabel26;
        public System.Windows.Forms.Label SkinLabel39;
        private DevExpress.XtraEditors.ButtonEdit txtCodEmpresa;
        public DevExpress.XtraEditors.TextEdit txtNumCasa;
        public System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit cmbCidade;
        public System.Windows.Forms.Label label8;
        public DevExpress.XtraEditors.TextEdit txtFax;
        public System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Janus.Windows.GridEX.GridEX gridEmpresa;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        public DevExpress.XtraEditors.TextEdit txtInscrMun;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cmbEmail;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRegimeTrib;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX32;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX18;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        public System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btnSalvarLogo;
        private DevExpress.XtraEditors.ButtonEdit txtDiretorio;
        private DevComponents.DotNetBar.SuperTabItem Loja;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX21;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelX lblEmpresaAtu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNReplic;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.SuperTabItem SPED;
    }
}
