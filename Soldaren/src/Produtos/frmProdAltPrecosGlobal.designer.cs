using DevExpress.XtraEditors;
using Distribuidoras;
namespace Soldaren.Produtos
{
    partial class frmProdAltPrecosGlobal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdAltPrecosGlobal));
            Janus.Windows.GridEX.GridEXLayout gridConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column7.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column9.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_2 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column11.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_3 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column16.CellStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_4 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_5 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.lblStatusGravacao = new DevComponents.DotNetBar.LabelX();
            this.btnAlterarPrecos = new DevComponents.DotNetBar.ButtonItem();
            this.cmbAlterPrecos = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.txtMargem = new DevComponents.DotNetBar.TextBoxItem();
            this.btnFiltrarItens = new DevComponents.DotNetBar.ButtonItem();
            this.cmbFiltros = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnSelecionarTudo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.btnGrupoPreco = new DevComponents.DotNetBar.ButtonItem();
            this.btnDetalhar = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelDadosNF = new DevComponents.DotNetBar.PanelEx();
            this.cmbEscFil = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.pnData = new System.Windows.Forms.Panel();
            this.btnGData = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.DtDataFim = new System.Windows.Forms.DateTimePicker();
            this.DtDataIni = new System.Windows.Forms.DateTimePicker();
            this.cmbTipoPreco = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtDataNF = new DevExpress.XtraEditors.TextEdit();
            this.txtNumNF = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel29 = new System.Windows.Forms.Label();
            this.txtFornNome = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtChaveNFe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.gridConsulta = new Janus.Windows.GridEX.GridEX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            this.panelDadosNF.SuspendLayout();
            this.pnData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // controlContainerItem1
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // barMenu
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Controls.Add(this.lblStatusGravacao);
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAlterarPrecos,
            this.cmbAlterPrecos,
            this.txtMargem,
            this.btnFiltrarItens,
            this.cmbFiltros,
            this.btnSelecionarTudo,
            this.btnGravar,
            this.btnGrupoPreco,
            this.btnDetalhar});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1220, 57);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barMenu.TabIndex = 337;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // lblStatusGravacao
            this.lblStatusGravacao.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusGravacao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatusGravacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStatusGravacao.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGravacao.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblStatusGravacao.Location = new System.Drawing.Point(1210, 0);
            this.lblStatusGravacao.Name = "lblStatusGravacao";
            this.lblStatusGravacao.Size = new System.Drawing.Size(10, 57);
            this.lblStatusGravacao.TabIndex = 10000;
            this.lblStatusGravacao.TextAlignment = System.Drawing.StringAlignment.Far;
            // btnAlterarPrecos
            this.btnAlterarPrecos.BeginGroup = true;
            this.btnAlterarPrecos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterarPrecos.Image = global::Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterarPrecos.Name = "btnAlterarPrecos";
            this.btnAlterarPrecos.Text = "Alterar \r\nPreços";
            this.btnAlterarPrecos.Click += new System.EventHandler(this.btnAlterarPrecos_Click);
            // cmbAlterPrecos
            this.cmbAlterPrecos.ComboBoxEx.DisplayMember = "Text";
            this.cmbAlterPrecos.ComboBoxEx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAlterPrecos.ComboBoxEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlterPrecos.ComboBoxEx.ItemHeight = 14;
            this.cmbAlterPrecos.ComboWidth = 135;
            this.cmbAlterPrecos.DropDownHeight = 106;
            this.cmbAlterPrecos.ItemHeight = 17;
            this.cmbAlterPrecos.Items.AddRange(new object[] {
            this.comboItem1});
            this.cmbAlterPrecos.Name = "cmbAlterPrecos";
            this.cmbAlterPrecos.SelectedIndexChanged += new System.EventHandler(this.cmbAlterPrecos_SelectedIndexChanged);
            // comboItem1
            this.comboItem1.Text = "comboItem1";
            // txtMargem
            this.txtMargem.Name = "txtMargem";
            this.txtMargem.TextBoxWidth = 60;
            this.txtMargem.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtMargem.WatermarkText = "Margem";
            // btnFiltrarItens
            this.btnFiltrarItens.BeginGroup = true;
            this.btnFiltrarItens.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFiltrarItens.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrarItens.Image")));
            this.btnFiltrarItens.Name = "btnFiltrarItens";
            this.btnFiltrarItens.Text = "Filtrar \r\nItens";
            this.btnFiltrarItens.Click += new System.EventHandler(this.btnFiltrarItens_Click);
            // cmbFiltros
            this.cmbFiltros.ComboBoxEx.DisplayMember = "Text";
            this.cmbFiltros.ComboBoxEx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFiltros.ComboBoxEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiltros.ComboBoxEx.ItemHeight = 14;
            this.cmbFiltros.ComboWidth = 135;
            this.cmbFiltros.DropDownHeight = 106;
            this.cmbFiltros.ItemHeight = 17;
            this.cmbFiltros.Name = "cmbFiltros";
            // btnSelecionarTudo
            this.btnSelecionarTudo.BeginGroup = true;
            this.btnSelecionarTudo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSelecionarTudo.Image = global::Soldaren.Properties.Resources.SelectAll;
            this.btnSelecionarTudo.Name = "btnSelecionarTudo";
            this.btnSelecionarTudo.Text = "Selecionar \r\nTudo";
            this.btnSelecionarTudo.Click += new System.EventHandler(this.btnSelecionarTudo_Click);
            // btnGravar
            this.btnGravar.BeginGroup = true;
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.Image = ((System.Drawing.Image)(resources.GetObject("btnGravar.Image")));
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar \r\nAlteração";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // btnGrupoPreco
            this.btnGrupoPreco.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGrupoPreco.Image = global::Soldaren.Properties.Resources.Fatura;
            this.btnGrupoPreco.Name = "btnGrupoPreco";
            this.btnGrupoPreco.Text = "Grupo Preço";
            this.btnGrupoPreco.Click += new System.EventHandler(this.btnGrupoPreco_Click);
            // btnDetalhar
            this.btnDetalhar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDetalhar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.Visible = false;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // controlContainerItem3
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // panelDadosNF
            this.panelDadosNF.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDadosNF.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDadosNF.Controls.Add(this.cmbEscFil);
            this.panelDadosNF.Controls.Add(this.pnData);
            this.panelDadosNF.Controls.Add(this.cmbTipoPreco);
            this.panelDadosNF.Controls.Add(this.txtDataNF);
            this.panelDadosNF.Controls.Add(this.txtNumNF);
            this.panelDadosNF.Controls.Add(this.SkinLabel29);
            this.panelDadosNF.Controls.Add(this.txtFornNome);
            this.panelDadosNF.Controls.Add(this.label6);
            this.panelDadosNF.Controls.Add(this.txtChaveNFe);
            this.panelDadosNF.Controls.Add(this.labelX2);
            this.panelDadosNF.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDadosNF.Location = new System.Drawing.Point(0, 57);
            this.panelDadosNF.Name = "panelDadosNF";
            this.panelDadosNF.Size = new System.Drawing.Size(1220, 30);
            this.panelDadosNF.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDadosNF.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDadosNF.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDadosNF.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDadosNF.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDadosNF.Style.GradientAngle = 90;
            this.panelDadosNF.TabIndex = 338;
            // cmbEscFil
            this.cmbEscFil.DisplayMember = "Text";
            this.cmbEscFil.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEscFil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEscFil.FormattingEnabled = true;
            this.cmbEscFil.ItemHeight = 14;
            this.cmbEscFil.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3});
            this.cmbEscFil.Location = new System.Drawing.Point(165, 6);
            this.cmbEscFil.Name = "cmbEscFil";
            this.cmbEscFil.Size = new System.Drawing.Size(89, 20);
            this.cmbEscFil.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbEscFil.TabIndex = 340;
            this.cmbEscFil.SelectedIndexChanged += new System.EventHandler(this.cmbEscFil_SelectedIndexChanged);
            // comboItem2
            this.comboItem2.Text = "ChaveNFE";
            // comboItem3
            this.comboItem3.Text = "Data";
            // pnData
            this.pnData.Controls.Add(this.btnGData);
            this.pnData.Controls.Add(this.labelX1);
            this.pnData.Controls.Add(this.DtDataFim);
            this.pnData.Controls.Add(this.DtDataIni);
            this.pnData.Location = new System.Drawing.Point(260, 4);
            this.pnData.Name = "pnData";
            this.pnData.Size = new System.Drawing.Size(305, 24);
            this.pnData.TabIndex = 10029;
            this.pnData.Visible = false;
            // btnGData
            this.btnGData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGData.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(69)))), ((int)(((byte)(118)))));
            this.btnGData.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(123)))), ((int)(((byte)(192)))));
            this.btnGData.BackgroundStyle.BackColorGradientAngle = 90;
            this.btnGData.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnGData.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(66)))), ((int)(((byte)(109)))));
            this.btnGData.BackgroundStyle.BorderBottomWidth = 1;
            this.btnGData.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(66)))), ((int)(((byte)(109)))));
            this.btnGData.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnGData.BackgroundStyle.BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(66)))), ((int)(((byte)(109)))));
            this.btnGData.BackgroundStyle.BorderLeftWidth = 1;
            this.btnGData.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnGData.BackgroundStyle.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(66)))), ((int)(((byte)(109)))));
            this.btnGData.BackgroundStyle.BorderRightWidth = 1;
            this.btnGData.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.btnGData.BackgroundStyle.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(66)))), ((int)(((byte)(109)))));
            this.btnGData.BackgroundStyle.BorderTopWidth = 1;
            this.btnGData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.btnGData.BackgroundStyle.TextColor = System.Drawing.Color.White;
            this.btnGData.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnGData.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnGData.Location = new System.Drawing.Point(230, 2);
            this.btnGData.Name = "btnGData";
            this.btnGData.Size = new System.Drawing.Size(67, 19);
            this.btnGData.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnGData.TabIndex = 341;
            this.btnGData.Text = "Gerar";
            this.btnGData.Click += new System.EventHandler(this.btnGData_Click);
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(98, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(26, 18);
            this.labelX1.TabIndex = 340;
            this.labelX1.Text = "até";
            // DtDataFim
            this.DtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtDataFim.Location = new System.Drawing.Point(130, 2);
            this.DtDataFim.Name = "DtDataFim";
            this.DtDataFim.Size = new System.Drawing.Size(89, 20);
            this.DtDataFim.TabIndex = 1;
            // DtDataIni
            this.DtDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtDataIni.Location = new System.Drawing.Point(3, 2);
            this.DtDataIni.Name = "DtDataIni";
            this.DtDataIni.Size = new System.Drawing.Size(89, 20);
            this.DtDataIni.TabIndex = 0;
            // cmbTipoPreco
            this.cmbTipoPreco.DisplayMember = "Text";
            this.cmbTipoPreco.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTipoPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPreco.FormattingEnabled = true;
            this.cmbTipoPreco.ItemHeight = 14;
            this.cmbTipoPreco.Location = new System.Drawing.Point(62, 7);
            this.cmbTipoPreco.Name = "cmbTipoPreco";
            this.cmbTipoPreco.Size = new System.Drawing.Size(97, 20);
            this.cmbTipoPreco.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTipoPreco.TabIndex = 338;
            this.cmbTipoPreco.SelectedIndexChanged += new System.EventHandler(this.cmbTipoPreco_SelectedIndexChanged);
            // txtDataNF
            this.txtDataNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDataNF.EditValue = "";
            this.txtDataNF.Enabled = false;
            this.txtDataNF.EnterMoveNextControl = true;
            this.txtDataNF.Location = new System.Drawing.Point(1064, 7);
            this.txtDataNF.Name = "txtDataNF";
            this.txtDataNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDataNF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDataNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtDataNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtDataNF.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDataNF.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDataNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDataNF.Size = new System.Drawing.Size(118, 20);
            this.txtDataNF.TabIndex = 337;
            // txtNumNF
            this.txtNumNF.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumNF.EditValue = "0";
            this.txtNumNF.Enabled = false;
            this.txtNumNF.EnterMoveNextControl = true;
            this.txtNumNF.Location = new System.Drawing.Point(943, 8);
            this.txtNumNF.Name = "txtNumNF";
            this.txtNumNF.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumNF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNumNF.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumNF.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumNF.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtNumNF.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNumNF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumNF.Size = new System.Drawing.Size(73, 20);
            this.txtNumNF.TabIndex = 335;
            // SkinLabel29
            this.SkinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel29.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel29.Location = new System.Drawing.Point(908, 11);
            this.SkinLabel29.Name = "SkinLabel29";
            this.SkinLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel29.Size = new System.Drawing.Size(45, 15);
            this.SkinLabel29.TabIndex = 336;
            this.SkinLabel29.Text = "Nº NF";
            // txtFornNome
            this.txtFornNome.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFornNome.Enabled = false;
            this.txtFornNome.Location = new System.Drawing.Point(634, 9);
            this.txtFornNome.Name = "txtFornNome";
            this.txtFornNome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFornNome.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFornNome.Properties.Appearance.Options.UseBackColor = true;
            this.txtFornNome.Properties.Appearance.Options.UseForeColor = true;
            this.txtFornNome.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFornNome.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFornNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFornNome.Size = new System.Drawing.Size(268, 20);
            this.txtFornNome.TabIndex = 333;
            // label6
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(564, 10);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(64, 15);
            this.label6.TabIndex = 334;
            this.label6.Text = "Fornecedor";
            // txtChaveNFe
            this.txtChaveNFe.Border.Class = "TextBoxBorder";
            this.txtChaveNFe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChaveNFe.ButtonCustom.Text = "...";
            this.txtChaveNFe.ButtonCustom.Visible = true;
            this.txtChaveNFe.Location = new System.Drawing.Point(260, 7);
            this.txtChaveNFe.Name = "txtChaveNFe";
            this.txtChaveNFe.Size = new System.Drawing.Size(303, 20);
            this.txtChaveNFe.TabIndex = 0;
            this.txtChaveNFe.ButtonCustomClick += new System.EventHandler(this.txtChaveNFe_ButtonCustomClick);
            this.txtChaveNFe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChaveNFe_KeyPress);
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(8, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 15);
            this.labelX2.TabIndex = 339;
            this.labelX2.Text = "Preço Ref";
            // controlContainerItem2
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // gridConsulta
            this.gridConsulta.AlternatingColors = true;
            this.gridConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConsulta.DynamicFiltering = true;
            this.gridConsulta.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridConsulta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.DropDown;
            this.gridConsulta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.gridConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsulta.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsulta.GroupByBoxVisible = false;
            this.gridConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Cell;
            this.gridConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2007;
            this.gridConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridConsulta_Layout_0.Description = "tes";
            gridConsulta_Layout_0.IsCurrentLayout = true;
            gridConsulta_Layout_0.Key = "Grid1";
            gridConsulta_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_0.Instance")));
            gridConsulta_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_1.Instance")));
            gridConsulta_Layout_0_Reference_2.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_2.Instance")));
            gridConsulta_Layout_0_Reference_3.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_3.Instance")));
            gridConsulta_Layout_0_Reference_4.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_4.Instance")));
            gridConsulta_Layout_0_Reference_5.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_5.Instance")));
            gridConsulta_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsulta_Layout_0_Reference_0,
            gridConsulta_Layout_0_Reference_1,
            gridConsulta_Layout_0_Reference_2,
            gridConsulta_Layout_0_Reference_3,
            gridConsulta_Layout_0_Reference_4,
            gridConsulta_Layout_0_Reference_5});
            gridConsulta_Layout_0.LayoutString = resources.GetString("gridConsulta_Layout_0.LayoutString");
            this.gridConsulta.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsulta_Layout_0});
            this.gridConsulta.Location = new System.Drawing.Point(0, 0);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.gridConsulta.SelectedFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Tile;
            this.gridConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsulta.Size = new System.Drawing.Size(1219, 410);
            this.gridConsulta.TabIndex = 10028;
            this.gridConsulta.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsulta.UseGroupRowSelector = true;
            this.gridConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridConsulta.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridConsulta_RowDoubleClick);
            this.gridConsulta.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridConsulta_FormattingRow);
            this.gridConsulta.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridConsulta_CellUpdated);
            this.gridConsulta.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridConsulta_UpdatingCell);
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 503);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1220, 23);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10029;
            // label2
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Green;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(-3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(288, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "      Itens com grupo de preço vinculado.";
            // panel1
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.gridConsulta);
            this.panel1.Location = new System.Drawing.Point(0, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1219, 410);
            this.panel1.TabIndex = 10030;
            // frmProdAltPrecosGlobal
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 526);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelDadosNF);
            this.Controls.Add(this.barMenu);
            this.EnableGlass = false;
            this.MinimizeBox = false;
            this.Name = "frmProdAltPrecosGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração de Preços";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmProdAltPrecosNf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            this.panelDadosNF.ResumeLayout(false);
            this.pnData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDataNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFornNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.PanelEx panelDadosNF;
        private DevComponents.DotNetBar.ButtonItem btnSelecionarTudo;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ButtonItem btnFiltrarItens;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChaveNFe;
        public Janus.Windows.GridEX.GridEX gridConsulta;
        public TextEdit txtFornNome;
        public System.Windows.Forms.Label label6;
        public TextEdit txtNumNF;
        public System.Windows.Forms.Label SkinLabel29;
        private DevComponents.DotNetBar.ButtonItem btnAlterarPrecos;
        private DevComponents.DotNetBar.ComboBoxItem cmbAlterPrecos;
        private DevComponents.DotNetBar.LabelX lblStatusGravacao;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.TextBoxItem txtMargem;
        private DevComponents.DotNetBar.ComboBoxItem cmbFiltros;
        public TextEdit txtDataNF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTipoPreco;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonItem btnGrupoPreco;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEscFil;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Panel pnData;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DateTimePicker DtDataFim;
        private System.Windows.Forms.DateTimePicker DtDataIni;
        private DevComponents.DotNetBar.ButtonX btnGData;
        private DevComponents.DotNetBar.ButtonItem btnDetalhar;

    }
}
