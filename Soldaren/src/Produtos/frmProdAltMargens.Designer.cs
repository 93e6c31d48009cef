namespace Soldaren.Produtos
{
    partial class frmProdAltMargens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdAltMargens));
            Janus.Windows.GridEX.GridEXLayout gridConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.lblStatusGravacao = new DevComponents.DotNetBar.LabelX();
            this.btnCarregarProdutos = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txtDataInMov = new DevComponents.DotNetBar.TextBoxItem();
            this.btnAlterarPrecos = new DevComponents.DotNetBar.ButtonItem();
            this.txtMargem = new DevComponents.DotNetBar.TextBoxItem();
            this.btnSelecionarTudo = new DevComponents.DotNetBar.ButtonItem();
            this.btnBloqDesBloqProd = new DevComponents.DotNetBar.ButtonItem();
            this.btnBloquearProd = new DevComponents.DotNetBar.ButtonItem();
            this.btnDesbloquearProd = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.gridConsulta = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.barMenu.SuspendLayout();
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
            this.btnCarregarProdutos,
            this.btnAlterarPrecos,
            this.txtMargem,
            this.btnSelecionarTudo,
            this.btnBloqDesBloqProd,
            this.btnGravar});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1012, 57);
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
            this.lblStatusGravacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStatusGravacao.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGravacao.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblStatusGravacao.Location = new System.Drawing.Point(1002, 0);
            this.lblStatusGravacao.Name = "lblStatusGravacao";
            this.lblStatusGravacao.Size = new System.Drawing.Size(10, 57);
            this.lblStatusGravacao.TabIndex = 10000;
            this.lblStatusGravacao.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnCarregarProdutos
            // 
            this.btnCarregarProdutos.BeginGroup = true;
            this.btnCarregarProdutos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCarregarProdutos.Image = ((System.Drawing.Image)(resources.GetObject("btnCarregarProdutos.Image")));
            this.btnCarregarProdutos.Name = "btnCarregarProdutos";
            this.btnCarregarProdutos.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.txtDataInMov});
            this.btnCarregarProdutos.Text = "Carregar\r\nProdutos";
            this.btnCarregarProdutos.Click += new System.EventHandler(this.btnCarregarProdutos_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 1;
            this.labelItem1.PaddingLeft = 10;
            this.labelItem1.PaddingTop = 1;
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem1.Text = "Data Inicio Movimento";
            // 
            // txtDataInMov
            // 
            this.txtDataInMov.Name = "txtDataInMov";
            this.txtDataInMov.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // btnAlterarPrecos
            // 
            this.btnAlterarPrecos.BeginGroup = true;
            this.btnAlterarPrecos.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAlterarPrecos.Image = global::Soldaren.Properties.Resources.Edit48x48;
            this.btnAlterarPrecos.Name = "btnAlterarPrecos";
            this.btnAlterarPrecos.Text = "Alterar \r\nPreços";
            this.btnAlterarPrecos.Click += new System.EventHandler(this.btnAlterarPrecos_Click);
            // 
            // txtMargem
            // 
            this.txtMargem.Name = "txtMargem";
            this.txtMargem.TextBoxWidth = 60;
            this.txtMargem.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.txtMargem.WatermarkText = "Margem";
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
            this.btnBloqDesBloqProd.Text = "Bloq/Desbloq\r\nProd.Compra";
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
            // comboItem1
            // 
            this.comboItem1.Text = "comboItem1";
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AlternatingColors = true;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.DynamicFiltering = true;
            this.gridConsulta.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridConsulta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridConsulta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridConsulta.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsulta.GroupByBoxVisible = false;
            this.gridConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SelectorButton;
            this.gridConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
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
            this.gridConsulta.Location = new System.Drawing.Point(0, 57);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.gridConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.SelectedFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsulta.Size = new System.Drawing.Size(1012, 417);
            this.gridConsulta.TabIndex = 10028;
            this.gridConsulta.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsulta.UseGroupRowSelector = true;
            this.gridConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridConsulta.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridConsulta_RowDoubleClick);
            this.gridConsulta.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridConsulta_FormattingRow);
            this.gridConsulta.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridConsulta_CellUpdated);
            this.gridConsulta.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridConsulta_UpdatingCell);
            // 
            // frmProdAltMargens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 474);
            this.Controls.Add(this.gridConsulta);
            this.Controls.Add(this.barMenu);
            this.EnableGlass = false;
            this.MinimizeBox = false;
            this.Name = "frmProdAltMargens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração de Preços";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmProdAltPrecosNf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.barMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnSelecionarTudo;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        public Janus.Windows.GridEX.GridEX gridConsulta;
        private DevComponents.DotNetBar.ButtonItem btnAlterarPrecos;
        private DevComponents.DotNetBar.LabelX lblStatusGravacao;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.TextBoxItem txtMargem;
        private DevComponents.DotNetBar.ButtonItem btnCarregarProdutos;
        private DevComponents.DotNetBar.ButtonItem btnBloqDesBloqProd;
        private DevComponents.DotNetBar.ButtonItem btnBloquearProd;
        private DevComponents.DotNetBar.ButtonItem btnDesbloquearProd;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txtDataInMov;
    }
}
