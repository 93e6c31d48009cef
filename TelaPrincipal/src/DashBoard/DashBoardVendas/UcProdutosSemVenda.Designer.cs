namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    partial class UcProdutosSemVenda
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tgsEstoque = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seQtdDias = new DevExpress.XtraEditors.SpinEdit();
            this.btnExportarGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dgcProdutos = new DevExpress.XtraGrid.GridControl();
            this.dgvProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodLinha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUltSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiasSemVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDesmarcarCheckLinha = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarcarCheckLinha = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesmarcarCheckEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarcarCheckEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.checkListLinhas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.linhaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkListEmpresas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.bindingSourceEmpresa = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgsEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQtdDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkListLinhas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linhaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkListEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.dgcProdutos);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1191, 557);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tgsEstoque);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.seQtdDias);
            this.groupControl2.Controls.Add(this.btnExportarGrid);
            this.groupControl2.Controls.Add(this.btnConsultar);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Location = new System.Drawing.Point(646, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(533, 182);
            this.groupControl2.TabIndex = 6;
            // 
            // tgsEstoque
            // 
            this.tgsEstoque.EditValue = true;
            this.tgsEstoque.Location = new System.Drawing.Point(168, 91);
            this.tgsEstoque.Name = "tgsEstoque";
            this.tgsEstoque.Properties.OffText = "SEM ESTOQUE";
            this.tgsEstoque.Properties.OnText = "COM ESTOQUE";
            this.tgsEstoque.Size = new System.Drawing.Size(150, 24);
            this.tgsEstoque.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "QTD. DIAS SEM VENDA";
            // 
            // seQtdDias
            // 
            this.seQtdDias.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seQtdDias.Location = new System.Drawing.Point(5, 95);
            this.seQtdDias.Name = "seQtdDias";
            this.seQtdDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seQtdDias.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seQtdDias.Properties.IsFloatValue = false;
            this.seQtdDias.Properties.Mask.EditMask = "N00";
            this.seQtdDias.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seQtdDias.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seQtdDias.Size = new System.Drawing.Size(60, 20);
            this.seQtdDias.TabIndex = 5;
            this.seQtdDias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.seQtdDias_KeyPress);
            // 
            // btnExportarGrid
            // 
            this.btnExportarGrid.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportarGrid.Appearance.Options.UseFont = true;
            this.btnExportarGrid.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExportarGrid.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Documento_16px;
            this.btnExportarGrid.Location = new System.Drawing.Point(168, 147);
            this.btnExportarGrid.Name = "btnExportarGrid";
            this.btnExportarGrid.Size = new System.Drawing.Size(150, 28);
            this.btnExportarGrid.StyleController = this.layoutControl1;
            this.btnExportarGrid.TabIndex = 4;
            this.btnExportarGrid.Text = "EXPORTAR";
            this.btnExportarGrid.Click += new System.EventHandler(this.btnExportarGrid_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultar.Appearance.Options.UseFont = true;
            this.btnConsultar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnConsultar.ImageOptions.Image = global::TelaPrincipal.Properties.Resources.Consultar_16px;
            this.btnConsultar.Location = new System.Drawing.Point(5, 147);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(150, 28);
            this.btnConsultar.TabIndex = 3;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 16);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "PERÍODO";
            // 
            // dgcProdutos
            // 
            this.dgcProdutos.Location = new System.Drawing.Point(12, 218);
            this.dgcProdutos.MainView = this.dgvProdutos;
            this.dgcProdutos.Name = "dgcProdutos";
            this.dgcProdutos.Size = new System.Drawing.Size(1167, 327);
            this.dgcProdutos.TabIndex = 5;
            this.dgcProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutos});
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodEmpresa,
            this.colRazaoSocial,
            this.colCodProduto,
            this.colDescricaoProduto,
            this.colCodLinha,
            this.colDescricao,
            this.colEstoque,
            this.colPrecoCusto,
            this.colTotCusto,
            this.colPrecoVenda,
            this.colDataUltSaida,
            this.colDiasSemVenda});
            this.dgvProdutos.GridControl = this.dgcProdutos;
            this.dgvProdutos.GroupCount = 1;
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.OptionsFind.AlwaysVisible = true;
            this.dgvProdutos.OptionsView.ShowFooter = true;
            this.dgvProdutos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodEmpresa, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "Cód. Empresa";
            this.colCodEmpresa.FieldName = "CodEmpresa";
            this.colCodEmpresa.Name = "colCodEmpresa";
            this.colCodEmpresa.OptionsColumn.AllowEdit = false;
            this.colCodEmpresa.Visible = true;
            this.colCodEmpresa.VisibleIndex = 0;
            this.colCodEmpresa.Width = 90;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.Caption = "Razão Social";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.OptionsColumn.AllowEdit = false;
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 0;
            this.colRazaoSocial.Width = 103;
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "Cód. Produto";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodProduto", "{0}")});
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 1;
            this.colCodProduto.Width = 103;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "Descrição Produto";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.OptionsColumn.AllowEdit = false;
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 2;
            this.colDescricaoProduto.Width = 134;
            // 
            // colCodLinha
            // 
            this.colCodLinha.Caption = "Cód. Linha";
            this.colCodLinha.FieldName = "CodLinha";
            this.colCodLinha.Name = "colCodLinha";
            this.colCodLinha.OptionsColumn.AllowEdit = false;
            this.colCodLinha.Visible = true;
            this.colCodLinha.VisibleIndex = 3;
            this.colCodLinha.Width = 103;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Linha";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 4;
            this.colDescricao.Width = 103;
            // 
            // colEstoque
            // 
            this.colEstoque.Caption = "Estoque";
            this.colEstoque.FieldName = "Estoque";
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.OptionsColumn.AllowEdit = false;
            this.colEstoque.Visible = true;
            this.colEstoque.VisibleIndex = 5;
            // 
            // colPrecoCusto
            // 
            this.colPrecoCusto.Caption = "Preço Custo (R$)";
            this.colPrecoCusto.DisplayFormat.FormatString = "C2";
            this.colPrecoCusto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoCusto.FieldName = "PrecoCusto";
            this.colPrecoCusto.GroupFormat.FormatString = "C2";
            this.colPrecoCusto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoCusto.Name = "colPrecoCusto";
            this.colPrecoCusto.OptionsColumn.AllowEdit = false;
            this.colPrecoCusto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrecoCusto", "TOTAL={0:C2}")});
            this.colPrecoCusto.Visible = true;
            this.colPrecoCusto.VisibleIndex = 6;
            this.colPrecoCusto.Width = 132;
            // 
            // colTotCusto
            // 
            this.colTotCusto.Caption = "Total Custo (R$)";
            this.colTotCusto.DisplayFormat.FormatString = "C2";
            this.colTotCusto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotCusto.FieldName = "TotCusto";
            this.colTotCusto.GroupFormat.FormatString = "C2";
            this.colTotCusto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotCusto.Name = "colTotCusto";
            this.colTotCusto.OptionsColumn.AllowEdit = false;
            this.colTotCusto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotCusto", "TOTAL={0:C2}")});
            this.colTotCusto.Visible = true;
            this.colTotCusto.VisibleIndex = 7;
            this.colTotCusto.Width = 128;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.Caption = "Preço Venda (R$)";
            this.colPrecoVenda.DisplayFormat.FormatString = "C2";
            this.colPrecoVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoVenda.FieldName = "PrecoVenda";
            this.colPrecoVenda.GroupFormat.FormatString = "C2";
            this.colPrecoVenda.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.OptionsColumn.AllowEdit = false;
            this.colPrecoVenda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrecoVenda", "TOTAL={0:C2}")});
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 8;
            this.colPrecoVenda.Width = 135;
            // 
            // colDataUltSaida
            // 
            this.colDataUltSaida.Caption = "Data Ult. Saída";
            this.colDataUltSaida.FieldName = "DataUltSaida";
            this.colDataUltSaida.Name = "colDataUltSaida";
            this.colDataUltSaida.OptionsColumn.AllowEdit = false;
            this.colDataUltSaida.Visible = true;
            this.colDataUltSaida.VisibleIndex = 9;
            this.colDataUltSaida.Width = 117;
            // 
            // colDiasSemVenda
            // 
            this.colDiasSemVenda.Caption = "Qtd. Dias Sem Venda";
            this.colDiasSemVenda.FieldName = "DiasSemVenda";
            this.colDiasSemVenda.Name = "colDiasSemVenda";
            this.colDiasSemVenda.OptionsColumn.AllowEdit = false;
            this.colDiasSemVenda.Visible = true;
            this.colDiasSemVenda.VisibleIndex = 10;
            this.colDiasSemVenda.Width = 169;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnDesmarcarCheckLinha);
            this.groupControl1.Controls.Add(this.btnMarcarCheckLinha);
            this.groupControl1.Controls.Add(this.btnDesmarcarCheckEmpresa);
            this.groupControl1.Controls.Add(this.btnMarcarCheckEmpresa);
            this.groupControl1.Controls.Add(this.checkListLinhas);
            this.groupControl1.Controls.Add(this.checkListEmpresas);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(620, 182);
            this.groupControl1.TabIndex = 4;
            // 
            // btnDesmarcarCheckLinha
            // 
            this.btnDesmarcarCheckLinha.Location = new System.Drawing.Point(402, 153);
            this.btnDesmarcarCheckLinha.Name = "btnDesmarcarCheckLinha";
            this.btnDesmarcarCheckLinha.Size = new System.Drawing.Size(98, 22);
            this.btnDesmarcarCheckLinha.StyleController = this.layoutControl1;
            this.btnDesmarcarCheckLinha.TabIndex = 7;
            this.btnDesmarcarCheckLinha.Text = "Desmarcar Todos";
            this.btnDesmarcarCheckLinha.Click += new System.EventHandler(this.btnDesmarcarCheckLinha_Click);
            this.btnDesmarcarCheckLinha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnDesmarcarCheckLinha_KeyPress);
            // 
            // btnMarcarCheckLinha
            // 
            this.btnMarcarCheckLinha.Location = new System.Drawing.Point(312, 153);
            this.btnMarcarCheckLinha.Name = "btnMarcarCheckLinha";
            this.btnMarcarCheckLinha.Size = new System.Drawing.Size(84, 22);
            this.btnMarcarCheckLinha.StyleController = this.layoutControl1;
            this.btnMarcarCheckLinha.TabIndex = 6;
            this.btnMarcarCheckLinha.Text = "Marcar Todos";
            this.btnMarcarCheckLinha.Click += new System.EventHandler(this.btnMarcarCheckLinha_Click);
            this.btnMarcarCheckLinha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMarcarCheckLinha_KeyPress);
            // 
            // btnDesmarcarCheckEmpresa
            // 
            this.btnDesmarcarCheckEmpresa.Location = new System.Drawing.Point(95, 153);
            this.btnDesmarcarCheckEmpresa.Name = "btnDesmarcarCheckEmpresa";
            this.btnDesmarcarCheckEmpresa.Size = new System.Drawing.Size(98, 22);
            this.btnDesmarcarCheckEmpresa.StyleController = this.layoutControl1;
            this.btnDesmarcarCheckEmpresa.TabIndex = 3;
            this.btnDesmarcarCheckEmpresa.Text = "Desmarcar Todos";
            this.btnDesmarcarCheckEmpresa.Click += new System.EventHandler(this.btnDesmarcarCheckEmpresa_Click);
            this.btnDesmarcarCheckEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnDesmarcarCheckEmpresa_KeyPress);
            // 
            // btnMarcarCheckEmpresa
            // 
            this.btnMarcarCheckEmpresa.Location = new System.Drawing.Point(5, 153);
            this.btnMarcarCheckEmpresa.Name = "btnMarcarCheckEmpresa";
            this.btnMarcarCheckEmpresa.Size = new System.Drawing.Size(84, 22);
            this.btnMarcarCheckEmpresa.StyleController = this.layoutControl1;
            this.btnMarcarCheckEmpresa.TabIndex = 2;
            this.btnMarcarCheckEmpresa.Text = "Marcar Todos";
            this.btnMarcarCheckEmpresa.Click += new System.EventHandler(this.btnMarcarCheckEmpresa_Click);
            this.btnMarcarCheckEmpresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMarcarCheckEmpresa_KeyPress);
            // 
            // checkListLinhas
            // 
            this.checkListLinhas.CheckOnClick = true;
            this.checkListLinhas.DataSource = this.linhaBindingSource;
            this.checkListLinhas.DisplayMember = "Descricao";
            this.checkListLinhas.HorizontalScrollbar = true;
            this.checkListLinhas.Location = new System.Drawing.Point(312, 43);
            this.checkListLinhas.Name = "checkListLinhas";
            this.checkListLinhas.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.checkListLinhas.Size = new System.Drawing.Size(295, 104);
            this.checkListLinhas.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.checkListLinhas.StyleController = this.layoutControl1;
            this.checkListLinhas.TabIndex = 5;
            this.checkListLinhas.ValueMember = "CodLinha";
            // 
            // linhaBindingSource
            // 
            this.linhaBindingSource.DataSource = typeof(TelaPrincipal.Modelos.Linha);
            // 
            // checkListEmpresas
            // 
            this.checkListEmpresas.CheckOnClick = true;
            this.checkListEmpresas.DataSource = this.bindingSourceEmpresa;
            this.checkListEmpresas.DisplayMember = "Razao";
            this.checkListEmpresas.HorizontalScrollbar = true;
            this.checkListEmpresas.Location = new System.Drawing.Point(5, 43);
            this.checkListEmpresas.Name = "checkListEmpresas";
            this.checkListEmpresas.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.checkListEmpresas.Size = new System.Drawing.Size(301, 104);
            this.checkListEmpresas.StyleController = this.layoutControl1;
            this.checkListEmpresas.TabIndex = 1;
            this.checkListEmpresas.ValueMember = "CodEmpresa";
            // 
            // bindingSourceEmpresa
            // 
            this.bindingSourceEmpresa.DataSource = typeof(TelaPrincipal.Modelos.EmpresaLinha);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(312, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 16);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "LINHAS";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 21);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 16);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "LOJAS";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1191, 557);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(624, 186);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgcProdutos;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1171, 331);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 186);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1171, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(624, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 186);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl2;
            this.layoutControlItem3.Location = new System.Drawing.Point(634, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(537, 186);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // UcProdutosSemVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcProdutosSemVenda";
            this.Size = new System.Drawing.Size(1191, 557);
            this.Load += new System.EventHandler(this.UcProdutosSemVenda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgsEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQtdDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkListLinhas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linhaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkListEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl dgcProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProdutos;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnDesmarcarCheckLinha;
        private DevExpress.XtraEditors.SimpleButton btnMarcarCheckLinha;
        private DevExpress.XtraEditors.SimpleButton btnDesmarcarCheckEmpresa;
        private DevExpress.XtraEditors.SimpleButton btnMarcarCheckEmpresa;
        private DevExpress.XtraEditors.CheckedListBoxControl checkListLinhas;
        private DevExpress.XtraEditors.CheckedListBoxControl checkListEmpresas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnExportarGrid;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource linhaBindingSource;
        private System.Windows.Forms.BindingSource bindingSourceEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodLinha;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colEstoque;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colTotCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUltSaida;
        private DevExpress.XtraGrid.Columns.GridColumn colDiasSemVenda;
        private DevExpress.XtraEditors.SpinEdit seQtdDias;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ToggleSwitch tgsEstoque;
    }
}
