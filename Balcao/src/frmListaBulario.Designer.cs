namespace Balcao
{
    partial class frmListaBulario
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
            Janus.Windows.GridEX.GridEXLayout gridCientificos_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridCientificos_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridCientificos_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaBulario));
            this.gridEXExporter1 = new Janus.Windows.GridEX.Export.GridEXExporter(this.components);
            this.textBoxItem1 = new DevComponents.DotNetBar.TextBoxItem();
            this.painelMenu = new DevComponents.DotNetBar.PanelEx();
            this.tabControlMenuDetalheProdutos = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lstMenuDetalheTerapeuticas = new DevExpress.XtraEditors.ListBoxControl();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lstMenuDetalheFarmacologicos = new DevExpress.XtraEditors.ListBoxControl();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lstMenuDetalheQuimicos = new DevExpress.XtraEditors.ListBoxControl();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.txtPesquisaMenuPrincipal = new System.Windows.Forms.TextBox();
            this.lstboxMenuDetalhesProdutos = new DevExpress.XtraEditors.ListBoxControl();
            this.painelMenuDetalhesProdutos = new DevComponents.DotNetBar.PanelEx();
            this.txtPesquisaMenuDetalhes = new System.Windows.Forms.TextBox();
            this.lstboxMenuPrincipal = new DevExpress.XtraEditors.ListBoxControl();
            this.painelMenuPrincipalOpcoesConsulta = new DevComponents.DotNetBar.PanelEx();
            this.cmbMenuOpcoes = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.richTextBula = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblAtualizarListaPrecos = new DevComponents.DotNetBar.LabelX();
            this.circularProgressAtualizar = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.mnuPesquisaChaveBtn1 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn2 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn3 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn4 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn5 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn6 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn7 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn8 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn9 = new DevComponents.DotNetBar.ButtonItem();
            this.mnuPesquisaChaveBtn10 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPesquisarTextoBula = new DevComponents.DotNetBar.ButtonX();
            this.txtPesquisaBula = new DevComponents.DotNetBar.TextBoxItem();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem5 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.imageBoxAtlas = new Cyotek.Windows.Forms.ImageBox();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.cmbParteCorpoHumano = new DevExpress.XtraEditors.LookUpEdit();
            this.SkinLabel47 = new System.Windows.Forms.Label();
            this.superTabAtlas = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.richTextCientifico = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.gridCientificos = new Janus.Windows.GridEX.GridEX();
            this.superTabItem6 = new DevComponents.DotNetBar.SuperTabItem();
            this.timerAtualizarListaPrecos = new System.Windows.Forms.Timer(this.components);
            this.timerContadorRegressivo = new System.Windows.Forms.Timer(this.components);
            this.buttonItem77 = new DevComponents.DotNetBar.ButtonItem();
            this.painelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMenuDetalheProdutos)).BeginInit();
            this.tabControlMenuDetalheProdutos.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstMenuDetalheTerapeuticas)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstMenuDetalheFarmacologicos)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstMenuDetalheQuimicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstboxMenuDetalhesProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstboxMenuPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParteCorpoHumano.Properties)).BeginInit();
            this.superTabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCientificos)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxItem1
            // 
            this.textBoxItem1.GlobalItem = false;
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxItem1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // painelMenu
            // 
            this.painelMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.painelMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.painelMenu.Controls.Add(this.tabControlMenuDetalheProdutos);
            this.painelMenu.Controls.Add(this.txtPesquisaMenuPrincipal);
            this.painelMenu.Controls.Add(this.lstboxMenuDetalhesProdutos);
            this.painelMenu.Controls.Add(this.painelMenuDetalhesProdutos);
            this.painelMenu.Controls.Add(this.txtPesquisaMenuDetalhes);
            this.painelMenu.Controls.Add(this.lstboxMenuPrincipal);
            this.painelMenu.Controls.Add(this.painelMenuPrincipalOpcoesConsulta);
            this.painelMenu.Controls.Add(this.cmbMenuOpcoes);
            this.painelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelMenu.Location = new System.Drawing.Point(0, 0);
            this.painelMenu.Name = "painelMenu";
            this.painelMenu.Size = new System.Drawing.Size(977, 341);
            this.painelMenu.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.painelMenu.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.painelMenu.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.painelMenu.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.painelMenu.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.painelMenu.Style.GradientAngle = 90;
            this.painelMenu.TabIndex = 325;
            // 
            // tabControlMenuDetalheProdutos
            // 
            this.tabControlMenuDetalheProdutos.ControlBox.CloseBox.Name = "";
            this.tabControlMenuDetalheProdutos.ControlBox.MenuBox.Name = "";
            this.tabControlMenuDetalheProdutos.ControlBox.Name = "";
            this.tabControlMenuDetalheProdutos.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControlMenuDetalheProdutos.ControlBox.MenuBox,
            this.tabControlMenuDetalheProdutos.ControlBox.CloseBox});
            this.tabControlMenuDetalheProdutos.Controls.Add(this.superTabControlPanel1);
            this.tabControlMenuDetalheProdutos.Controls.Add(this.superTabControlPanel4);
            this.tabControlMenuDetalheProdutos.Controls.Add(this.superTabControlPanel3);
            this.tabControlMenuDetalheProdutos.Controls.Add(this.superTabControlPanel2);
            this.tabControlMenuDetalheProdutos.Location = new System.Drawing.Point(477, 3);
            this.tabControlMenuDetalheProdutos.Name = "tabControlMenuDetalheProdutos";
            this.tabControlMenuDetalheProdutos.ReorderTabsEnabled = true;
            this.tabControlMenuDetalheProdutos.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControlMenuDetalheProdutos.SelectedTabIndex = 3;
            this.tabControlMenuDetalheProdutos.Size = new System.Drawing.Size(489, 335);
            this.tabControlMenuDetalheProdutos.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabControlMenuDetalheProdutos.TabIndex = 329;
            this.tabControlMenuDetalheProdutos.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem4});
            this.tabControlMenuDetalheProdutos.Visible = false;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 46);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(489, 289);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Image = global::Balcao.Properties.Resources.Industria;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Fabricante";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.lstMenuDetalheTerapeuticas);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(489, 335);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // lstMenuDetalheTerapeuticas
            // 
            this.lstMenuDetalheTerapeuticas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstMenuDetalheTerapeuticas.Location = new System.Drawing.Point(3, 3);
            this.lstMenuDetalheTerapeuticas.Name = "lstMenuDetalheTerapeuticas";
            this.lstMenuDetalheTerapeuticas.Size = new System.Drawing.Size(482, 282);
            this.lstMenuDetalheTerapeuticas.TabIndex = 326;
            this.lstMenuDetalheTerapeuticas.DoubleClick += new System.EventHandler(this.lstMenuDetalheTerapeuticas_DoubleClick);
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Image = global::Balcao.Properties.Resources.bep2;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "Terapêuticas";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.lstMenuDetalheFarmacologicos);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(489, 335);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // lstMenuDetalheFarmacologicos
            // 
            this.lstMenuDetalheFarmacologicos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstMenuDetalheFarmacologicos.Location = new System.Drawing.Point(3, 3);
            this.lstMenuDetalheFarmacologicos.Name = "lstMenuDetalheFarmacologicos";
            this.lstMenuDetalheFarmacologicos.Size = new System.Drawing.Size(482, 282);
            this.lstMenuDetalheFarmacologicos.TabIndex = 330;
            this.lstMenuDetalheFarmacologicos.DoubleClick += new System.EventHandler(this.lstMenuDetalheFarmacologicos_DoubleClick);
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Image = global::Balcao.Properties.Resources.bep3;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "Grupo Farmac";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.lstMenuDetalheQuimicos);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(489, 335);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // lstMenuDetalheQuimicos
            // 
            this.lstMenuDetalheQuimicos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstMenuDetalheQuimicos.Location = new System.Drawing.Point(3, 3);
            this.lstMenuDetalheQuimicos.Name = "lstMenuDetalheQuimicos";
            this.lstMenuDetalheQuimicos.Size = new System.Drawing.Size(482, 282);
            this.lstMenuDetalheQuimicos.TabIndex = 325;
            this.lstMenuDetalheQuimicos.DoubleClick += new System.EventHandler(this.lstMenuDetalheQuimicos_DoubleClick);
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Image = global::Balcao.Properties.Resources.principio;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Químicos";
            // 
            // txtPesquisaMenuPrincipal
            // 
            this.txtPesquisaMenuPrincipal.Location = new System.Drawing.Point(3, 42);
            this.txtPesquisaMenuPrincipal.Name = "txtPesquisaMenuPrincipal";
            this.txtPesquisaMenuPrincipal.Size = new System.Drawing.Size(468, 20);
            this.txtPesquisaMenuPrincipal.TabIndex = 330;
            this.txtPesquisaMenuPrincipal.TextChanged += new System.EventHandler(this.txtPesquisaMenuPrincipal_TextChanged);
            // 
            // lstboxMenuDetalhesProdutos
            // 
            this.lstboxMenuDetalhesProdutos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstboxMenuDetalhesProdutos.Location = new System.Drawing.Point(477, 63);
            this.lstboxMenuDetalhesProdutos.Name = "lstboxMenuDetalhesProdutos";
            this.lstboxMenuDetalhesProdutos.Size = new System.Drawing.Size(489, 274);
            this.lstboxMenuDetalhesProdutos.TabIndex = 328;
            this.lstboxMenuDetalhesProdutos.SelectedIndexChanged += new System.EventHandler(this.lstboxMenuDetalhesProdutos_SelectedIndexChanged);
            this.lstboxMenuDetalhesProdutos.DoubleClick += new System.EventHandler(this.lstboxMenuDetalhesProdutos_DoubleClick);
            // 
            // painelMenuDetalhesProdutos
            // 
            this.painelMenuDetalhesProdutos.CanvasColor = System.Drawing.SystemColors.Control;
            this.painelMenuDetalhesProdutos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.painelMenuDetalhesProdutos.Location = new System.Drawing.Point(477, 3);
            this.painelMenuDetalhesProdutos.Name = "painelMenuDetalhesProdutos";
            this.painelMenuDetalhesProdutos.Size = new System.Drawing.Size(489, 37);
            this.painelMenuDetalhesProdutos.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.painelMenuDetalhesProdutos.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.painelMenuDetalhesProdutos.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.painelMenuDetalhesProdutos.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.painelMenuDetalhesProdutos.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.painelMenuDetalhesProdutos.Style.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.painelMenuDetalhesProdutos.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.painelMenuDetalhesProdutos.Style.GradientAngle = 90;
            this.painelMenuDetalhesProdutos.TabIndex = 326;
            this.painelMenuDetalhesProdutos.Text = "panelEx1";
            // 
            // txtPesquisaMenuDetalhes
            // 
            this.txtPesquisaMenuDetalhes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPesquisaMenuDetalhes.Location = new System.Drawing.Point(477, 42);
            this.txtPesquisaMenuDetalhes.Name = "txtPesquisaMenuDetalhes";
            this.txtPesquisaMenuDetalhes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPesquisaMenuDetalhes.Size = new System.Drawing.Size(489, 20);
            this.txtPesquisaMenuDetalhes.TabIndex = 327;
            this.txtPesquisaMenuDetalhes.TextChanged += new System.EventHandler(this.txtPesquisaMenuDetalhes_TextChanged);
            // 
            // lstboxMenuPrincipal
            // 
            this.lstboxMenuPrincipal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstboxMenuPrincipal.Location = new System.Drawing.Point(2, 63);
            this.lstboxMenuPrincipal.Name = "lstboxMenuPrincipal";
            this.lstboxMenuPrincipal.Size = new System.Drawing.Size(470, 274);
            this.lstboxMenuPrincipal.TabIndex = 324;
            this.lstboxMenuPrincipal.SelectedIndexChanged += new System.EventHandler(this.lstboxMenuPrincipal_SelectedIndexChanged);
            // 
            // painelMenuPrincipalOpcoesConsulta
            // 
            this.painelMenuPrincipalOpcoesConsulta.CanvasColor = System.Drawing.SystemColors.Control;
            this.painelMenuPrincipalOpcoesConsulta.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.painelMenuPrincipalOpcoesConsulta.Location = new System.Drawing.Point(4, 5);
            this.painelMenuPrincipalOpcoesConsulta.Name = "painelMenuPrincipalOpcoesConsulta";
            this.painelMenuPrincipalOpcoesConsulta.Size = new System.Drawing.Size(450, 34);
            this.painelMenuPrincipalOpcoesConsulta.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.painelMenuPrincipalOpcoesConsulta.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.painelMenuPrincipalOpcoesConsulta.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.painelMenuPrincipalOpcoesConsulta.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.painelMenuPrincipalOpcoesConsulta.Style.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.painelMenuPrincipalOpcoesConsulta.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.painelMenuPrincipalOpcoesConsulta.Style.GradientAngle = 90;
            this.painelMenuPrincipalOpcoesConsulta.TabIndex = 321;
            // 
            // cmbMenuOpcoes
            // 
            this.cmbMenuOpcoes.DisabledBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.cmbMenuOpcoes.DisplayMember = "Text";
            this.cmbMenuOpcoes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMenuOpcoes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMenuOpcoes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbMenuOpcoes.FocusCuesEnabled = false;
            this.cmbMenuOpcoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmbMenuOpcoes.ItemHeight = 32;
            this.cmbMenuOpcoes.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10});
            this.cmbMenuOpcoes.Location = new System.Drawing.Point(2, 3);
            this.cmbMenuOpcoes.Name = "cmbMenuOpcoes";
            this.cmbMenuOpcoes.Size = new System.Drawing.Size(470, 38);
            this.cmbMenuOpcoes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbMenuOpcoes.TabIndex = 320;
            this.cmbMenuOpcoes.SelectedIndexChanged += new System.EventHandler(this.cmbMenuOpcoes_SelectedIndexChanged);
            // 
            // comboItem6
            // 
            this.comboItem6.BackColor = System.Drawing.Color.White;
            this.comboItem6.Image = global::Balcao.Properties.Resources.Industria;
            this.comboItem6.Text = "Procurar por Fabricante";
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem7
            // 
            this.comboItem7.Image = global::Balcao.Properties.Resources.principio;
            this.comboItem7.Text = "Procurar por Nomes Químicos";
            this.comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem8
            // 
            this.comboItem8.Image = global::Balcao.Properties.Resources.bep2;
            this.comboItem8.Text = "Procurar Grupos Farmacológicos";
            this.comboItem8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem9
            // 
            this.comboItem9.Image = global::Balcao.Properties.Resources.bep2;
            this.comboItem9.Text = "Procurar Indicações Terapêuticas";
            this.comboItem9.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboItem10
            // 
            this.comboItem10.Image = global::Balcao.Properties.Resources.Med2;
            this.comboItem10.Text = "Procurar por Produtos";
            this.comboItem10.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel7);
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(977, 627);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.superTabControl1.TabIndex = 326;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem5,
            this.superTabItem6,
            this.superTabAtlas});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.painelMenu);
            this.superTabControlPanel5.Controls.Add(this.panelEx2);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(977, 602);
            this.superTabControlPanel5.TabIndex = 1;
            this.superTabControlPanel5.TabItem = this.superTabItem5;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.richTextBula);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(977, 602);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 326;
            // 
            // richTextBula
            // 
            this.richTextBula.BackgroundStyle.Class = "RichTextBoxBorder";
            this.richTextBula.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.richTextBula.Location = new System.Drawing.Point(7, 343);
            this.richTextBula.Name = "richTextBula";
            this.richTextBula.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBula.Size = new System.Drawing.Size(959, 247);
            this.richTextBula.TabIndex = 324;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblAtualizarListaPrecos);
            this.panelEx1.Controls.Add(this.circularProgressAtualizar);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.btnPesquisarTextoBula);
            this.panelEx1.Controls.Add(this.btnImprimir);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(977, 34);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImage = global::Balcao.Properties.Resources.bulario;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 323;
            this.panelEx1.Text = "       Bula Médicamento";
            // 
            // lblAtualizarListaPrecos
            // 
            this.lblAtualizarListaPrecos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAtualizarListaPrecos.Location = new System.Drawing.Point(331, 11);
            this.lblAtualizarListaPrecos.Name = "lblAtualizarListaPrecos";
            this.lblAtualizarListaPrecos.Size = new System.Drawing.Size(178, 15);
            this.lblAtualizarListaPrecos.TabIndex = 4;
            this.lblAtualizarListaPrecos.Text = "Atualizando Lista Preços...";
            this.lblAtualizarListaPrecos.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblAtualizarListaPrecos.Visible = false;
            // 
            // circularProgressAtualizar
            // 
            this.circularProgressAtualizar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgressAtualizar.Location = new System.Drawing.Point(510, 6);
            this.circularProgressAtualizar.Name = "circularProgressAtualizar";
            this.circularProgressAtualizar.Size = new System.Drawing.Size(33, 22);
            this.circularProgressAtualizar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgressAtualizar.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX1.Image = global::Balcao.Properties.Resources.chave;
            this.buttonX1.Location = new System.Drawing.Point(545, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(186, 34);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mnuPesquisaChaveBtn1,
            this.mnuPesquisaChaveBtn2,
            this.mnuPesquisaChaveBtn3,
            this.mnuPesquisaChaveBtn4,
            this.mnuPesquisaChaveBtn5,
            this.mnuPesquisaChaveBtn6,
            this.mnuPesquisaChaveBtn7,
            this.mnuPesquisaChaveBtn8,
            this.mnuPesquisaChaveBtn9,
            this.mnuPesquisaChaveBtn10});
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "Pesquisa Palavras Chave";
            // 
            // mnuPesquisaChaveBtn1
            // 
            this.mnuPesquisaChaveBtn1.Name = "mnuPesquisaChaveBtn1";
            this.mnuPesquisaChaveBtn1.Text = "Composição";
            this.mnuPesquisaChaveBtn1.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn2
            // 
            this.mnuPesquisaChaveBtn2.Name = "mnuPesquisaChaveBtn2";
            this.mnuPesquisaChaveBtn2.Text = "Indicações";
            this.mnuPesquisaChaveBtn2.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn3
            // 
            this.mnuPesquisaChaveBtn3.Name = "mnuPesquisaChaveBtn3";
            this.mnuPesquisaChaveBtn3.Text = "Posologia";
            this.mnuPesquisaChaveBtn3.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn4
            // 
            this.mnuPesquisaChaveBtn4.Name = "mnuPesquisaChaveBtn4";
            this.mnuPesquisaChaveBtn4.Text = "Contra-Indicações";
            this.mnuPesquisaChaveBtn4.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn5
            // 
            this.mnuPesquisaChaveBtn5.Name = "mnuPesquisaChaveBtn5";
            this.mnuPesquisaChaveBtn5.Text = "Reações Adversas";
            this.mnuPesquisaChaveBtn5.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn6
            // 
            this.mnuPesquisaChaveBtn6.Name = "mnuPesquisaChaveBtn6";
            this.mnuPesquisaChaveBtn6.Text = "Apresentação";
            this.mnuPesquisaChaveBtn6.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn7
            // 
            this.mnuPesquisaChaveBtn7.Name = "mnuPesquisaChaveBtn7";
            this.mnuPesquisaChaveBtn7.Text = "Interações Medicamentosas";
            this.mnuPesquisaChaveBtn7.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn8
            // 
            this.mnuPesquisaChaveBtn8.Name = "mnuPesquisaChaveBtn8";
            this.mnuPesquisaChaveBtn8.Text = "Precauções";
            this.mnuPesquisaChaveBtn8.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn9
            // 
            this.mnuPesquisaChaveBtn9.Name = "mnuPesquisaChaveBtn9";
            this.mnuPesquisaChaveBtn9.Text = "Superdosagem";
            this.mnuPesquisaChaveBtn9.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // mnuPesquisaChaveBtn10
            // 
            this.mnuPesquisaChaveBtn10.Name = "mnuPesquisaChaveBtn10";
            this.mnuPesquisaChaveBtn10.Text = "Efeitos Colaterais";
            this.mnuPesquisaChaveBtn10.Click += new System.EventHandler(this.mnuPesquisaChaveTextoBula_Click);
            // 
            // btnPesquisarTextoBula
            // 
            this.btnPesquisarTextoBula.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPesquisarTextoBula.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPesquisarTextoBula.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisarTextoBula.Image = global::Balcao.Properties.Resources.Consulta;
            this.btnPesquisarTextoBula.Location = new System.Drawing.Point(731, 0);
            this.btnPesquisarTextoBula.Name = "btnPesquisarTextoBula";
            this.btnPesquisarTextoBula.Size = new System.Drawing.Size(132, 34);
            this.btnPesquisarTextoBula.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPesquisarTextoBula.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.txtPesquisaBula});
            this.btnPesquisarTextoBula.TabIndex = 1;
            this.btnPesquisarTextoBula.Text = "Pesquisa Texto";
            this.btnPesquisarTextoBula.Click += new System.EventHandler(this.btnPesquisarTextoBula_Click);
            // 
            // txtPesquisaBula
            // 
            this.txtPesquisaBula.GlobalItem = false;
            this.txtPesquisaBula.Name = "txtPesquisaBula";
            this.txtPesquisaBula.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPesquisaBula.TextBoxWidth = 100;
            this.txtPesquisaBula.WatermarkColor = System.Drawing.Color.SteelBlue;
            this.txtPesquisaBula.WatermarkText = "Informe Texto á Pesquisar";
            // 
            // btnImprimir
            // 
            this.btnImprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Image = global::Balcao.Properties.Resources.impRank;
            this.btnImprimir.Location = new System.Drawing.Point(863, 0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(114, 34);
            this.btnImprimir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir Bula";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // superTabItem5
            // 
            this.superTabItem5.AttachedControl = this.superTabControlPanel5;
            this.superTabItem5.GlobalItem = false;
            this.superTabItem5.Name = "superTabItem5";
            this.superTabItem5.Text = "Médicamentos em Geral";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.imageBoxAtlas);
            this.superTabControlPanel7.Controls.Add(this.panelTop);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(977, 627);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.superTabAtlas;
            // 
            // imageBoxAtlas
            // 
            this.imageBoxAtlas.AutoSize = false;
            this.imageBoxAtlas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imageBoxAtlas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageBoxAtlas.Location = new System.Drawing.Point(0, 32);
            this.imageBoxAtlas.Name = "imageBoxAtlas";
            this.imageBoxAtlas.Size = new System.Drawing.Size(977, 595);
            this.imageBoxAtlas.TabIndex = 1;
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.cmbParteCorpoHumano);
            this.panelTop.Controls.Add(this.SkinLabel47);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(977, 32);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // cmbParteCorpoHumano
            // 
            this.cmbParteCorpoHumano.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbParteCorpoHumano.EnterMoveNextControl = true;
            this.cmbParteCorpoHumano.Location = new System.Drawing.Point(109, 5);
            this.cmbParteCorpoHumano.Name = "cmbParteCorpoHumano";
            this.cmbParteCorpoHumano.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbParteCorpoHumano.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbParteCorpoHumano.Properties.Appearance.Options.UseBackColor = true;
            this.cmbParteCorpoHumano.Properties.Appearance.Options.UseForeColor = true;
            this.cmbParteCorpoHumano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParteCorpoHumano.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ParteCorpo", 40, "Parte Corpo")});
            this.cmbParteCorpoHumano.Properties.DisplayMember = "ParteCorpo";
            this.cmbParteCorpoHumano.Properties.NullText = "";
            this.cmbParteCorpoHumano.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbParteCorpoHumano.Properties.ShowPopupShadow = false;
            this.cmbParteCorpoHumano.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbParteCorpoHumano.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbParteCorpoHumano.Size = new System.Drawing.Size(222, 20);
            this.cmbParteCorpoHumano.TabIndex = 235;
            this.cmbParteCorpoHumano.Tag = "NO";
            this.cmbParteCorpoHumano.EditValueChanged += new System.EventHandler(this.cmbParteCorpoHumano_EditValueChanged);
            // 
            // SkinLabel47
            // 
            this.SkinLabel47.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel47.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel47.Location = new System.Drawing.Point(4, 7);
            this.SkinLabel47.Name = "SkinLabel47";
            this.SkinLabel47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel47.Size = new System.Drawing.Size(109, 17);
            this.SkinLabel47.TabIndex = 236;
            this.SkinLabel47.Text = "Parte Corpo Humano";
            // 
            // superTabAtlas
            // 
            this.superTabAtlas.AttachedControl = this.superTabControlPanel7;
            this.superTabAtlas.GlobalItem = false;
            this.superTabAtlas.Name = "superTabAtlas";
            this.superTabAtlas.Text = "Atlas Anatômico";
            this.superTabAtlas.Click += new System.EventHandler(this.superTabAtlas_Click);
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.richTextCientifico);
            this.superTabControlPanel6.Controls.Add(this.gridCientificos);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(977, 627);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabItem6;
            // 
            // richTextCientifico
            // 
            this.richTextCientifico.BackgroundStyle.Class = "RichTextBoxBorder";
            this.richTextCientifico.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.richTextCientifico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextCientifico.Location = new System.Drawing.Point(0, 212);
            this.richTextCientifico.Name = "richTextCientifico";
            this.richTextCientifico.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextCientifico.Size = new System.Drawing.Size(977, 415);
            this.richTextCientifico.TabIndex = 10022;
            // 
            // gridCientificos
            // 
            this.gridCientificos.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridCientificos.AlternatingColors = true;
            this.gridCientificos.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridCientificos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(248)))));
            this.gridCientificos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridCientificos.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.gridCientificos.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridCientificos.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridCientificos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridCientificos.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridCientificos.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridCientificos.GroupByBoxVisible = false;
            this.gridCientificos.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Office2007;
            this.gridCientificos.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2007;
            this.gridCientificos.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridCientificos_Layout_0.Description = "tes";
            gridCientificos_Layout_0.IsCurrentLayout = true;
            gridCientificos_Layout_0.Key = "Grid1";
            gridCientificos_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridCientificos_Layout_0_Reference_0.Instance")));
            gridCientificos_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridCientificos_Layout_0_Reference_1.Instance")));
            gridCientificos_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridCientificos_Layout_0_Reference_0,
            gridCientificos_Layout_0_Reference_1});
            gridCientificos_Layout_0.LayoutString = resources.GetString("gridCientificos_Layout_0.LayoutString");
            this.gridCientificos.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridCientificos_Layout_0});
            this.gridCientificos.Location = new System.Drawing.Point(0, 0);
            this.gridCientificos.Name = "gridCientificos";
            this.gridCientificos.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridCientificos.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridCientificos.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridCientificos.SelectedFormatStyle.BackgroundImage")));
            this.gridCientificos.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridCientificos.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridCientificos.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridCientificos.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridCientificos.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridCientificos.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridCientificos.Size = new System.Drawing.Size(977, 212);
            this.gridCientificos.TabIndex = 10021;
            this.gridCientificos.TableHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridCientificos.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridCientificos.UseGroupRowSelector = true;
            this.gridCientificos.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridCientificos.Click += new System.EventHandler(this.gridCientificos_Click);
            // 
            // superTabItem6
            // 
            this.superTabItem6.AttachedControl = this.superTabControlPanel6;
            this.superTabItem6.GlobalItem = false;
            this.superTabItem6.Name = "superTabItem6";
            this.superTabItem6.Text = "Seção Científica";
            // 
            // timerAtualizarListaPrecos
            // 
            this.timerAtualizarListaPrecos.Interval = 1000;
            this.timerAtualizarListaPrecos.Tick += new System.EventHandler(this.timerAtualizarListaPrecos_Tick);
            // 
            // timerContadorRegressivo
            // 
            this.timerContadorRegressivo.Interval = 1000;
            this.timerContadorRegressivo.Tick += new System.EventHandler(this.timerContadorRegressivo_Tick);
            // 
            // buttonItem77
            // 
            this.buttonItem77.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem77.CommandParameter = "http://www.devcomponents.com/kb/questions.php?questionid=127";
            this.buttonItem77.ForeColor = System.Drawing.Color.Black;
            this.buttonItem77.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem77.Image")));
            this.buttonItem77.Name = "buttonItem77";
            this.buttonItem77.Text = "Backstage<br/>\r\n<font color=\"Gray\">How to build Office 2010 style Backstage with D" +
    "otNetBar</font>";
            // 
            // frmListaBulario
            // 
            this.ClientSize = new System.Drawing.Size(977, 627);
            this.Controls.Add(this.superTabControl1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmListaBulario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bulário Produtos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmConsultaBep_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmConsultaBep_KeyUp);
            this.painelMenu.ResumeLayout(false);
            this.painelMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMenuDetalheProdutos)).EndInit();
            this.tabControlMenuDetalheProdutos.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstMenuDetalheTerapeuticas)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstMenuDetalheFarmacologicos)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstMenuDetalheQuimicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstboxMenuDetalhesProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstboxMenuPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbParteCorpoHumano.Properties)).EndInit();
            this.superTabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCientificos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonItem buttonItem77;
        private Janus.Windows.GridEX.Export.GridEXExporter gridEXExporter1;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem1;
        private DevComponents.DotNetBar.PanelEx painelMenu;
        private DevComponents.DotNetBar.PanelEx painelMenuPrincipalOpcoesConsulta;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevExpress.XtraEditors.ListBoxControl lstboxMenuPrincipal;
        private DevExpress.XtraEditors.ListBoxControl lstboxMenuDetalhesProdutos;
        private DevComponents.DotNetBar.PanelEx painelMenuDetalhesProdutos;
        private DevComponents.DotNetBar.SuperTabControl tabControlMenuDetalheProdutos;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevExpress.XtraEditors.ListBoxControl lstMenuDetalheQuimicos;
        private DevExpress.XtraEditors.ListBoxControl lstMenuDetalheTerapeuticas;
        private DevExpress.XtraEditors.ListBoxControl lstMenuDetalheFarmacologicos;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnImprimir;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        public Janus.Windows.GridEX.GridEX gridCientificos;
        private DevComponents.DotNetBar.ButtonX btnPesquisarTextoBula;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextBula;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richTextCientifico;
        private DevComponents.DotNetBar.TextBoxItem txtPesquisaBula;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn1;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn2;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn3;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn4;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn5;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn6;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn7;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn8;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn9;
        private DevComponents.DotNetBar.ButtonItem mnuPesquisaChaveBtn10;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbMenuOpcoes;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem superTabAtlas;
        private DevComponents.DotNetBar.PanelEx panelTop;
        public System.Windows.Forms.Label SkinLabel47;
        private DevExpress.XtraEditors.LookUpEdit cmbParteCorpoHumano;
        public DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private System.Windows.Forms.Timer timerAtualizarListaPrecos;
        private DevComponents.DotNetBar.LabelX lblAtualizarListaPrecos;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgressAtualizar;
        private System.Windows.Forms.Timer timerContadorRegressivo;
        private System.Windows.Forms.TextBox txtPesquisaMenuPrincipal;
        public System.Windows.Forms.TextBox txtPesquisaMenuDetalhes;
        private Cyotek.Windows.Forms.ImageBox imageBoxAtlas;

    }
}
