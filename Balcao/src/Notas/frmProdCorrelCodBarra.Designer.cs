namespace Balcao.Notas
{
    partial class frmProdCorrelCodBarra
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdCorrelCodBarra));
            Janus.Windows.GridEX.GridEXLayout gridProdutos_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridProdutos_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridProdutos_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.toolbar = new DevComponents.DotNetBar.Bar();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.btnIncluirItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnSelecionarTudo = new DevComponents.DotNetBar.ButtonItem();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtCodProdForn = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPessoa = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmbalagemCompra = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodigoBarra = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel29 = new System.Windows.Forms.Label();
            this.txtDescricaoProduto = new DevExpress.XtraEditors.TextEdit();
            this.txtCodProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.LblCodigoProduto = new System.Windows.Forms.Label();
            this.panelStatusBar = new DevComponents.DotNetBar.PanelEx();
            this.gridProdutos = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.toolbar)).BeginInit();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProdForn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmbalagemCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.AccessibleDescription = "Navigation (bar3)";
            this.toolbar.AccessibleName = "Navigation";
            this.toolbar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbar.DockLine = 1;
            this.toolbar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConsultar,
            this.btnIncluirItem,
            this.btnExcluir,
            this.btnSelecionarTudo});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(999, 57);
            this.toolbar.Stretch = true;
            this.toolbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.toolbar.TabIndex = 291;
            this.toolbar.TabStop = false;
            this.toolbar.Text = "Navigation";
            // 
            // btnConsultar
            // 
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnIncluirItem
            // 
            this.btnIncluirItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnIncluirItem.Name = "btnIncluirItem";
            this.btnIncluirItem.Text = "Incluir Correlação";
            this.btnIncluirItem.Click += new System.EventHandler(this.btnIncluirItem_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Image = global::Balcao.Properties.Resources.Error;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir Correlação";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSelecionarTudo
            // 
            this.btnSelecionarTudo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSelecionarTudo.Image = ((System.Drawing.Image)(resources.GetObject("btnSelecionarTudo.Image")));
            this.btnSelecionarTudo.Name = "btnSelecionarTudo";
            this.btnSelecionarTudo.Text = "Selecionar Todos Registros";
            this.btnSelecionarTudo.Click += new System.EventHandler(this.btnSelecionarTudo_Click);
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.expandablePanel1.Controls.Add(this.txtCodProdForn);
            this.expandablePanel1.Controls.Add(this.label3);
            this.expandablePanel1.Controls.Add(this.cmbPessoa);
            this.expandablePanel1.Controls.Add(this.label2);
            this.expandablePanel1.Controls.Add(this.txtEmbalagemCompra);
            this.expandablePanel1.Controls.Add(this.label1);
            this.expandablePanel1.Controls.Add(this.txtCodigoBarra);
            this.expandablePanel1.Controls.Add(this.SkinLabel29);
            this.expandablePanel1.Controls.Add(this.txtDescricaoProduto);
            this.expandablePanel1.Controls.Add(this.txtCodProduto);
            this.expandablePanel1.Controls.Add(this.LblCodigoProduto);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 57);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(999, 66);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 296;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "  Lançar Correlação";
            // 
            // txtCodProdForn
            // 
            this.txtCodProdForn.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCodProdForn.EditValue = "";
            this.txtCodProdForn.EnterMoveNextControl = true;
            this.txtCodProdForn.Location = new System.Drawing.Point(606, 34);
            this.txtCodProdForn.Name = "txtCodProdForn";
            this.txtCodProdForn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCodProdForn.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCodProdForn.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodProdForn.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodProdForn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodProdForn.Size = new System.Drawing.Size(85, 20);
            this.txtCodProdForn.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(531, 37);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(78, 17);
            this.label3.TabIndex = 10021;
            this.label3.Text = "C.Prod.Fornec";
            // 
            // cmbPessoa
            // 
            this.cmbPessoa.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbPessoa.EnterMoveNextControl = true;
            this.cmbPessoa.Location = new System.Drawing.Point(741, 34);
            this.cmbPessoa.Name = "cmbPessoa";
            this.cmbPessoa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPessoa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPessoa.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPessoa.Properties.Appearance.Options.UseForeColor = true;
            this.cmbPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPessoa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodPessoa", 40, "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", 100, "Nome")});
            this.cmbPessoa.Properties.DisplayMember = "Nome";
            this.cmbPessoa.Properties.DropDownRows = 20;
            this.cmbPessoa.Properties.NullText = "";
            this.cmbPessoa.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbPessoa.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbPessoa.Properties.PopupSizeable = false;
            this.cmbPessoa.Properties.ShowFooter = false;
            this.cmbPessoa.Properties.ShowHeader = false;
            this.cmbPessoa.Properties.ShowPopupShadow = false;
            this.cmbPessoa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbPessoa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPessoa.Size = new System.Drawing.Size(192, 20);
            this.cmbPessoa.TabIndex = 4;
            this.cmbPessoa.Tag = "NO";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(701, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 17);
            this.label2.TabIndex = 10019;
            this.label2.Text = "Fornec";
            // 
            // txtEmbalagemCompra
            // 
            this.txtEmbalagemCompra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmbalagemCompra.EditValue = "1";
            this.txtEmbalagemCompra.EnterMoveNextControl = true;
            this.txtEmbalagemCompra.Location = new System.Drawing.Point(970, 34);
            this.txtEmbalagemCompra.Name = "txtEmbalagemCompra";
            this.txtEmbalagemCompra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmbalagemCompra.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEmbalagemCompra.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmbalagemCompra.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmbalagemCompra.Properties.Mask.EditMask = "n0";
            this.txtEmbalagemCompra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEmbalagemCompra.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmbalagemCompra.Size = new System.Drawing.Size(29, 20);
            this.txtEmbalagemCompra.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(942, 37);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(34, 17);
            this.label1.TabIndex = 10017;
            this.label1.Text = "Emb";
            // 
            // txtCodigoBarra
            // 
            this.txtCodigoBarra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCodigoBarra.EditValue = "0";
            this.txtCodigoBarra.EnterMoveNextControl = true;
            this.txtCodigoBarra.Location = new System.Drawing.Point(423, 34);
            this.txtCodigoBarra.Name = "txtCodigoBarra";
            this.txtCodigoBarra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCodigoBarra.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoBarra.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigoBarra.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodigoBarra.Properties.Mask.EditMask = "n";
            this.txtCodigoBarra.Properties.MaxLength = 13;
            this.txtCodigoBarra.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodigoBarra.Size = new System.Drawing.Size(99, 20);
            this.txtCodigoBarra.TabIndex = 2;
            // 
            // SkinLabel29
            // 
            this.SkinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel29.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel29.Location = new System.Drawing.Point(380, 37);
            this.SkinLabel29.Name = "SkinLabel29";
            this.SkinLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel29.Size = new System.Drawing.Size(49, 17);
            this.SkinLabel29.TabIndex = 10014;
            this.SkinLabel29.Text = "C.Barra";
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescricaoProduto.Enabled = false;
            this.txtDescricaoProduto.Location = new System.Drawing.Point(141, 34);
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtDescricaoProduto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricaoProduto.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricaoProduto.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricaoProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricaoProduto.Size = new System.Drawing.Size(234, 20);
            this.txtDescricaoProduto.TabIndex = 1;
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.EditValue = "0";
            this.txtCodProduto.EnterMoveNextControl = true;
            this.txtCodProduto.Location = new System.Drawing.Point(52, 34);
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCodProduto.Properties.Mask.EditMask = "f0";
            this.txtCodProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodProduto.Properties.MaxLength = 13;
            this.txtCodProduto.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCodProduto_Properties_ButtonClick);
            this.txtCodProduto.Size = new System.Drawing.Size(86, 20);
            this.txtCodProduto.TabIndex = 0;
            this.txtCodProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodProduto_KeyPress);
            // 
            // LblCodigoProduto
            // 
            this.LblCodigoProduto.BackColor = System.Drawing.Color.Transparent;
            this.LblCodigoProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.LblCodigoProduto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblCodigoProduto.Location = new System.Drawing.Point(9, 37);
            this.LblCodigoProduto.Name = "LblCodigoProduto";
            this.LblCodigoProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblCodigoProduto.Size = new System.Drawing.Size(47, 17);
            this.LblCodigoProduto.TabIndex = 10011;
            this.LblCodigoProduto.Text = "Produto";
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatusBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.panelStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusBar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatusBar.Location = new System.Drawing.Point(0, 508);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(999, 24);
            this.panelStatusBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatusBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatusBar.Style.BackgroundImage = global::Balcao.Properties.Resources.ico366;
            this.panelStatusBar.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelStatusBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStatusBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatusBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStatusBar.Style.GradientAngle = 90;
            this.panelStatusBar.TabIndex = 10027;
            this.panelStatusBar.Text = "            Para Excluir Correlações de Produtos selecione com o MOUSE + tecla SHIFT press" +
    "ionada os itens que deseja excluir.";
            // 
            // gridProdutos
            // 
            this.gridProdutos.AlternatingColors = true;
            this.gridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProdutos.DynamicFiltering = true;
            this.gridProdutos.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextCell;
            this.gridProdutos.FilterMode = Janus.Windows.GridEX.FilterMode.Manual;
            this.gridProdutos.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridProdutos.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridProdutos.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridProdutos.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridProdutos.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridProdutos.GroupByBoxVisible = false;
            this.gridProdutos.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Shade;
            this.gridProdutos.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.UseControlStyle;
            this.gridProdutos.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            gridProdutos_Layout_0.Description = "tes";
            gridProdutos_Layout_0.IsCurrentLayout = true;
            gridProdutos_Layout_0.Key = "Grid1";
            gridProdutos_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridProdutos_Layout_0_Reference_0.Instance")));
            gridProdutos_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridProdutos_Layout_0_Reference_1.Instance")));
            gridProdutos_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridProdutos_Layout_0_Reference_0,
            gridProdutos_Layout_0_Reference_1});
            gridProdutos_Layout_0.LayoutString = resources.GetString("gridProdutos_Layout_0.LayoutString");
            this.gridProdutos.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridProdutos_Layout_0});
            this.gridProdutos.Location = new System.Drawing.Point(0, 123);
            this.gridProdutos.Name = "gridProdutos";
            this.gridProdutos.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridProdutos.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridProdutos.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridProdutos.SelectedFormatStyle.BackgroundImage")));
            this.gridProdutos.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridProdutos.SelectedFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gridProdutos.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridProdutos.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridProdutos.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridProdutos.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Center;
            this.gridProdutos.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridProdutos.Size = new System.Drawing.Size(999, 385);
            this.gridProdutos.TabIndex = 5;
            this.gridProdutos.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridProdutos.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridProdutos.UseGroupRowSelector = true;
            this.gridProdutos.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridProdutos.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridProdutos_CellUpdated);
            // 
            // frmProdCorrelCodBarra
            // 
            this.ClientSize = new System.Drawing.Size(999, 532);
            this.Controls.Add(this.gridProdutos);
            this.Controls.Add(this.panelStatusBar);
            this.Controls.Add(this.expandablePanel1);
            this.Controls.Add(this.toolbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProdCorrelCodBarra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produto Correlação";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmProdCorrelCodBarra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.toolbar)).EndInit();
            this.expandablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProdForn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmbalagemCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Bar toolbar;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        public DevExpress.XtraEditors.TextEdit txtDescricaoProduto;
        private DevExpress.XtraEditors.ButtonEdit txtCodProduto;
        public System.Windows.Forms.Label LblCodigoProduto;
        public DevExpress.XtraEditors.TextEdit txtCodigoBarra;
        public System.Windows.Forms.Label SkinLabel29;
        private DevComponents.DotNetBar.PanelEx panelStatusBar;
        public Janus.Windows.GridEX.GridEX gridProdutos;
        private DevComponents.DotNetBar.ButtonItem btnSelecionarTudo;
        public DevExpress.XtraEditors.TextEdit txtEmbalagemCompra;
        public System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.LookUpEdit cmbPessoa;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtCodProdForn;
        public System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonItem btnIncluirItem;
    }
}
