namespace Soldaren.Produtos
{
    partial class frmProdAltPrecos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdAltPrecos));
            Janus.Windows.GridEX.GridEXLayout gridConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.lblStatusGravacao = new DevComponents.DotNetBar.LabelX();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.btnFiltrarItensAlterados = new DevComponents.DotNetBar.ButtonItem();
            this.btnSelecionarTudo = new DevComponents.DotNetBar.ButtonItem();
            this.btnBloqDesBloqProd = new DevComponents.DotNetBar.ButtonItem();
            this.btnBloquearProd = new DevComponents.DotNetBar.ButtonItem();
            this.btnDesbloquearProd = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.lblCampoAlterar = new DevComponents.DotNetBar.LabelItem();
            this.txtAlterarPreco = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.cmbPrRef = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridConsulta = new Janus.Windows.GridEX.GridEX();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Controls.Add(this.lblStatusGravacao);
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConsultar,
            this.btnFiltrarItensAlterados,
            this.btnSelecionarTudo,
            this.btnBloqDesBloqProd,
            this.btnGravar,
            this.lblCampoAlterar,
            this.txtAlterarPreco,
            this.labelItem1,
            this.cmbPrRef,
            this.controlContainerItem3});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1012, 60);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMenu.TabIndex = 337;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // lblStatusGravacao
            // 
            this.lblStatusGravacao.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusGravacao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatusGravacao.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGravacao.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblStatusGravacao.Location = new System.Drawing.Point(872, 2);
            this.lblStatusGravacao.Name = "lblStatusGravacao";
            this.lblStatusGravacao.Size = new System.Drawing.Size(56, 55);
            this.lblStatusGravacao.TabIndex = 339;
            this.lblStatusGravacao.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnConsultar
            // 
            this.btnConsultar.BeginGroup = true;
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Carregar \r\nProdutos";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnFiltrarItensAlterados
            // 
            this.btnFiltrarItensAlterados.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFiltrarItensAlterados.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrarItensAlterados.Image")));
            this.btnFiltrarItensAlterados.Name = "btnFiltrarItensAlterados";
            this.btnFiltrarItensAlterados.Text = "Filtrar \r\nAlteração";
            this.btnFiltrarItensAlterados.Click += new System.EventHandler(this.btnFiltrarItensAlterados_Click);
            // 
            // btnSelecionarTudo
            // 
            this.btnSelecionarTudo.BeginGroup = true;
            this.btnSelecionarTudo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSelecionarTudo.Image = global::Soldaren.Properties.Resources.SelectAll;
            this.btnSelecionarTudo.Name = "btnSelecionarTudo";
            this.btnSelecionarTudo.Text = "Selecionar \r\nTudo";
            this.btnSelecionarTudo.Click += new System.EventHandler(this.btnSelecionarTudo_Click);
            // 
            // btnBloqDesBloqProd
            // 
            this.btnBloqDesBloqProd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBloqDesBloqProd.Image = global::Soldaren.Properties.Resources.folder_locked;
            this.btnBloqDesBloqProd.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnBloqDesBloqProd.Name = "btnBloqDesBloqProd";
            this.btnBloqDesBloqProd.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBloquearProd,
            this.btnDesbloquearProd});
            this.btnBloqDesBloqProd.Tooltip = "Bloq/Desbl.Compra";
            // 
            // btnBloquearProd
            // 
            this.btnBloquearProd.Image = global::Soldaren.Properties.Resources.lock_alt;
            this.btnBloquearProd.Name = "btnBloquearProd";
            this.btnBloquearProd.Text = "Bloquear";
            this.btnBloquearProd.Click += new System.EventHandler(this.btnBloquearProd_Click);
            // 
            // btnDesbloquearProd
            // 
            this.btnDesbloquearProd.Image = global::Soldaren.Properties.Resources.lock_unlock;
            this.btnDesbloquearProd.Name = "btnDesbloquearProd";
            this.btnDesbloquearProd.Text = "Desbloquear";
            this.btnDesbloquearProd.Click += new System.EventHandler(this.btnDesbloquearProd_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.BeginGroup = true;
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar \r\nAlteração";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // lblCampoAlterar
            // 
            this.lblCampoAlterar.BeginGroup = true;
            this.lblCampoAlterar.Name = "lblCampoAlterar";
            this.lblCampoAlterar.Text = "  Campo Alterar";
            // 
            // txtAlterarPreco
            // 
            this.txtAlterarPreco.ButtonCustom.Text = "$";
            this.txtAlterarPreco.ButtonCustom.Visible = true;
            this.txtAlterarPreco.ButtonCustom2.Text = "%";
            this.txtAlterarPreco.ButtonCustom2.Visible = true;
            this.txtAlterarPreco.Name = "txtAlterarPreco";
            this.txtAlterarPreco.TextBoxWidth = 100;
            this.txtAlterarPreco.WatermarkColor = System.Drawing.Color.CadetBlue;
            this.txtAlterarPreco.WatermarkText = "Informe valor á ser alterado";
            this.txtAlterarPreco.ButtonCustomClick += new System.EventHandler(this.txtAlterarPreco_ButtonCustomClick);
            this.txtAlterarPreco.ButtonCustom2Click += new System.EventHandler(this.txtAlterarPreco_ButtonCustom2Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Preço Ref.%";
            // 
            // cmbPrRef
            // 
            this.cmbPrRef.ComboWidth = 100;
            this.cmbPrRef.DropDownHeight = 106;
            this.cmbPrRef.ItemHeight = 17;
            this.cmbPrRef.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cmbPrRef.Name = "cmbPrRef";
            // 
            // comboItem1
            // 
            this.comboItem1.ForeColor = System.Drawing.Color.Black;
            this.comboItem1.Text = "PrecoFabrica";
            // 
            // comboItem2
            // 
            this.comboItem2.ForeColor = System.Drawing.Color.Black;
            this.comboItem2.Text = "PrecoCusto";
            // 
            // comboItem3
            // 
            this.comboItem3.ForeColor = System.Drawing.Color.Black;
            this.comboItem3.Text = "PrecoVenda";
            // 
            // comboItem4
            // 
            this.comboItem4.ForeColor = System.Drawing.Color.Black;
            this.comboItem4.Text = "PrecoMaximo";
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.lblStatusGravacao;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.gridConsulta);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 60);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1012, 414);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 338;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AlternatingColors = true;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridConsulta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridConsulta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsulta.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.gridConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsulta.GroupByBoxVisible = false;
            this.gridConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseRowStyle;
            this.gridConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridConsulta_Layout_0.Description = "tes";
            gridConsulta_Layout_0.IsCurrentLayout = true;
            gridConsulta_Layout_0.Key = "Grid1";
            gridConsulta_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_0.Instance")));
            gridConsulta_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_1.Instance")));
            gridConsulta_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsulta_Layout_0_Reference_0,
            gridConsulta_Layout_0_Reference_1});
            gridConsulta_Layout_0.LayoutString = resources.GetString("gridConsulta_Layout_0.LayoutString");
            this.gridConsulta.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsulta_Layout_0});
            this.gridConsulta.Location = new System.Drawing.Point(0, 0);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.gridConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.SelectedFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gridConsulta.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsulta.Size = new System.Drawing.Size(1012, 414);
            this.gridConsulta.TabIndex = 10027;
            this.gridConsulta.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsulta.UseGroupRowSelector = true;
            this.gridConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridConsulta.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridConsulta_RowDoubleClick);
            this.gridConsulta.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridConsulta_FormattingRow);
            this.gridConsulta.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridConsulta_CellUpdated);
            this.gridConsulta.CurrentCellChanged += new System.EventHandler(this.gridConsulta_CurrentCellChanged);
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // frmProdAltPrecos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 474);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.barMenu);
            this.EnableGlass = false;
            this.MinimizeBox = false;
            this.Name = "frmProdAltPrecos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração de Preços";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmProdAltPrecos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        public Janus.Windows.GridEX.GridEX gridConsulta;
        private DevComponents.DotNetBar.ButtonItem btnSelecionarTudo;
        private DevComponents.DotNetBar.LabelItem lblCampoAlterar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.TextBoxItem txtAlterarPreco;
        private DevComponents.DotNetBar.ButtonItem btnFiltrarItensAlterados;
        private DevComponents.DotNetBar.LabelX lblStatusGravacao;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ButtonItem btnBloqDesBloqProd;
        private DevComponents.DotNetBar.ButtonItem btnBloquearProd;
        private DevComponents.DotNetBar.ButtonItem btnDesbloquearProd;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ComboBoxItem cmbPrRef;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
    }
}
