namespace SelroVia._FormsProdutos._Produtos
{
    partial class FrmGerenciamentoPromocoes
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPrecoPromocional = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPPromMultiplo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repQuantidade = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDataValPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnNovo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExportar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnFiltrarAlteracao = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnRemoverPromocao = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSalvar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnConsultar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblInfoPrecoProduto = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblAviso = new DevExpress.XtraEditors.LabelControl();
            this.btnRemover = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.dtDataValidade = new DevExpress.XtraEditors.DateEdit();
            this.txtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.txtValor = new DevExpress.XtraEditors.SpinEdit();
            this.txtProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.dgc = new DevExpress.XtraGrid.GridControl();
            this.prodGerenciadorOfertaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZonaFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLojaFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdutoFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescontoOferecidoUnidadeReal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescontoOferecidoUnidadePercentual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorTotalQuantidadeSemPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbZonaPreco = new DevExpress.XtraEditors.GridLookUpEdit();
            this.dgvZonas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtInicioPromocao = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblInfoPrecoProdutoItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.colDataInicioPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repPrecoPromocional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataValidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodGerenciadorOfertaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbZonaPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioPromocao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfoPrecoProdutoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // colModificado
            // 
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colPrecoPromocao
            // 
            this.colPrecoPromocao.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.colPrecoPromocao.AppearanceHeader.Options.UseBackColor = true;
            this.colPrecoPromocao.Caption = "Preço Promocional";
            this.colPrecoPromocao.ColumnEdit = this.repPrecoPromocional;
            this.colPrecoPromocao.DisplayFormat.FormatString = "C2";
            this.colPrecoPromocao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoPromocao.FieldName = "Preco.PrecoPromocao";
            this.colPrecoPromocao.MaxWidth = 180;
            this.colPrecoPromocao.MinWidth = 80;
            this.colPrecoPromocao.Name = "colPrecoPromocao";
            this.colPrecoPromocao.Visible = true;
            this.colPrecoPromocao.VisibleIndex = 4;
            this.colPrecoPromocao.Width = 80;
            // 
            // repPrecoPromocional
            // 
            this.repPrecoPromocional.AutoHeight = false;
            this.repPrecoPromocional.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repPrecoPromocional.DisplayFormat.FormatString = "C2";
            this.repPrecoPromocional.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repPrecoPromocional.Mask.EditMask = "C2";
            this.repPrecoPromocional.Mask.UseMaskAsDisplayFormat = true;
            this.repPrecoPromocional.MaxValue = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.repPrecoPromocional.Name = "repPrecoPromocional";
            // 
            // colPPromMultiplo
            // 
            this.colPPromMultiplo.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.colPPromMultiplo.AppearanceHeader.Options.UseBackColor = true;
            this.colPPromMultiplo.Caption = "Quantidade";
            this.colPPromMultiplo.ColumnEdit = this.repQuantidade;
            this.colPPromMultiplo.FieldName = "Preco.PPromMultiplo";
            this.colPPromMultiplo.MaxWidth = 80;
            this.colPPromMultiplo.MinWidth = 50;
            this.colPPromMultiplo.Name = "colPPromMultiplo";
            this.colPPromMultiplo.Visible = true;
            this.colPPromMultiplo.VisibleIndex = 3;
            this.colPPromMultiplo.Width = 80;
            // 
            // repQuantidade
            // 
            this.repQuantidade.AutoHeight = false;
            this.repQuantidade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repQuantidade.DisplayFormat.FormatString = "F0";
            this.repQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repQuantidade.IsFloatValue = false;
            this.repQuantidade.Mask.EditMask = "F0";
            this.repQuantidade.Mask.UseMaskAsDisplayFormat = true;
            this.repQuantidade.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.repQuantidade.Name = "repQuantidade";
            // 
            // colDataValPromocao
            // 
            this.colDataValPromocao.AppearanceCell.Options.UseTextOptions = true;
            this.colDataValPromocao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDataValPromocao.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.colDataValPromocao.AppearanceHeader.Options.UseBackColor = true;
            this.colDataValPromocao.Caption = "Validade da Promoção";
            this.colDataValPromocao.DisplayFormat.FormatString = "d";
            this.colDataValPromocao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataValPromocao.FieldName = "PromocaoMultipla.DataValPromocao";
            this.colDataValPromocao.MaxWidth = 120;
            this.colDataValPromocao.MinWidth = 80;
            this.colDataValPromocao.Name = "colDataValPromocao";
            this.colDataValPromocao.Visible = true;
            this.colDataValPromocao.VisibleIndex = 6;
            this.colDataValPromocao.Width = 80;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNovo,
            this.btnConsultar,
            this.btnExportar,
            this.btnFiltrarAlteracao,
            this.btnSalvar,
            this.btnRemoverPromocao});
            this.barManager1.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNovo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFiltrarAlteracao, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnRemoverPromocao, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSalvar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnConsultar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnNovo
            // 
            this.btnNovo.Caption = "Novo (F2)";
            this.btnNovo.Id = 0;
            this.btnNovo.ImageOptions.Image = global::SelroVia.Properties.Resources.administrative_tools_48;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNovo_ItemClick);
            // 
            // btnExportar
            // 
            this.btnExportar.Caption = "Exportar (Ctrl+P)";
            this.btnExportar.Id = 2;
            this.btnExportar.ImageOptions.Image = global::SelroVia.Properties.Resources.administrative_tools_48;
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportar_ItemClick);
            // 
            // btnFiltrarAlteracao
            // 
            this.btnFiltrarAlteracao.Caption = "Filtrar Alterações (F4)";
            this.btnFiltrarAlteracao.Id = 4;
            this.btnFiltrarAlteracao.ImageOptions.Image = global::SelroVia.Properties.Resources.administrative_tools_48;
            this.btnFiltrarAlteracao.Name = "btnFiltrarAlteracao";
            this.btnFiltrarAlteracao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltrarAlteracao_ItemClick);
            // 
            // btnRemoverPromocao
            // 
            this.btnRemoverPromocao.Caption = "Deletar Promoçõe(s) (F3)";
            this.btnRemoverPromocao.Id = 6;
            this.btnRemoverPromocao.ImageOptions.Image = global::SelroVia.Properties.Resources.administrative_tools_48;
            this.btnRemoverPromocao.Name = "btnRemoverPromocao";
            this.btnRemoverPromocao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoverPromocao_ItemClick);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Caption = "Salvar (F6)";
            this.btnSalvar.Id = 5;
            this.btnSalvar.ImageOptions.Image = global::SelroVia.Properties.Resources.administrative_tools_48;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalvar_ItemClick);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Caption = "Consular (F5)";
            this.btnConsultar.Id = 1;
            this.btnConsultar.ImageOptions.Image = global::SelroVia.Properties.Resources.administrative_tools_48;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConsultar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1356, 79);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 732);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1356, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 79);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 653);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1356, 79);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 653);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblInfoPrecoProduto);
            this.layoutControl1.Controls.Add(this.btnCancelar);
            this.layoutControl1.Controls.Add(this.lblAviso);
            this.layoutControl1.Controls.Add(this.btnRemover);
            this.layoutControl1.Controls.Add(this.btnAdicionar);
            this.layoutControl1.Controls.Add(this.dtDataValidade);
            this.layoutControl1.Controls.Add(this.txtQuantidade);
            this.layoutControl1.Controls.Add(this.txtValor);
            this.layoutControl1.Controls.Add(this.txtProduto);
            this.layoutControl1.Controls.Add(this.dgc);
            this.layoutControl1.Controls.Add(this.gcbbZonaPreco);
            this.layoutControl1.Controls.Add(this.dtInicioPromocao);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 79);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(758, 486, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1356, 653);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblInfoPrecoProduto
            // 
            this.lblInfoPrecoProduto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPrecoProduto.Appearance.Options.UseFont = true;
            this.lblInfoPrecoProduto.Location = new System.Drawing.Point(12, 94);
            this.lblInfoPrecoProduto.Name = "lblInfoPrecoProduto";
            this.lblInfoPrecoProduto.Size = new System.Drawing.Size(1332, 13);
            this.lblInfoPrecoProduto.StyleController = this.layoutControl1;
            this.lblInfoPrecoProduto.TabIndex = 14;
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = global::SelroVia.Properties.Resources.cancel_16x16;
            this.btnCancelar.Location = new System.Drawing.Point(716, 68);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(120, 22);
            this.btnCancelar.StyleController = this.layoutControl1;
            this.btnCancelar.TabIndex = 13;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblAviso
            // 
            this.lblAviso.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.Appearance.Options.UseFont = true;
            this.lblAviso.Location = new System.Drawing.Point(12, 111);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(1332, 16);
            this.lblAviso.StyleController = this.layoutControl1;
            this.lblAviso.TabIndex = 11;
            this.lblAviso.Text = "Apenas os Campos com cores destacadas são editáveis na tabela (Edições são feitas apenas na tabela abaixo)";
            // 
            // btnRemover
            // 
            this.btnRemover.ImageOptions.Image = global::SelroVia.Properties.Resources.Delete_16px;
            this.btnRemover.Location = new System.Drawing.Point(607, 68);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(105, 22);
            this.btnRemover.StyleController = this.layoutControl1;
            this.btnRemover.TabIndex = 10;
            this.btnRemover.Text = "Remover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Enabled = false;
            this.btnAdicionar.ImageOptions.Image = global::SelroVia.Properties.Resources.add_16x16;
            this.btnAdicionar.Location = new System.Drawing.Point(498, 68);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(105, 22);
            this.btnAdicionar.StyleController = this.layoutControl1;
            this.btnAdicionar.TabIndex = 9;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // dtDataValidade
            // 
            this.dtDataValidade.EditValue = null;
            this.dtDataValidade.Enabled = false;
            this.dtDataValidade.EnterMoveNextControl = true;
            this.dtDataValidade.Location = new System.Drawing.Point(380, 68);
            this.dtDataValidade.MenuManager = this.barManager1;
            this.dtDataValidade.Name = "dtDataValidade";
            this.dtDataValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataValidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDataValidade.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtDataValidade.Size = new System.Drawing.Size(114, 20);
            this.dtDataValidade.StyleController = this.layoutControl1;
            this.dtDataValidade.TabIndex = 8;
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQuantidade.Enabled = false;
            this.txtQuantidade.EnterMoveNextControl = true;
            this.txtQuantidade.Location = new System.Drawing.Point(12, 68);
            this.txtQuantidade.MenuManager = this.barManager1;
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQuantidade.Properties.Mask.EditMask = "F0";
            this.txtQuantidade.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidade.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtQuantidade.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQuantidade.Size = new System.Drawing.Size(105, 20);
            this.txtQuantidade.StyleController = this.layoutControl1;
            this.txtQuantidade.TabIndex = 7;
            this.txtQuantidade.EditValueChanged += new System.EventHandler(this.txtQuantidade_EditValueChanged);
            // 
            // txtValor
            // 
            this.txtValor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtValor.Enabled = false;
            this.txtValor.EnterMoveNextControl = true;
            this.txtValor.Location = new System.Drawing.Point(121, 68);
            this.txtValor.MenuManager = this.barManager1;
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtValor.Properties.Mask.EditMask = "C2";
            this.txtValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtValor.Properties.MaxValue = new decimal(new int[] {
            1569325056,
            23283064,
            0,
            0});
            this.txtValor.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtValor.Size = new System.Drawing.Size(140, 20);
            this.txtValor.StyleController = this.layoutControl1;
            this.txtValor.TabIndex = 6;
            // 
            // txtProduto
            // 
            this.txtProduto.Enabled = false;
            this.txtProduto.Location = new System.Drawing.Point(498, 28);
            this.txtProduto.MenuManager = this.barManager1;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.txtProduto.Size = new System.Drawing.Size(846, 20);
            this.txtProduto.StyleController = this.layoutControl1;
            this.txtProduto.TabIndex = 3;
            this.txtProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtProduto_ButtonClick);
            this.txtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduto_KeyPress);
            // 
            // dgc
            // 
            this.dgc.DataSource = this.prodGerenciadorOfertaBindingSource;
            this.dgc.Location = new System.Drawing.Point(12, 131);
            this.dgc.MainView = this.dgv;
            this.dgc.MenuManager = this.barManager1;
            this.dgc.Name = "dgc";
            this.dgc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repPrecoPromocional,
            this.repQuantidade});
            this.dgc.Size = new System.Drawing.Size(1332, 510);
            this.dgc.TabIndex = 5;
            this.dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // prodGerenciadorOfertaBindingSource
            // 
            this.prodGerenciadorOfertaBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.ProdGerenciadorOferta);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZonaFull,
            this.colLojaFull,
            this.colProdutoFull,
            this.colModificado,
            this.colPPromMultiplo,
            this.colPrecoPromocao,
            this.colDataInicioPromocao,
            this.colDataValPromocao,
            this.colValorUnitario,
            this.colDescontoOferecidoUnidadeReal,
            this.colDescontoOferecidoUnidadePercentual,
            this.colProdPrecoVenda,
            this.colFabricante,
            this.colLinha,
            this.colValorTotalQuantidadeSemPromocao,
            this.colCodProduto});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colModificado;
            gridFormatRule1.Name = "RegraModificado";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.YellowGreen;
            formatConditionRuleValue1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue1.Expression = "[Modificado] = True";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colPrecoPromocao;
            gridFormatRule2.ColumnApplyTo = this.colPrecoPromocao;
            gridFormatRule2.Name = "RegraPrecoPromocaoZerado";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleValue2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue2.Expression = "[Preco.PrecoPromocao] <= 0";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Column = this.colPPromMultiplo;
            gridFormatRule3.ColumnApplyTo = this.colPPromMultiplo;
            gridFormatRule3.Name = "RegraQuantidadePromocao";
            formatConditionRuleValue3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue3.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            formatConditionRuleValue3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Appearance.Options.UseFont = true;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue3.Expression = "[Preco.PPromMultiplo] <= 0";
            gridFormatRule3.Rule = formatConditionRuleValue3;
            this.dgv.FormatRules.Add(gridFormatRule1);
            this.dgv.FormatRules.Add(gridFormatRule2);
            this.dgv.FormatRules.Add(gridFormatRule3);
            this.dgv.GridControl = this.dgc;
            this.dgv.GroupCount = 2;
            this.dgv.Name = "dgv";
            this.dgv.OptionsSelection.CheckBoxSelectorField = "Selecionado";
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgv.OptionsView.ColumnAutoWidth = false;
            this.dgv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colZonaFull, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLojaFull, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
            this.dgv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgv_FocusedRowChanged);
            this.dgv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_CellValueChanged);
            this.dgv.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_CustomColumnDisplayText);
            this.dgv.Click += new System.EventHandler(this.dgv_Click);
            // 
            // colZonaFull
            // 
            this.colZonaFull.Caption = "Zona";
            this.colZonaFull.FieldName = "ZonaFull";
            this.colZonaFull.Name = "colZonaFull";
            this.colZonaFull.OptionsColumn.AllowEdit = false;
            this.colZonaFull.OptionsColumn.ReadOnly = true;
            this.colZonaFull.Visible = true;
            this.colZonaFull.VisibleIndex = 3;
            // 
            // colLojaFull
            // 
            this.colLojaFull.Caption = "Loja";
            this.colLojaFull.FieldName = "LojaFull";
            this.colLojaFull.Name = "colLojaFull";
            this.colLojaFull.OptionsColumn.AllowEdit = false;
            this.colLojaFull.OptionsColumn.ReadOnly = true;
            this.colLojaFull.Visible = true;
            this.colLojaFull.VisibleIndex = 3;
            // 
            // colProdutoFull
            // 
            this.colProdutoFull.Caption = "Produto";
            this.colProdutoFull.FieldName = "Produto.DescricaoProduto";
            this.colProdutoFull.Name = "colProdutoFull";
            this.colProdutoFull.OptionsColumn.AllowEdit = false;
            this.colProdutoFull.OptionsColumn.ReadOnly = true;
            this.colProdutoFull.Visible = true;
            this.colProdutoFull.VisibleIndex = 2;
            // 
            // colValorUnitario
            // 
            this.colValorUnitario.Caption = "Valor Uni. Promocional";
            this.colValorUnitario.DisplayFormat.FormatString = "C2";
            this.colValorUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorUnitario.FieldName = "ValorUnitarioPromocional";
            this.colValorUnitario.MaxWidth = 180;
            this.colValorUnitario.MinWidth = 80;
            this.colValorUnitario.Name = "colValorUnitario";
            this.colValorUnitario.OptionsColumn.AllowEdit = false;
            this.colValorUnitario.Visible = true;
            this.colValorUnitario.VisibleIndex = 7;
            this.colValorUnitario.Width = 140;
            // 
            // colDescontoOferecidoUnidadeReal
            // 
            this.colDescontoOferecidoUnidadeReal.Caption = "Desc. Real Uni. Promocional";
            this.colDescontoOferecidoUnidadeReal.DisplayFormat.FormatString = "C2";
            this.colDescontoOferecidoUnidadeReal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDescontoOferecidoUnidadeReal.FieldName = "DescontoOferecidoUnidadeReal";
            this.colDescontoOferecidoUnidadeReal.MaxWidth = 180;
            this.colDescontoOferecidoUnidadeReal.MinWidth = 80;
            this.colDescontoOferecidoUnidadeReal.Name = "colDescontoOferecidoUnidadeReal";
            this.colDescontoOferecidoUnidadeReal.OptionsColumn.AllowEdit = false;
            this.colDescontoOferecidoUnidadeReal.Visible = true;
            this.colDescontoOferecidoUnidadeReal.VisibleIndex = 8;
            this.colDescontoOferecidoUnidadeReal.Width = 180;
            // 
            // colDescontoOferecidoUnidadePercentual
            // 
            this.colDescontoOferecidoUnidadePercentual.Caption = "Desc. Perc. Uni. Promocional";
            this.colDescontoOferecidoUnidadePercentual.DisplayFormat.FormatString = "N3";
            this.colDescontoOferecidoUnidadePercentual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDescontoOferecidoUnidadePercentual.FieldName = "DescontoOferecidoUnidadePercentual";
            this.colDescontoOferecidoUnidadePercentual.MaxWidth = 180;
            this.colDescontoOferecidoUnidadePercentual.MinWidth = 80;
            this.colDescontoOferecidoUnidadePercentual.Name = "colDescontoOferecidoUnidadePercentual";
            this.colDescontoOferecidoUnidadePercentual.OptionsColumn.AllowEdit = false;
            this.colDescontoOferecidoUnidadePercentual.Visible = true;
            this.colDescontoOferecidoUnidadePercentual.VisibleIndex = 9;
            this.colDescontoOferecidoUnidadePercentual.Width = 157;
            // 
            // colProdPrecoVenda
            // 
            this.colProdPrecoVenda.Caption = "Preço Venda Uni. Original";
            this.colProdPrecoVenda.DisplayFormat.FormatString = "C2";
            this.colProdPrecoVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProdPrecoVenda.FieldName = "Preco.PrecoVenda";
            this.colProdPrecoVenda.MaxWidth = 180;
            this.colProdPrecoVenda.MinWidth = 80;
            this.colProdPrecoVenda.Name = "colProdPrecoVenda";
            this.colProdPrecoVenda.OptionsColumn.AllowEdit = false;
            this.colProdPrecoVenda.Visible = true;
            this.colProdPrecoVenda.VisibleIndex = 10;
            this.colProdPrecoVenda.Width = 147;
            // 
            // colFabricante
            // 
            this.colFabricante.Caption = "Fabricante";
            this.colFabricante.FieldName = "FabricanteFull";
            this.colFabricante.Name = "colFabricante";
            this.colFabricante.OptionsColumn.AllowEdit = false;
            this.colFabricante.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.colFabricante.Visible = true;
            this.colFabricante.VisibleIndex = 12;
            // 
            // colLinha
            // 
            this.colLinha.Caption = "Linha";
            this.colLinha.FieldName = "LinhaFull";
            this.colLinha.Name = "colLinha";
            this.colLinha.OptionsColumn.AllowEdit = false;
            this.colLinha.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.colLinha.Visible = true;
            this.colLinha.VisibleIndex = 13;
            // 
            // colValorTotalQuantidadeSemPromocao
            // 
            this.colValorTotalQuantidadeSemPromocao.Caption = "Valor Total S. Promoção";
            this.colValorTotalQuantidadeSemPromocao.DisplayFormat.FormatString = "C2";
            this.colValorTotalQuantidadeSemPromocao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorTotalQuantidadeSemPromocao.FieldName = "ValorTotalQuantidadeSemPromocao";
            this.colValorTotalQuantidadeSemPromocao.MaxWidth = 120;
            this.colValorTotalQuantidadeSemPromocao.Name = "colValorTotalQuantidadeSemPromocao";
            this.colValorTotalQuantidadeSemPromocao.OptionsColumn.AllowEdit = false;
            this.colValorTotalQuantidadeSemPromocao.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.colValorTotalQuantidadeSemPromocao.Visible = true;
            this.colValorTotalQuantidadeSemPromocao.VisibleIndex = 11;
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "Cód. Produto";
            this.colCodProduto.FieldName = "Produto.CodProduto";
            this.colCodProduto.MaxWidth = 80;
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 1;
            // 
            // gcbbZonaPreco
            // 
            this.gcbbZonaPreco.Enabled = false;
            this.gcbbZonaPreco.EnterMoveNextControl = true;
            this.gcbbZonaPreco.Location = new System.Drawing.Point(12, 28);
            this.gcbbZonaPreco.MenuManager = this.barManager1;
            this.gcbbZonaPreco.Name = "gcbbZonaPreco";
            this.gcbbZonaPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbZonaPreco.Properties.DisplayMember = "Descricao";
            this.gcbbZonaPreco.Properties.HideSelection = false;
            this.gcbbZonaPreco.Properties.NullText = "Selecione uma zona de preço";
            this.gcbbZonaPreco.Properties.PopupView = this.dgvZonas;
            this.gcbbZonaPreco.Properties.ValueMember = "CodZona";
            this.gcbbZonaPreco.Size = new System.Drawing.Size(482, 20);
            this.gcbbZonaPreco.StyleController = this.layoutControl1;
            this.gcbbZonaPreco.TabIndex = 0;
            // 
            // dgvZonas
            // 
            this.dgvZonas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.dgvZonas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvZonas.Name = "dgvZonas";
            this.dgvZonas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvZonas.OptionsSelection.MultiSelect = true;
            this.dgvZonas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvZonas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.FieldName = "CodZona";
            this.gridColumn3.MaxWidth = 80;
            this.gridColumn3.MinWidth = 50;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrição";
            this.gridColumn4.FieldName = "Descricao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // dtInicioPromocao
            // 
            this.dtInicioPromocao.EditValue = null;
            this.dtInicioPromocao.EnterMoveNextControl = true;
            this.dtInicioPromocao.Location = new System.Drawing.Point(265, 68);
            this.dtInicioPromocao.MenuManager = this.barManager1;
            this.dtInicioPromocao.Name = "dtInicioPromocao";
            this.dtInicioPromocao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicioPromocao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicioPromocao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtInicioPromocao.Size = new System.Drawing.Size(111, 20);
            this.dtInicioPromocao.StyleController = this.layoutControl1;
            this.dtInicioPromocao.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem12,
            this.lblInfoPrecoProdutoItem,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1356, 653);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgc;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1336, 514);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtQuantidade;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(109, 42);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(109, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(109, 42);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Quantidade";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtValor;
            this.layoutControlItem1.Location = new System.Drawing.Point(109, 40);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(144, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(144, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(144, 42);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Preço Promocional";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnAdicionar;
            this.layoutControlItem7.Location = new System.Drawing.Point(486, 40);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(109, 42);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(109, 42);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(109, 42);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = " ";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnRemover;
            this.layoutControlItem8.Location = new System.Drawing.Point(595, 40);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(109, 42);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(109, 42);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(109, 42);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = " ";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dtDataValidade;
            this.layoutControlItem6.Location = new System.Drawing.Point(368, 40);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(118, 40);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(118, 40);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(118, 42);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Validade da Promoção";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gcbbZonaPreco;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(486, 40);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Zona de preço";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtProduto;
            this.layoutControlItem5.Location = new System.Drawing.Point(486, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(850, 40);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(850, 40);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(850, 40);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Produto";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(105, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnCancelar;
            this.layoutControlItem12.Location = new System.Drawing.Point(704, 40);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(124, 42);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(124, 42);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(124, 42);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = " ";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(105, 13);
            // 
            // lblInfoPrecoProdutoItem
            // 
            this.lblInfoPrecoProdutoItem.Control = this.lblInfoPrecoProduto;
            this.lblInfoPrecoProdutoItem.Location = new System.Drawing.Point(0, 82);
            this.lblInfoPrecoProdutoItem.Name = "lblInfoPrecoProdutoItem";
            this.lblInfoPrecoProdutoItem.Size = new System.Drawing.Size(1336, 17);
            this.lblInfoPrecoProdutoItem.TextSize = new System.Drawing.Size(0, 0);
            this.lblInfoPrecoProdutoItem.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblAviso;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 20);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(16, 20);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1336, 20);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = " ";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtInicioPromocao;
            this.layoutControlItem10.Location = new System.Drawing.Point(253, 40);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(115, 40);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(115, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(115, 42);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Inicio da Promoção";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(105, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(828, 40);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(508, 42);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(386, 40);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(979, 5);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(386, 40);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(979, 5);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1038, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(327, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 25);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1038, 15);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // colDataInicioPromocao
            // 
            this.colDataInicioPromocao.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.colDataInicioPromocao.AppearanceHeader.Options.UseBackColor = true;
            this.colDataInicioPromocao.Caption = "Dt. Início Promoção";
            this.colDataInicioPromocao.FieldName = "PromocaoMultipla.DataInicioPromocao";
            this.colDataInicioPromocao.Name = "colDataInicioPromocao";
            this.colDataInicioPromocao.Visible = true;
            this.colDataInicioPromocao.VisibleIndex = 5;
            // 
            // FrmGerenciamentoPromocoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 732);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmGerenciamentoPromocoes";
            this.Text = "Gerenciamento de Ofertas";
            this.Load += new System.EventHandler(this.FrmGerenciamentoPromocoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repPrecoPromocional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtDataValidade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataValidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodGerenciadorOfertaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbZonaPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioPromocao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicioPromocao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfoPrecoProdutoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnNovo;
        private DevExpress.XtraBars.BarLargeButtonItem btnConsultar;
        private DevExpress.XtraBars.BarLargeButtonItem btnExportar;
        private DevExpress.XtraBars.BarLargeButtonItem btnFiltrarAlteracao;
        private DevExpress.XtraBars.BarLargeButtonItem btnSalvar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ButtonEdit txtProduto;
        private DevExpress.XtraGrid.GridControl dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnRemover;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;
        private DevExpress.XtraEditors.DateEdit dtDataValidade;
        private DevExpress.XtraEditors.SpinEdit txtQuantidade;
        private DevExpress.XtraEditors.SpinEdit txtValor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GridLookUpEdit gcbbZonaPreco;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvZonas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.BindingSource prodGerenciadorOfertaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaFull;
        private DevExpress.XtraGrid.Columns.GridColumn colLojaFull;
        private DevExpress.XtraGrid.Columns.GridColumn colProdutoFull;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colPPromMultiplo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colValorUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colDescontoOferecidoUnidadeReal;
        private DevExpress.XtraGrid.Columns.GridColumn colDescontoOferecidoUnidadePercentual;
        private DevExpress.XtraGrid.Columns.GridColumn colProdPrecoVenda;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repPrecoPromocional;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colLinha;
        private DevExpress.XtraEditors.LabelControl lblAviso;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarLargeButtonItem btnRemoverPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colValorTotalQuantidadeSemPromocao;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lblInfoPrecoProduto;
        private DevExpress.XtraLayout.LayoutControlItem lblInfoPrecoProdutoItem;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.DateEdit dtInicioPromocao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colDataInicioPromocao;
    }
}
