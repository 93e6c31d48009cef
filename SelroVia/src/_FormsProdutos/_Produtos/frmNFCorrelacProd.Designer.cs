namespace SelroVia._FormsProdutos._Produtos
{
    partial class frmNFCorrelacProd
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridPesquisaProdutos_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFCorrelacProd));
            this.produtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolbar = new DevComponents.DotNetBar.Bar();
            this.btnCadastroProduto = new DevComponents.DotNetBar.ButtonX();
            this.btnAltQuantEmb = new DevComponents.DotNetBar.ButtonX();
            this.txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.gridPesquisaProdutos = new Janus.Windows.GridEX.GridEX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gdcProdSemCorrelacao = new DevExpress.XtraGrid.GridControl();
            this.gdvProdSemCorrelacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.produtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbar)).BeginInit();
            this.toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPesquisaProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdSemCorrelacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdSemCorrelacao)).BeginInit();
            this.SuspendLayout();
            // 
            // produtoBindingSource
            // 
            this.produtoBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.Produto);
            // 
            // toolbar
            // 
            this.toolbar.AccessibleDescription = "Navigation (bar3)";
            this.toolbar.AccessibleName = "Navigation";
            this.toolbar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.toolbar.Controls.Add(this.btnCadastroProduto);
            this.toolbar.Controls.Add(this.btnAltQuantEmb);
            this.toolbar.Controls.Add(this.txtPesquisaDados);
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.DockLine = 1;
            this.toolbar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolbar.IsMaximized = false;
            this.toolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem2});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(959, 28);
            this.toolbar.Stretch = true;
            this.toolbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolbar.TabIndex = 294;
            this.toolbar.TabStop = false;
            this.toolbar.Text = "Navigation";
            // 
            // btnCadastroProduto
            // 
            this.btnCadastroProduto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadastroProduto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadastroProduto.Image = global::SelroVia.Properties.Resources.pill_32;
            this.btnCadastroProduto.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnCadastroProduto.Location = new System.Drawing.Point(707, 1);
            this.btnCadastroProduto.Name = "btnCadastroProduto";
            this.btnCadastroProduto.Size = new System.Drawing.Size(132, 23);
            this.btnCadastroProduto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCadastroProduto.TabIndex = 10018;
            this.btnCadastroProduto.Text = "Cadastro Produto";
            this.btnCadastroProduto.Click += new System.EventHandler(this.btnCadastroProduto_Click);
            // 
            // btnAltQuantEmb
            // 
            this.btnAltQuantEmb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAltQuantEmb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAltQuantEmb.Image = global::SelroVia.Properties.Resources.cancel_16x16;
            this.btnAltQuantEmb.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAltQuantEmb.Location = new System.Drawing.Point(842, 1);
            this.btnAltQuantEmb.Name = "btnAltQuantEmb";
            this.btnAltQuantEmb.Size = new System.Drawing.Size(105, 23);
            this.btnAltQuantEmb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAltQuantEmb.TabIndex = 10017;
            this.btnAltQuantEmb.Text = "Excluir Nota";
            this.btnAltQuantEmb.Click += new System.EventHandler(this.btnAltQuantEmb_Click);
            // 
            // txtPesquisaDados
            // 
            this.txtPesquisaDados.Border.Class = "TextBoxBorder";
            this.txtPesquisaDados.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPesquisaDados.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesquisaDados.Location = new System.Drawing.Point(94, 2);
            this.txtPesquisaDados.Name = "txtPesquisaDados";
            this.txtPesquisaDados.Size = new System.Drawing.Size(553, 23);
            this.txtPesquisaDados.TabIndex = 342;
            this.txtPesquisaDados.WatermarkColor = System.Drawing.Color.FromArgb(149, 190, 223);
            this.txtPesquisaDados.WatermarkText = "Informe o Código Produto/Código Barra/Descrição Produto";
            this.txtPesquisaDados.TextChanged += new System.EventHandler(this.FiltrarDados);
            this.txtPesquisaDados.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescricaoProduto_KeyPress);
            // 
            // labelItem1
            // 
            this.labelItem1.ForeColor = System.Drawing.Color.Black;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Critério Pesquisa";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.txtPesquisaDados;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray);
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // gridPesquisaProdutos
            // 
            this.gridPesquisaProdutos.DataSource = this.produtoBindingSource;
            this.gridPesquisaProdutos.GroupByBoxVisible = false;
            gridPesquisaProdutos_Layout_0.DataSource = this.produtoBindingSource;
            gridPesquisaProdutos_Layout_0.Description = "tes";
            gridPesquisaProdutos_Layout_0.IsCurrentLayout = true;
            gridPesquisaProdutos_Layout_0.Key = "Grid1";
            gridPesquisaProdutos_Layout_0.LayoutString = resources.GetString("gridPesquisaProdutos_Layout_0.LayoutString");
            this.gridPesquisaProdutos.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridPesquisaProdutos_Layout_0});
            this.gridPesquisaProdutos.Location = new System.Drawing.Point(0, 254);
            this.gridPesquisaProdutos.Name = "gridPesquisaProdutos";
            this.gridPesquisaProdutos.Size = new System.Drawing.Size(959, 263);
            this.gridPesquisaProdutos.TabIndex = 335;
            this.gridPesquisaProdutos.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridPesquisaProdutos.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridPesquisaProdutos_RowDoubleClick);
            this.gridPesquisaProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPesquisaProdutos_KeyDown);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 517);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(959, 19);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 336;
            this.panelEx1.Text = "Para Correlacionar um Produto Pressione a Tecla ESPAÇO no item do grid cadastro produto";
            // 
            // gdcProdSemCorrelacao
            // 
            this.gdcProdSemCorrelacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.gdcProdSemCorrelacao.Location = new System.Drawing.Point(0, 28);
            this.gdcProdSemCorrelacao.LookAndFeel.SkinName = "Office 2010 Blue";
            this.gdcProdSemCorrelacao.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gdcProdSemCorrelacao.MainView = this.gdvProdSemCorrelacao;
            this.gdcProdSemCorrelacao.Name = "gdcProdSemCorrelacao";
            this.gdcProdSemCorrelacao.Size = new System.Drawing.Size(959, 226);
            this.gdcProdSemCorrelacao.TabIndex = 340;
            this.gdcProdSemCorrelacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvProdSemCorrelacao});
            // 
            // gdvProdSemCorrelacao
            // 
            this.gdvProdSemCorrelacao.Appearance.ViewCaption.Options.UseFont = true;
            this.gdvProdSemCorrelacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProduto,
            this.colDescProduto,
            this.colCodBarra});
            this.gdvProdSemCorrelacao.GridControl = this.gdcProdSemCorrelacao;
            this.gdvProdSemCorrelacao.IndicatorWidth = 50;
            this.gdvProdSemCorrelacao.Name = "gdvProdSemCorrelacao";
            this.gdvProdSemCorrelacao.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gdvProdSemCorrelacao.OptionsBehavior.AllowPartialGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gdvProdSemCorrelacao.OptionsBehavior.Editable = false;
            this.gdvProdSemCorrelacao.OptionsDetail.EnableMasterViewMode = false;
            this.gdvProdSemCorrelacao.OptionsDetail.ShowDetailTabs = false;
            this.gdvProdSemCorrelacao.OptionsDetail.SmartDetailExpand = false;
            this.gdvProdSemCorrelacao.OptionsSelection.UseIndicatorForSelection = false;
            this.gdvProdSemCorrelacao.OptionsView.EnableAppearanceEvenRow = true;
            this.gdvProdSemCorrelacao.OptionsView.EnableAppearanceOddRow = true;
            this.gdvProdSemCorrelacao.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gdvProdSemCorrelacao.OptionsView.ShowGroupPanel = false;
            this.gdvProdSemCorrelacao.OptionsView.ShowViewCaption = true;
            this.gdvProdSemCorrelacao.ViewCaption = "Produtos Sem Correlação";
            this.gdvProdSemCorrelacao.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gdvProdSemCorrelacao_CustomDrawRowIndicator);
            // 
            // colProduto
            // 
            this.colProduto.Caption = "Cód. Produto";
            this.colProduto.FieldName = "CodProduto";
            this.colProduto.Name = "colProduto";
            this.colProduto.Visible = true;
            this.colProduto.VisibleIndex = 0;
            this.colProduto.Width = 104;
            // 
            // colDescProduto
            // 
            this.colDescProduto.Caption = "Descrição Produto";
            this.colDescProduto.FieldName = "DescrProdFornec";
            this.colDescProduto.Name = "colDescProduto";
            this.colDescProduto.Visible = true;
            this.colDescProduto.VisibleIndex = 1;
            this.colDescProduto.Width = 569;
            // 
            // colCodBarra
            // 
            this.colCodBarra.Caption = "Cód. Barra";
            this.colCodBarra.FieldName = "CodBarra";
            this.colCodBarra.Name = "colCodBarra";
            this.colCodBarra.Visible = true;
            this.colCodBarra.VisibleIndex = 2;
            this.colCodBarra.Width = 268;
            // 
            // frmNFCorrelacProd
            // 
            this.ClientSize = new System.Drawing.Size(959, 536);
            this.Controls.Add(this.gdcProdSemCorrelacao);
            this.Controls.Add(this.gridPesquisaProdutos);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.toolbar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFCorrelacProd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Correlacionar Produtos NFE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNFCorrelacProd_FormClosing);
            this.Load += new System.EventHandler(this.frmNFCorrelacProd_Load);
            this.Shown += new System.EventHandler(this.frmNFCorrelacProd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCorrelacionarProdutosNfe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.produtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbar)).EndInit();
            this.toolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPesquisaProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcProdSemCorrelacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvProdSemCorrelacao)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar toolbar;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private Janus.Windows.GridEX.GridEX gridPesquisaProdutos;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnAltQuantEmb;
        private DevComponents.DotNetBar.ButtonX btnCadastroProduto;
        private DevExpress.XtraGrid.GridControl gdcProdSemCorrelacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvProdSemCorrelacao;
        private DevExpress.XtraGrid.Columns.GridColumn colProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarra;
        private System.Windows.Forms.BindingSource produtoBindingSource;
    }
}
