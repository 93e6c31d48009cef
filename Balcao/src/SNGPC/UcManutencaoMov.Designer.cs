namespace Balcao.SNGPC
{
    partial class UcManutencaoMov
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcManutencaoMov));
            this.dgvManutencaoProd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpTxtLote = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEditQuantidade = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNumRegistroMs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpTxtNumRegistroMs = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dgcManutencaoMov = new DevExpress.XtraGrid.GridControl();
            this.manutencaoMovBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvManutencaoCab = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueLote = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.btnAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManutencaoProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpTxtLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpTxtNumRegistroMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcManutencaoMov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manutencaoMovBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManutencaoCab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvManutencaoProd
            // 
            this.dgvManutencaoProd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colDescricaoProduto,
            this.colLote,
            this.colQuantidade,
            this.colNumRegistroMs});
            this.dgvManutencaoProd.DetailHeight = 239;
            this.dgvManutencaoProd.FixedLineWidth = 1;
            this.dgvManutencaoProd.GridControl = this.dgcManutencaoMov;
            this.dgvManutencaoProd.Name = "dgvManutencaoProd";
            this.dgvManutencaoProd.OptionsView.ShowGroupPanel = false;
            this.dgvManutencaoProd.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgvManutencaoProd_RowCellClick);
            this.dgvManutencaoProd.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvManutencaoProd_CellValueChanging);
            this.dgvManutencaoProd.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvManutencaoProd_ValidatingEditor);
            this.dgvManutencaoProd.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.dgvManutencaoProd_InvalidValueException);
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CODPRODUTO";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "PRODUTO";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 1;
            this.colDescricaoProduto.Width = 50;
            // 
            // colLote
            // 
            this.colLote.Caption = "LOTE";
            this.colLote.ColumnEdit = this.rpTxtLote;
            this.colLote.FieldName = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.OptionsColumn.AllowEdit = false;
            this.colLote.Visible = true;
            this.colLote.VisibleIndex = 2;
            // 
            // rpTxtLote
            // 
            this.rpTxtLote.AutoHeight = false;
            this.rpTxtLote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.rpTxtLote.Name = "rpTxtLote";
            // 
            // colQuantidade
            // 
            this.colQuantidade.Caption = "QUANTIDADE";
            this.colQuantidade.ColumnEdit = this.spinEditQuantidade;
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.OptionsColumn.AllowEdit = false;
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 3;
            // 
            // spinEditQuantidade
            // 
            this.spinEditQuantidade.AutoHeight = false;
            this.spinEditQuantidade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditQuantidade.Mask.EditMask = "F0";
            this.spinEditQuantidade.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditQuantidade.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditQuantidade.Name = "spinEditQuantidade";
            // 
            // colNumRegistroMs
            // 
            this.colNumRegistroMs.Caption = "NUMREGISTROMS";
            this.colNumRegistroMs.ColumnEdit = this.rpTxtNumRegistroMs;
            this.colNumRegistroMs.FieldName = "NumRegistroMs";
            this.colNumRegistroMs.Name = "colNumRegistroMs";
            this.colNumRegistroMs.OptionsColumn.AllowEdit = false;
            this.colNumRegistroMs.Visible = true;
            this.colNumRegistroMs.VisibleIndex = 4;
            // 
            // rpTxtNumRegistroMs
            // 
            this.rpTxtNumRegistroMs.AutoHeight = false;
            this.rpTxtNumRegistroMs.Mask.EditMask = "F0";
            this.rpTxtNumRegistroMs.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpTxtNumRegistroMs.MaxLength = 13;
            this.rpTxtNumRegistroMs.Name = "rpTxtNumRegistroMs";
            // 
            // dgcManutencaoMov
            // 
            this.dgcManutencaoMov.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcManutencaoMov.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgcManutencaoMov.DataSource = this.manutencaoMovBindingSource;
            this.dgcManutencaoMov.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridLevelNode1.LevelTemplate = this.dgvManutencaoProd;
            gridLevelNode1.RelationName = "Produtos";
            this.dgcManutencaoMov.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dgcManutencaoMov.Location = new System.Drawing.Point(4, 62);
            this.dgcManutencaoMov.MainView = this.dgvManutencaoCab;
            this.dgcManutencaoMov.Margin = new System.Windows.Forms.Padding(2);
            this.dgcManutencaoMov.Name = "dgcManutencaoMov";
            this.dgcManutencaoMov.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpTxtLote,
            this.rpTxtNumRegistroMs,
            this.spinEditQuantidade,
            this.lueLote});
            this.dgcManutencaoMov.Size = new System.Drawing.Size(655, 484);
            this.dgcManutencaoMov.TabIndex = 19;
            this.dgcManutencaoMov.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvManutencaoCab,
            this.dgvManutencaoProd});
            // 
            // dgvManutencaoCab
            // 
            this.dgvManutencaoCab.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipo,
            this.colNumeroDocumento,
            this.colData});
            this.dgvManutencaoCab.DetailHeight = 239;
            this.dgvManutencaoCab.FixedLineWidth = 1;
            this.dgvManutencaoCab.GridControl = this.dgcManutencaoMov;
            this.dgvManutencaoCab.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "NumeroDocumento", null, "TOTAL => {0}")});
            this.dgvManutencaoCab.Name = "dgvManutencaoCab";
            this.dgvManutencaoCab.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.dgvManutencaoCab.OptionsView.ShowGroupPanel = false;
            this.dgvManutencaoCab.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.dgvManutencaoCab_MasterRowExpanded);
            this.dgvManutencaoCab.MasterRowCollapsed += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.dgvManutencaoCab_MasterRowCollapsed);
            // 
            // colTipo
            // 
            this.colTipo.Caption = "TIPO";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.OptionsColumn.AllowEdit = false;
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            // 
            // colNumeroDocumento
            // 
            this.colNumeroDocumento.Caption = "NÚMERO DOCUMENTO";
            this.colNumeroDocumento.FieldName = "NumeroDocumento";
            this.colNumeroDocumento.Name = "colNumeroDocumento";
            this.colNumeroDocumento.OptionsColumn.ReadOnly = true;
            this.colNumeroDocumento.Visible = true;
            this.colNumeroDocumento.VisibleIndex = 1;
            // 
            // colData
            // 
            this.colData.Caption = "DATA";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowEdit = false;
            this.colData.Visible = true;
            this.colData.VisibleIndex = 2;
            // 
            // lueLote
            // 
            this.lueLote.AutoHeight = false;
            this.lueLote.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLote.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Numero", "Lote"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Quantidade", "Quantidade"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumRegistroMs", "NumeroRegistroMs")});
            this.lueLote.DisplayMember = "Numero";
            this.lueLote.Name = "lueLote";
            this.lueLote.NullText = "";
            this.lueLote.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueLote_Closed);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.ImageOptions.Image")));
            this.btnPesquisar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPesquisar.Location = new System.Drawing.Point(200, 36);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(87, 22);
            this.btnPesquisar.TabIndex = 18;
            this.btnPesquisar.Text = "PESQUISAR";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.Location = new System.Drawing.Point(102, 38);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Size = new System.Drawing.Size(93, 20);
            this.dtFinal.TabIndex = 17;
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.Location = new System.Drawing.Point(4, 38);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Size = new System.Drawing.Size(93, 20);
            this.dtInicial.TabIndex = 16;
            // 
            // btnAplicar
            // 
            this.btnAplicar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicar.ImageOptions.Image")));
            this.btnAplicar.Location = new System.Drawing.Point(291, 36);
            this.btnAplicar.Margin = new System.Windows.Forms.Padding(2);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(75, 22);
            this.btnAplicar.TabIndex = 20;
            this.btnAplicar.Text = "APLICAR";
            this.btnAplicar.Visible = false;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.groupControl1.Controls.Add(this.btnSair);
            this.groupControl1.Controls.Add(this.dgcManutencaoMov);
            this.groupControl1.Controls.Add(this.btnAplicar);
            this.groupControl1.Controls.Add(this.dtInicial);
            this.groupControl1.Controls.Add(this.btnPesquisar);
            this.groupControl1.Controls.Add(this.dtFinal);
            this.groupControl1.Location = new System.Drawing.Point(2, 1);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(663, 545);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "MANUTENÇÃO DE MOVIMENTO";
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.ImageOptions.Image")));
            this.btnSair.Location = new System.Drawing.Point(584, 23);
            this.btnSair.Name = "btnSair";
            this.btnSair.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSair.Size = new System.Drawing.Size(75, 34);
            this.btnSair.TabIndex = 21;
            this.btnSair.Text = "Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // UcManutencaoMov
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Name = "UcManutencaoMov";
            this.Size = new System.Drawing.Size(667, 528);
            ((System.ComponentModel.ISupportInitialize)(this.dgvManutencaoProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpTxtLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpTxtNumRegistroMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcManutencaoMov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manutencaoMovBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManutencaoCab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnPesquisar;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraGrid.GridControl dgcManutencaoMov;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvManutencaoCab;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvManutencaoProd;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colLote;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colNumRegistroMs;
        private System.Windows.Forms.BindingSource manutencaoMovBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpTxtLote;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpTxtNumRegistroMs;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEditQuantidade;
        private DevExpress.XtraEditors.SimpleButton btnAplicar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueLote;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
    }
}
