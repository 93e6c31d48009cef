namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            Janus.Windows.GridEX.GridEXLayout gridProdCorrelacao_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridProdCorrelacao_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridProdCorrelacao_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            Janus.Windows.GridEX.GridEXLayout dgPromocoes_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference dgPromocoes_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference dgPromocoes_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProduto));
            this.gridProdCorrelacao.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.OutlookGroup;
            this.gridProdCorrelacao.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridProdCorrelacao_Layout_0.Description = "tes";
            gridProdCorrelacao_Layout_0.IsCurrentLayout = true;
            gridProdCorrelacao_Layout_0.Key = "Grid1";
            gridProdCorrelacao_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridProdCorrelacao_Layout_0_Reference_0.Instance")));
            gridProdCorrelacao_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridProdCorrelacao_Layout_0_Reference_1.Instance")));
            gridProdCorrelacao_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridProdCorrelacao_Layout_0_Reference_0,
            gridProdCorrelacao_Layout_0_Reference_1});
            gridProdCorrelacao_Layout_0.LayoutString = resources.GetString("gridProdCorrelacao_Layout_0.LayoutString");
            this.gridProdCorrelacao.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridProdCorrelacao_Layout_0});
            this.gridProdCorrelacao.Location = new System.Drawing.Point(12, 53);
            this.gridProdCorrelacao.Name = "gridProdCorrelacao";
            this.gridProdCorrelacao.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridProdCorrelacao.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridProdCorrelacao.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridProdCorrelacao.SelectedFormatStyle.BackgroundImage")));
            this.gridProdCorrelacao.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.TileFlipXY;
            this.gridProdCorrelacao.SelectedFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.gridProdCorrelacao.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridProdCorrelacao.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridProdCorrelacao.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridProdCorrelacao.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.TileFlipXY;
            this.gridProdCorrelacao.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridProdCorrelacao.Size = new System.Drawing.Size(1346, 764);
            this.gridProdCorrelacao.TabIndex = 57;
            this.gridProdCorrelacao.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridProdCorrelacao.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
            this.gridProdCorrelacao.UseGroupRowSelector = true;
            this.gridProdCorrelacao.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // txtCodProdFornCorrel
            // 
            this.txtCodProdFornCorrel.EnterMoveNextControl = true;
            this.txtCodProdFornCorrel.Location = new System.Drawing.Point(162, 28);
            this.txtCodProdFornCorrel.Name = "txtCodProdFornCorrel";
            this.txtCodProdFornCorrel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCodProdFornCorrel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCodProdFornCorrel.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodProdFornCorrel.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodProdFornCorrel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodProdFornCorrel.Size = new System.Drawing.Size(146, 20);
            this.txtCodProdFornCorrel.StyleController = this.layoutControl3;
            this.txtCodProdFornCorrel.TabIndex = 52;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.btnRemoverCorrelacao);
            this.layoutControl3.Controls.Add(this.btnAddCorrelacao);
            this.layoutControl3.Controls.Add(this.gridProdCorrelacao);
            this.layoutControl3.Controls.Add(this.txtCodProdFornCorrel);
            this.layoutControl3.Controls.Add(this.cmbPessoaCorrel);
            this.layoutControl3.Controls.Add(this.txtEmbalagemCompra);
            this.layoutControl3.Controls.Add(this.txtCodBarraCorrel);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2367, 682, 782, 540);
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(1370, 829);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnRemoverCorrelacao
            // 
            this.btnRemoverCorrelacao.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRemoverCorrelacao.ImageOptions.SvgImage = SelroVia.Properties.Resources.delete;
            this.btnRemoverCorrelacao.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnRemoverCorrelacao.Location = new System.Drawing.Point(1326, 12);
            this.btnRemoverCorrelacao.Name = "btnRemoverCorrelacao";
            this.btnRemoverCorrelacao.Size = new System.Drawing.Size(32, 30);
            this.btnRemoverCorrelacao.StyleController = this.layoutControl3;
            this.btnRemoverCorrelacao.TabIndex = 59;
            this.btnRemoverCorrelacao.Click += new System.EventHandler(this.btnRemoverCorrelacao_Click);
            // 
            // btnAddCorrelacao
            // 
            this.btnAddCorrelacao.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAddCorrelacao.ImageOptions.SvgImage = SelroVia.Properties.Resources.actions_add;
            this.btnAddCorrelacao.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnAddCorrelacao.Location = new System.Drawing.Point(1290, 12);
            this.btnAddCorrelacao.Name = "btnAddCorrelacao";
            this.btnAddCorrelacao.Size = new System.Drawing.Size(32, 30);
            this.btnAddCorrelacao.StyleController = this.layoutControl3;
            this.btnAddCorrelacao.TabIndex = 58;
            this.btnAddCorrelacao.Click += new System.EventHandler(this.btnAddCorrelacao_Click);
            // 
            // cmbPessoaCorrel
            // 
            this.cmbPessoaCorrel.EnterMoveNextControl = true;
            this.cmbPessoaCorrel.Location = new System.Drawing.Point(312, 28);
            this.cmbPessoaCorrel.Name = "cmbPessoaCorrel";
            this.cmbPessoaCorrel.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPessoaCorrel.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPessoaCorrel.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPessoaCorrel.Properties.Appearance.Options.UseForeColor = true;
            this.cmbPessoaCorrel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPessoaCorrel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbPessoaCorrel.Properties.DisplayMember = "Nome";
            this.cmbPessoaCorrel.Properties.DropDownRows = 20;
            this.cmbPessoaCorrel.Properties.NullText = "";
            this.cmbPessoaCorrel.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbPessoaCorrel.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbPessoaCorrel.Properties.PopupSizeable = false;
            this.cmbPessoaCorrel.Properties.ShowFooter = false;
            this.cmbPessoaCorrel.Properties.ShowHeader = false;
            this.cmbPessoaCorrel.Properties.ShowPopupShadow = false;
            this.cmbPessoaCorrel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbPessoaCorrel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPessoaCorrel.Size = new System.Drawing.Size(826, 20);
            this.cmbPessoaCorrel.StyleController = this.layoutControl3;
            this.cmbPessoaCorrel.TabIndex = 53;
            this.cmbPessoaCorrel.Tag = "NO";
            // 
            // txtEmbalagemCompra
            // 
            this.txtEmbalagemCompra.EditValue = "1";
            this.txtEmbalagemCompra.EnterMoveNextControl = true;
            this.txtEmbalagemCompra.Location = new System.Drawing.Point(1142, 28);
            this.txtEmbalagemCompra.Name = "txtEmbalagemCompra";
            this.txtEmbalagemCompra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmbalagemCompra.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEmbalagemCompra.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmbalagemCompra.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmbalagemCompra.Properties.Mask.EditMask = "n0";
            this.txtEmbalagemCompra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEmbalagemCompra.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmbalagemCompra.Size = new System.Drawing.Size(144, 20);
            this.txtEmbalagemCompra.StyleController = this.layoutControl3;
            this.txtEmbalagemCompra.TabIndex = 54;
            // 
            // txtCodBarraCorrel
            // 
            this.txtCodBarraCorrel.EditValue = "0";
            this.txtCodBarraCorrel.EnterMoveNextControl = true;
            this.txtCodBarraCorrel.Location = new System.Drawing.Point(12, 28);
            this.txtCodBarraCorrel.Name = "txtCodBarraCorrel";
            this.txtCodBarraCorrel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCodBarraCorrel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCodBarraCorrel.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodBarraCorrel.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodBarraCorrel.Properties.Mask.EditMask = "n";
            this.txtCodBarraCorrel.Properties.MaxLength = 13;
            this.txtCodBarraCorrel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodBarraCorrel.Size = new System.Drawing.Size(146, 20);
            this.txtCodBarraCorrel.StyleController = this.layoutControl3;
            this.txtCodBarraCorrel.TabIndex = 51;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem66,
            this.layoutControlItem65,
            this.layoutControlItem64});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1370, 829);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.gridProdCorrelacao;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(1350, 768);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.txtCodBarraCorrel;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(150, 41);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(150, 41);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(150, 41);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.Text = "CÓD. BARRAS";
            this.layoutControlItem61.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.txtCodProdFornCorrel;
            this.layoutControlItem62.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(150, 41);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(150, 41);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(150, 41);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.Text = "CÓD. PROD. FORNECEDOR";
            this.layoutControlItem62.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.cmbPessoaCorrel;
            this.layoutControlItem63.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(830, 41);
            this.layoutControlItem63.Text = "FORNECEDOR";
            this.layoutControlItem63.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.btnRemoverCorrelacao;
            this.layoutControlItem66.Location = new System.Drawing.Point(1314, 0);
            this.layoutControlItem66.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem66.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(36, 41);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem66.Text = " ";
            this.layoutControlItem66.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.btnAddCorrelacao;
            this.layoutControlItem65.Location = new System.Drawing.Point(1278, 0);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(36, 41);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.Text = " ";
            this.layoutControlItem65.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.txtEmbalagemCompra;
            this.layoutControlItem64.Location = new System.Drawing.Point(1130, 0);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(148, 40);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(148, 40);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(148, 41);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "QTDE. EMB.";
            this.layoutControlItem64.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(133, 13);
            // 
            // dgPromocoes
            // 
            this.dgPromocoes.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dgPromocoes.AlternatingColors = true;
            this.dgPromocoes.BackColor = System.Drawing.Color.White;
            this.dgPromocoes.CardViewGridlines = Janus.Windows.GridEX.CardViewGridlines.FieldsAndCells;
            this.dgPromocoes.CardWidth = 200;
            this.dgPromocoes.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.dgPromocoes.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dgPromocoes.ExpandableCards = false;
            this.dgPromocoes.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dgPromocoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgPromocoes.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.dgPromocoes.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dgPromocoes.GroupByBoxVisible = false;
            this.dgPromocoes.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Expander;
            this.dgPromocoes.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.OutlookGroup;
            dgPromocoes_Layout_0.Description = "tes";
            dgPromocoes_Layout_0.IsCurrentLayout = true;
            dgPromocoes_Layout_0.Key = "Grid1";
            dgPromocoes_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("dgPromocoes_Layout_0_Reference_0.Instance")));
            dgPromocoes_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("dgPromocoes_Layout_0_Reference_1.Instance")));
            dgPromocoes_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            dgPromocoes_Layout_0_Reference_0,
            dgPromocoes_Layout_0_Reference_1});
            dgPromocoes_Layout_0.LayoutString = resources.GetString("dgPromocoes_Layout_0.LayoutString");
            this.dgPromocoes.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            dgPromocoes_Layout_0});
            this.dgPromocoes.Location = new System.Drawing.Point(12, 214);
            this.dgPromocoes.Name = "dgPromocoes";
            this.dgPromocoes.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.dgPromocoes.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgPromocoes.SelectedFormatStyle.BackgroundImage")));
            this.dgPromocoes.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.TileFlipXY;
            this.dgPromocoes.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgPromocoes.SelectedInactiveFormatStyle.BackgroundImage")));
            this.dgPromocoes.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.TileFlipXY;
            this.dgPromocoes.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.dgPromocoes.Size = new System.Drawing.Size(303, 420);
            this.dgPromocoes.TabIndex = 402;
            this.dgPromocoes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
            this.dgPromocoes.UseGroupRowSelector = true;
            this.dgPromocoes.Visible = false;
            this.dgPromocoes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dgPromocoes.RecordUpdated += new System.EventHandler(this.dgPromocoes_RecordUpdated);
            this.dgPromocoes.Click += new System.EventHandler(this.dgPromocoes_Click);
            // 
            // chkDemFix
            // 
            this.chkDemFix.EnterMoveNextControl = true;
            this.chkDemFix.Location = new System.Drawing.Point(1142, 188);
            this.chkDemFix.Name = "chkDemFix";
            this.chkDemFix.Properties.Caption = "SIM";
            this.chkDemFix.Size = new System.Drawing.Size(180, 19);
            this.chkDemFix.StyleController = this.layoutControl2;
            this.chkDemFix.TabIndex = 373;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dgcProdutoLoja);
            this.layoutControl2.Controls.Add(this.btnEditarItenLoja);
            this.layoutControl2.Controls.Add(this.btnIncluirItenLoja);
            this.layoutControl2.Controls.Add(this.btnRemoverItenLoja);
            this.layoutControl2.Controls.Add(this.dgPromocoes);
            this.layoutControl2.Controls.Add(this.btnRemoverPromocao);
            this.layoutControl2.Controls.Add(this.chkDemFix);
            this.layoutControl2.Controls.Add(this.btnAddPromocao);
            this.layoutControl2.Controls.Add(this.txtDataValPromo);
            this.layoutControl2.Controls.Add(this.txtMulPromocao);
            this.layoutControl2.Controls.Add(this.cbbZonaPreco);
            this.layoutControl2.Controls.Add(this.cmbStatusLoja);
            this.layoutControl2.Controls.Add(this.cmbCstPis);
            this.layoutControl2.Controls.Add(this.txtEstoque);
            this.layoutControl2.Controls.Add(this.cmbClasse);
            this.layoutControl2.Controls.Add(this.cmbCstIcms);
            this.layoutControl2.Controls.Add(this.txtDemanda);
            this.layoutControl2.Controls.Add(this.txtDataRecontagem);
            this.layoutControl2.Controls.Add(this.txtCodSecao);
            this.layoutControl2.Controls.Add(this.cmbTributacao);
            this.layoutControl2.Controls.Add(this.txtAliquotaIcms);
            this.layoutControl2.Controls.Add(this.txtPercentualReducaoBIcms);
            this.layoutControl2.Controls.Add(this.txtAliquotaIpi);
            this.layoutControl2.Controls.Add(this.txtPrecoFabrica);
            this.layoutControl2.Controls.Add(this.txtPrecoCusto);
            this.layoutControl2.Controls.Add(this.txtPrecoMaximo);
            this.layoutControl2.Controls.Add(this.txtPrecoVenda);
            this.layoutControl2.Controls.Add(this.txtPrecoVenda2);
            this.layoutControl2.Controls.Add(this.txtPrecoVenda3);
            this.layoutControl2.Controls.Add(this.txtPrecoVenda4);
            this.layoutControl2.Controls.Add(this.txtPrecoPromocao);
            this.layoutControl2.Controls.Add(this.txtLucro);
            this.layoutControl2.Controls.Add(this.txtDesconto);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1370, 646);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dgcProdutoLoja
            // 
            this.dgcProdutoLoja.DataSource = this.produtoBaseBindingSource;
            this.dgcProdutoLoja.Location = new System.Drawing.Point(319, 214);
            this.dgcProdutoLoja.MainView = this.dgvProdutoLoja;
            this.dgcProdutoLoja.Name = "dgcProdutoLoja";
            this.dgcProdutoLoja.Size = new System.Drawing.Size(1039, 420);
            this.dgcProdutoLoja.TabIndex = 406;
            this.dgcProdutoLoja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutoLoja});
            // 
            // produtoBaseBindingSource
            // 
            this.produtoBaseBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.ProdutoBase);
            this.produtoBaseBindingSource.CurrentChanged += new System.EventHandler(this.produtoBaseBindingSource_CurrentChanged);
            // 
            // dgvProdutoLoja
            // 
            this.dgvProdutoLoja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpresa,
            this.colPrFabrica,
            this.colPrCusto,
            this.colPrMaximo,
            this.colPrVenda,
            this.colPrVenda2,
            this.colPrVenda3,
            this.colPrVenda4,
            this.colPrPromocao,
            this.colQtdeEstoque,
            this.colDemanda,
            this.colTributacao,
            this.colAliqIcms,
            this.colCstIcms,
            this.colPerRedBaseIcms,
            this.colAliqIPI,
            this.colSecao,
            this.colDtRecontagem,
            this.colClasse,
            this.colStatusCompra});
            this.dgvProdutoLoja.GridControl = this.dgcProdutoLoja;
            this.dgvProdutoLoja.Name = "dgvProdutoLoja";
            this.dgvProdutoLoja.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dgvProdutoLoja.OptionsCustomization.AllowSort = false;
            this.dgvProdutoLoja.OptionsDetail.EnableMasterViewMode = false;
            this.dgvProdutoLoja.OptionsMenu.EnableColumnMenu = false;
            this.dgvProdutoLoja.OptionsMenu.EnableFooterMenu = false;
            this.dgvProdutoLoja.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvProdutoLoja.OptionsView.ColumnAutoWidth = false;
            this.dgvProdutoLoja.OptionsView.ShowGroupPanel = false;
            this.dgvProdutoLoja.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvProdutoLoja_CellValueChanged);
            // 
            // colEmpresa
            // 
            this.colEmpresa.Caption = "EMPRESA";
            this.colEmpresa.FieldName = "BProdLoja.EMPRESA";
            this.colEmpresa.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.OptionsColumn.AllowEdit = false;
            this.colEmpresa.Visible = true;
            this.colEmpresa.VisibleIndex = 0;
            this.colEmpresa.Width = 177;
            // 
            // colPrFabrica
            // 
            this.colPrFabrica.Caption = "PR. FÁBRICA ";
            this.colPrFabrica.DisplayFormat.FormatString = "C2";
            this.colPrFabrica.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrFabrica.FieldName = "BProdPreco.PrecoFabrica";
            this.colPrFabrica.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrFabrica.ImageOptions.SvgImage")));
            this.colPrFabrica.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPrFabrica.Name = "colPrFabrica";
            this.colPrFabrica.Visible = true;
            this.colPrFabrica.VisibleIndex = 1;
            this.colPrFabrica.Width = 63;
            // 
            // colPrCusto
            // 
            this.colPrCusto.Caption = "PR. CUSTO";
            this.colPrCusto.DisplayFormat.FormatString = "C2";
            this.colPrCusto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrCusto.FieldName = "BProdPreco.PrecoCusto";
            this.colPrCusto.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrCusto.ImageOptions.SvgImage")));
            this.colPrCusto.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPrCusto.Name = "colPrCusto";
            this.colPrCusto.Visible = true;
            this.colPrCusto.VisibleIndex = 2;
            this.colPrCusto.Width = 63;
            // 
            // colPrMaximo
            // 
            this.colPrMaximo.Caption = "PR. MÁXIMO";
            this.colPrMaximo.DisplayFormat.FormatString = "C2";
            this.colPrMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrMaximo.FieldName = "BProdPreco.PrecoMaximo";
            this.colPrMaximo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrMaximo.ImageOptions.SvgImage")));
            this.colPrMaximo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPrMaximo.Name = "colPrMaximo";
            this.colPrMaximo.Visible = true;
            this.colPrMaximo.VisibleIndex = 3;
            this.colPrMaximo.Width = 63;
            // 
            // colPrVenda
            // 
            this.colPrVenda.Caption = "PR. VENDA";
            this.colPrVenda.DisplayFormat.FormatString = "C2";
            this.colPrVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrVenda.FieldName = "BProdPreco.PrecoVenda";
            this.colPrVenda.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrVenda.ImageOptions.SvgImage")));
            this.colPrVenda.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPrVenda.Name = "colPrVenda";
            this.colPrVenda.Visible = true;
            this.colPrVenda.VisibleIndex = 4;
            this.colPrVenda.Width = 63;
            // 
            // colPrVenda2
            // 
            this.colPrVenda2.Caption = "PR. VENDA 2";
            this.colPrVenda2.DisplayFormat.FormatString = "C2";
            this.colPrVenda2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrVenda2.FieldName = "BProdPreco.PrecoVenda2";
            this.colPrVenda2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrVenda2.ImageOptions.SvgImage")));
            this.colPrVenda2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPrVenda2.Name = "colPrVenda2";
            this.colPrVenda2.Visible = true;
            this.colPrVenda2.VisibleIndex = 5;
            this.colPrVenda2.Width = 63;
            // 
            // colPrVenda3
            // 
            this.colPrVenda3.Caption = "PR. VENDA 3";
            this.colPrVenda3.DisplayFormat.FormatString = "C2";
            this.colPrVenda3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrVenda3.FieldName = "BProdPreco.PrecoVenda3";
            this.colPrVenda3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrVenda3.ImageOptions.SvgImage")));
            this.colPrVenda3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPrVenda3.Name = "colPrVenda3";
            this.colPrVenda3.Visible = true;
            this.colPrVenda3.VisibleIndex = 6;
            this.colPrVenda3.Width = 63;
            // 
            // colPrVenda4
            // 
            this.colPrVenda4.Caption = "PR. VENDA 4";
            this.colPrVenda4.DisplayFormat.FormatString = "C2";
            this.colPrVenda4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrVenda4.FieldName = "BProdPreco.PrecoVenda4";
            this.colPrVenda4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrVenda4.ImageOptions.SvgImage")));
            this.colPrVenda4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPrVenda4.Name = "colPrVenda4";
            this.colPrVenda4.Visible = true;
            this.colPrVenda4.VisibleIndex = 7;
            this.colPrVenda4.Width = 63;
            // 
            // colPrPromocao
            // 
            this.colPrPromocao.Caption = "PR. PROMOCIONAL";
            this.colPrPromocao.DisplayFormat.FormatString = "C2";
            this.colPrPromocao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrPromocao.FieldName = "BProdPreco.PrecoPromocao";
            this.colPrPromocao.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPrPromocao.ImageOptions.SvgImage")));
            this.colPrPromocao.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPrPromocao.Name = "colPrPromocao";
            this.colPrPromocao.Visible = true;
            this.colPrPromocao.VisibleIndex = 8;
            this.colPrPromocao.Width = 63;
            // 
            // colQtdeEstoque
            // 
            this.colQtdeEstoque.Caption = "ESTOQUE";
            this.colQtdeEstoque.FieldName = "BProdEstoque.Quantidade";
            this.colQtdeEstoque.Name = "colQtdeEstoque";
            this.colQtdeEstoque.Visible = true;
            this.colQtdeEstoque.VisibleIndex = 9;
            this.colQtdeEstoque.Width = 63;
            // 
            // colDemanda
            // 
            this.colDemanda.Caption = "DEMANDA";
            this.colDemanda.FieldName = "BProdLoja.Demanda";
            this.colDemanda.Name = "colDemanda";
            this.colDemanda.OptionsColumn.AllowEdit = false;
            this.colDemanda.Visible = true;
            this.colDemanda.VisibleIndex = 10;
            this.colDemanda.Width = 63;
            // 
            // colTributacao
            // 
            this.colTributacao.Caption = "TRIBUTAÇÃO";
            this.colTributacao.FieldName = "BProdTributacao.Tributacao";
            this.colTributacao.Name = "colTributacao";
            this.colTributacao.OptionsColumn.AllowEdit = false;
            this.colTributacao.Visible = true;
            this.colTributacao.VisibleIndex = 11;
            this.colTributacao.Width = 63;
            // 
            // colAliqIcms
            // 
            this.colAliqIcms.Caption = "ALIQ. ICMS";
            this.colAliqIcms.DisplayFormat.FormatString = "N2";
            this.colAliqIcms.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAliqIcms.FieldName = "BProdTributacao.AliquotaIcms";
            this.colAliqIcms.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colAliqIcms.ImageOptions.SvgImage")));
            this.colAliqIcms.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colAliqIcms.Name = "colAliqIcms";
            this.colAliqIcms.Visible = true;
            this.colAliqIcms.VisibleIndex = 13;
            this.colAliqIcms.Width = 63;
            // 
            // colCstIcms
            // 
            this.colCstIcms.Caption = "CST ICMS";
            this.colCstIcms.FieldName = "BProdTributacao.CstIcms";
            this.colCstIcms.Name = "colCstIcms";
            this.colCstIcms.OptionsColumn.AllowEdit = false;
            this.colCstIcms.Visible = true;
            this.colCstIcms.VisibleIndex = 12;
            this.colCstIcms.Width = 63;
            // 
            // colPerRedBaseIcms
            // 
            this.colPerRedBaseIcms.Caption = "P. R. B. CALC. ICMS";
            this.colPerRedBaseIcms.DisplayFormat.FormatString = "N2";
            this.colPerRedBaseIcms.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPerRedBaseIcms.FieldName = "BProdTributacao.PercRedBaseIcms";
            this.colPerRedBaseIcms.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPerRedBaseIcms.ImageOptions.SvgImage")));
            this.colPerRedBaseIcms.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colPerRedBaseIcms.Name = "colPerRedBaseIcms";
            this.colPerRedBaseIcms.Visible = true;
            this.colPerRedBaseIcms.VisibleIndex = 14;
            this.colPerRedBaseIcms.Width = 63;
            // 
            // colAliqIPI
            // 
            this.colAliqIPI.Caption = "ALIQ. IPI";
            this.colAliqIPI.DisplayFormat.FormatString = "N2";
            this.colAliqIPI.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAliqIPI.FieldName = "BProdTributacao.AliquotaIPI";
            this.colAliqIPI.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colAliqIPI.ImageOptions.SvgImage")));
            this.colAliqIPI.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.colAliqIPI.Name = "colAliqIPI";
            this.colAliqIPI.Visible = true;
            this.colAliqIPI.VisibleIndex = 15;
            this.colAliqIPI.Width = 63;
            // 
            // colSecao
            // 
            this.colSecao.Caption = "SEÇÃO";
            this.colSecao.FieldName = "BProdLoja.CodSecao";
            this.colSecao.Name = "colSecao";
            this.colSecao.Visible = true;
            this.colSecao.VisibleIndex = 16;
            this.colSecao.Width = 63;
            // 
            // colDtRecontagem
            // 
            this.colDtRecontagem.Caption = "DT. RECONTAGEM";
            this.colDtRecontagem.DisplayFormat.FormatString = "d";
            this.colDtRecontagem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDtRecontagem.FieldName = "BProdRevisoes.DataRecontagem";
            this.colDtRecontagem.Name = "colDtRecontagem";
            this.colDtRecontagem.Visible = true;
            this.colDtRecontagem.VisibleIndex = 17;
            this.colDtRecontagem.Width = 63;
            // 
            // colClasse
            // 
            this.colClasse.Caption = "CLASSE";
            this.colClasse.FieldName = "BProdLoja.Classe";
            this.colClasse.Name = "colClasse";
            this.colClasse.OptionsColumn.AllowEdit = false;
            this.colClasse.Visible = true;
            this.colClasse.VisibleIndex = 18;
            this.colClasse.Width = 63;
            // 
            // colStatusCompra
            // 
            this.colStatusCompra.Caption = "STATUS COMPRA";
            this.colStatusCompra.FieldName = "BProdLoja.Status";
            this.colStatusCompra.Name = "colStatusCompra";
            this.colStatusCompra.OptionsColumn.AllowEdit = false;
            this.colStatusCompra.Visible = true;
            this.colStatusCompra.VisibleIndex = 19;
            this.colStatusCompra.Width = 80;
            // 
            // btnEditarItenLoja
            // 
            this.btnEditarItenLoja.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnEditarItenLoja.ImageOptions.SvgImage = SelroVia.Properties.Resources.actions_edit;
            this.btnEditarItenLoja.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnEditarItenLoja.Location = new System.Drawing.Point(1326, 86);
            this.btnEditarItenLoja.Name = "btnEditarItenLoja";
            this.btnEditarItenLoja.Size = new System.Drawing.Size(32, 30);
            this.btnEditarItenLoja.StyleController = this.layoutControl2;
            this.btnEditarItenLoja.TabIndex = 405;
            this.btnEditarItenLoja.TabStop = false;
            this.btnEditarItenLoja.Click += new System.EventHandler(this.btnEditarItenLoja_Click);
            // 
            // btnIncluirItenLoja
            // 
            this.btnIncluirItenLoja.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnIncluirItenLoja.ImageOptions.SvgImage = SelroVia.Properties.Resources.actions_add;
            this.btnIncluirItenLoja.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnIncluirItenLoja.Location = new System.Drawing.Point(1326, 52);
            this.btnIncluirItenLoja.Name = "btnIncluirItenLoja";
            this.btnIncluirItenLoja.Size = new System.Drawing.Size(32, 30);
            this.btnIncluirItenLoja.StyleController = this.layoutControl2;
            this.btnIncluirItenLoja.TabIndex = 404;
            this.btnIncluirItenLoja.TabStop = false;
            this.btnIncluirItenLoja.Click += new System.EventHandler(this.btnIncluirItenLoja_Click);
            // 
            // btnRemoverItenLoja
            // 
            this.btnRemoverItenLoja.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRemoverItenLoja.ImageOptions.SvgImage = SelroVia.Properties.Resources.delete;
            this.btnRemoverItenLoja.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnRemoverItenLoja.Location = new System.Drawing.Point(1326, 120);
            this.btnRemoverItenLoja.Name = "btnRemoverItenLoja";
            this.btnRemoverItenLoja.Size = new System.Drawing.Size(32, 30);
            this.btnRemoverItenLoja.StyleController = this.layoutControl2;
            this.btnRemoverItenLoja.TabIndex = 403;
            this.btnRemoverItenLoja.TabStop = false;
            this.btnRemoverItenLoja.Click += new System.EventHandler(this.btnRemoverItenLoja_Click);
            // 
            // btnRemoverPromocao
            // 
            this.btnRemoverPromocao.ImageOptions.SvgImage = SelroVia.Properties.Resources.delete;
            this.btnRemoverPromocao.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRemoverPromocao.Location = new System.Drawing.Point(942, 188);
            this.btnRemoverPromocao.Name = "btnRemoverPromocao";
            this.btnRemoverPromocao.Size = new System.Drawing.Size(196, 22);
            this.btnRemoverPromocao.StyleController = this.layoutControl2;
            this.btnRemoverPromocao.TabIndex = 386;
            this.btnRemoverPromocao.Text = "REMOVER PROMOÇÃO";
            this.btnRemoverPromocao.Click += new System.EventHandler(this.btnRemoverPromocao_Click);
            // 
            // btnAddPromocao
            // 
            this.btnAddPromocao.ImageOptions.SvgImage = SelroVia.Properties.Resources.actions_add;
            this.btnAddPromocao.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddPromocao.Location = new System.Drawing.Point(748, 188);
            this.btnAddPromocao.Name = "btnAddPromocao";
            this.btnAddPromocao.Size = new System.Drawing.Size(190, 22);
            this.btnAddPromocao.StyleController = this.layoutControl2;
            this.btnAddPromocao.TabIndex = 385;
            this.btnAddPromocao.Text = "ADD PROMOÇÃO";
            this.btnAddPromocao.Click += new System.EventHandler(this.btnAddPromocao_Click);
            // 
            // txtDataValPromo
            // 
            this.txtDataValPromo.EditValue = null;
            this.txtDataValPromo.EnterMoveNextControl = true;
            this.txtDataValPromo.Location = new System.Drawing.Point(500, 188);
            this.txtDataValPromo.Name = "txtDataValPromo";
            this.txtDataValPromo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataValPromo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataValPromo.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataValPromo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataValPromo.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataValPromo.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataValPromo.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataValPromo.Size = new System.Drawing.Size(244, 20);
            this.txtDataValPromo.StyleController = this.layoutControl2;
            this.txtDataValPromo.TabIndex = 44;
            this.txtDataValPromo.Tag = "DO";
            this.txtDataValPromo.ToolTip = "Data de validade da Promoção, se não existir deixar vazio";
            this.txtDataValPromo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDataValPromo_KeyDown);
            // 
            // txtMulPromocao
            // 
            this.txtMulPromocao.EditValue = "0";
            this.txtMulPromocao.EnterMoveNextControl = true;
            this.txtMulPromocao.Location = new System.Drawing.Point(12, 190);
            this.txtMulPromocao.Name = "txtMulPromocao";
            this.txtMulPromocao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMulPromocao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMulPromocao.Properties.Appearance.Options.UseBackColor = true;
            this.txtMulPromocao.Properties.Appearance.Options.UseForeColor = true;
            this.txtMulPromocao.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMulPromocao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMulPromocao.Properties.Mask.EditMask = "f0";
            this.txtMulPromocao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMulPromocao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMulPromocao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMulPromocao.Size = new System.Drawing.Size(202, 20);
            this.txtMulPromocao.StyleController = this.layoutControl2;
            this.txtMulPromocao.TabIndex = 42;
            this.txtMulPromocao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMulPromocao_KeyPress);
            // 
            // cbbZonaPreco
            // 
            this.cbbZonaPreco.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.zonaPrecoBindingSource, "CodZona", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbbZonaPreco.Enabled = false;
            this.cbbZonaPreco.EnterMoveNextControl = true;
            this.cbbZonaPreco.Location = new System.Drawing.Point(12, 28);
            this.cbbZonaPreco.Name = "cbbZonaPreco";
            this.cbbZonaPreco.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cbbZonaPreco.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbZonaPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cbbZonaPreco.Properties.Appearance.Options.UseForeColor = true;
            this.cbbZonaPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbZonaPreco.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodZona", "Codigo", 15, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbbZonaPreco.Properties.DataSource = this.zonaPrecoBindingSource;
            this.cbbZonaPreco.Properties.DisplayMember = "Descricao";
            this.cbbZonaPreco.Properties.NullText = "<<SELECIONE>>";
            this.cbbZonaPreco.Properties.ShowFooter = false;
            this.cbbZonaPreco.Properties.ShowHeader = false;
            this.cbbZonaPreco.Properties.ShowPopupShadow = false;
            this.cbbZonaPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbZonaPreco.Properties.ValueMember = "CodZona";
            this.cbbZonaPreco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbbZonaPreco.Size = new System.Drawing.Size(484, 20);
            this.cbbZonaPreco.StyleController = this.layoutControl2;
            this.cbbZonaPreco.TabIndex = 381;
            // 
            // zonaPrecoBindingSource
            // 
            this.zonaPrecoBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.ZonaPreco);
            // 
            // cmbStatusLoja
            // 
            this.cmbStatusLoja.EnterMoveNextControl = true;
            this.cmbStatusLoja.Location = new System.Drawing.Point(1142, 108);
            this.cmbStatusLoja.Name = "cmbStatusLoja";
            this.cmbStatusLoja.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbStatusLoja.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbStatusLoja.Properties.Appearance.Options.UseBackColor = true;
            this.cmbStatusLoja.Properties.Appearance.Options.UseForeColor = true;
            this.cmbStatusLoja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatusLoja.Properties.DropDownRows = 2;
            this.cmbStatusLoja.Properties.NullText = "";
            this.cmbStatusLoja.Properties.PopupFormMinSize = new System.Drawing.Size(27, 0);
            this.cmbStatusLoja.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
        }
    }
}
