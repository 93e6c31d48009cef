namespace Balcao.SNGPC
{
    partial class UcGridReceitasSngpc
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcGridReceitasSngpc));
            this.colLoteProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdeProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgcReceita = new DevExpress.XtraGrid.GridControl();
            this.receitaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvReceita = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdReceita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPrevenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroReceita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoReceita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataReceita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrescritor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeComprador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePasciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoSexo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteDFinal = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dteDInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cheEnviadas = new DevExpress.XtraEditors.CheckEdit();
            this.cheNaoEnviadas = new DevExpress.XtraEditors.CheckEdit();
            this.cheTodas = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcReceita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receitaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEnviadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNaoEnviadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTodas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colLoteProduto
            // 
            this.colLoteProduto.Caption = "LOTE";
            this.colLoteProduto.FieldName = "LoteProduto";
            this.colLoteProduto.Name = "colLoteProduto";
            this.colLoteProduto.Visible = true;
            this.colLoteProduto.VisibleIndex = 2;
            this.colLoteProduto.Width = 250;
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colLoteProduto,
            this.colNomeProduto,
            this.colQtdeProduto});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colLoteProduto;
            gridFormatRule1.Name = "FormatLote";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue1.Expression = "Len([LoteProduto]) < 2";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.dgvProdutos.FormatRules.Add(gridFormatRule1);
            this.dgvProdutos.GridControl = this.dgcReceita;
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.OptionsBehavior.Editable = false;
            this.dgvProdutos.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvProdutos.OptionsDetail.EnableMasterViewMode = false;
            this.dgvProdutos.OptionsPrint.PrintFooter = false;
            this.dgvProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CÓDIGO";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            this.colCodProduto.Width = 135;
            // 
            // colNomeProduto
            // 
            this.colNomeProduto.Caption = "PRODUTO";
            this.colNomeProduto.FieldName = "NomeProduto";
            this.colNomeProduto.Name = "colNomeProduto";
            this.colNomeProduto.Visible = true;
            this.colNomeProduto.VisibleIndex = 1;
            this.colNomeProduto.Width = 250;
            // 
            // colQtdeProduto
            // 
            this.colQtdeProduto.Caption = "QUANTIDADE";
            this.colQtdeProduto.FieldName = "QtdeProduto";
            this.colQtdeProduto.Name = "colQtdeProduto";
            this.colQtdeProduto.Visible = true;
            this.colQtdeProduto.VisibleIndex = 3;
            this.colQtdeProduto.Width = 256;
            // 
            // dgcReceita
            // 
            this.dgcReceita.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcReceita.DataSource = this.receitaBindingSource;
            gridLevelNode1.LevelTemplate = this.dgvProdutos;
            gridLevelNode1.RelationName = "Produtos";
            this.dgcReceita.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dgcReceita.Location = new System.Drawing.Point(3, 48);
            this.dgcReceita.MainView = this.dgvReceita;
            this.dgcReceita.Name = "dgcReceita";
            this.dgcReceita.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.dgcReceita.Size = new System.Drawing.Size(1389, 390);
            this.dgcReceita.TabIndex = 8;
            this.dgcReceita.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvReceita,
            this.dgvProdutos});
            // 
            // receitaBindingSource
            // 
            this.receitaBindingSource.DataSource = typeof(EvveTia.Classes.Sngpc.Receita);
            // 
            // dgvReceita
            // 
            this.dgvReceita.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdReceita,
            this.colIdPrevenda,
            this.colNumeroReceita,
            this.colTipoReceita,
            this.colDataReceita,
            this.colPrescritor,
            this.colNomeComprador,
            this.colNomePasciente,
            this.colNomeVendedor,
            this.colTipoSexo,
            this.colIdVendedor,
            new DevExpress.XtraGrid.Columns.GridColumn() { FieldName = "ReceitaEnviada", Name = "colReceitaEnviada" }});
            gridFormatRule2.Column = this.colIdPrevenda;
            gridFormatRule2.ColumnApplyTo = this.colIdPrevenda;
            gridFormatRule2.Name = "FormatoReceitaSemPrevenda";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "Len([IdPrevenda]) <= 0";
            gridFormatRule2.Rule = formatConditionRuleExpression1;
            gridFormatRule3.Column = this.colNomeVendedor;
            gridFormatRule3.ColumnApplyTo = this.colNomeVendedor;
            gridFormatRule3.Name = "FormatoReceitaSemVendedor";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "Len([NomeVendedor]) <= 0";
            gridFormatRule3.Rule = formatConditionRuleExpression2;
            this.dgvReceita.FormatRules.Add(gridFormatRule2);
            this.dgvReceita.FormatRules.Add(gridFormatRule3);
            this.dgvReceita.GridControl = this.dgcReceita;
            this.dgvReceita.GroupCount = 1;
            this.dgvReceita.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "IdReceita", null, "TOTAL => {0}")});
            this.dgvReceita.Name = "dgvReceita";
            this.dgvReceita.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvReceita.OptionsBehavior.Editable = false;
            this.dgvReceita.OptionsPrint.ExpandAllDetails = true;
            this.dgvReceita.OptionsPrint.PrintDetails = true;
            this.dgvReceita.OptionsPrint.UsePrintStyles = false;
            this.dgvReceita.OptionsView.ShowAutoFilterRow = true;
            this.dgvReceita.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTipoReceita, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIdReceita, DevExpress.Data.ColumnSortOrder.Descending)});
            this.dgvReceita.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dgvReceita_PopupMenuShowing);
            this.dgvReceita.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.dgvReceita_PrintInitialize);
            this.dgvReceita.DoubleClick += new System.EventHandler(this.dgvReceita_DoubleClick);
            // 
            // colIdReceita
            // 
            this.colIdReceita.Caption = "CONTROLE";
            this.colIdReceita.FieldName = "IdReceita";
            this.colIdReceita.Name = "colIdReceita";
            this.colIdReceita.Visible = true;
            this.colIdReceita.VisibleIndex = 0;
            // 
            // colIdPrevenda
            // 
            this.colIdPrevenda.Caption = "N° PRE-VENDA";
            this.colIdPrevenda.FieldName = "IdPrevenda";
            this.colIdPrevenda.Name = "colIdPrevenda";
            this.colIdPrevenda.Visible = true;
            this.colIdPrevenda.VisibleIndex = 2;
            // 
            // colNumeroReceita
            // 
            this.colNumeroReceita.Caption = "N° RECEITA";
            this.colNumeroReceita.FieldName = "NumeroReceita";
            this.colNumeroReceita.Name = "colNumeroReceita";
            this.colNumeroReceita.Visible = true;
            this.colNumeroReceita.VisibleIndex = 1;
            // 
            // colTipoReceita
            // 
            this.colTipoReceita.Caption = "TIPO";
            this.colTipoReceita.FieldName = "TipoReceita";
            this.colTipoReceita.Name = "colTipoReceita";
            this.colTipoReceita.Visible = true;
            this.colTipoReceita.VisibleIndex = 2;
            // 
            // colDataReceita
            // 
            this.colDataReceita.Caption = "DATA";
            this.colDataReceita.FieldName = "DataReceita";
            this.colDataReceita.Name = "colDataReceita";
            this.colDataReceita.Visible = true;
            this.colDataReceita.VisibleIndex = 3;
            // 
            // colPrescritor
            // 
            this.colPrescritor.Caption = "PRESCRITOR";
            this.colPrescritor.FieldName = "Prescritor";
            this.colPrescritor.Name = "colPrescritor";
            this.colPrescritor.Visible = true;
            this.colPrescritor.VisibleIndex = 4;
            // 
            // colNomeComprador
            // 
            this.colNomeComprador.Caption = "COMPRADOR";
            this.colNomeComprador.FieldName = "NomeComprador";
            this.colNomeComprador.Name = "colNomeComprador";
            this.colNomeComprador.Visible = true;
            this.colNomeComprador.VisibleIndex = 5;
            // 
            // colNomePasciente
            // 
            this.colNomePasciente.Caption = "PACIENTE";
            this.colNomePasciente.FieldName = "NomePasciente";
            this.colNomePasciente.Name = "colNomePasciente";
            this.colNomePasciente.Visible = true;
            this.colNomePasciente.VisibleIndex = 6;
            // 
            // colNomeVendedor
            // 
            this.colNomeVendedor.Caption = "VENDEDOR";
            this.colNomeVendedor.FieldName = "NomeVendedor";
            this.colNomeVendedor.Name = "colNomeVendedor";
            this.colNomeVendedor.Visible = true;
            this.colNomeVendedor.VisibleIndex = 7;
            // 
            // colTipoSexo
            // 
            this.colTipoSexo.Caption = "SEXO";
            this.colTipoSexo.FieldName = "TipoSexo";
            this.colTipoSexo.Name = "colTipoSexo";
            this.colTipoSexo.OptionsFilter.AllowFilter = false;
            this.colTipoSexo.Visible = true;
            this.colTipoSexo.VisibleIndex = 8;
            // 
            // colIdVendedor
            // 
            this.colIdVendedor.FieldName = "IdVendedor";
            this.colIdVendedor.Name = "colIdVendedor";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(362, 20);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 23);
            this.btnImprimir.TabIndex = 15;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(281, 20);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(75, 23);
            this.btnPesquisar.TabIndex = 13;
            this.btnPesquisar.Text = "PESQUISAR";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(139, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "DATA FINAL";
            // 
            // dteDFinal
            // 
            this.dteDFinal.EditValue = null;
            this.dteDFinal.Location = new System.Drawing.Point(139, 22);
            this.dteDFinal.Name = "dteDFinal";
            this.dteDFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDFinal.Size = new System.Drawing.Size(136, 20);
            this.dteDFinal.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "DATA INICIAL";
            // 
            // dteDInicial
            // 
            this.dteDInicial.EditValue = null;
            this.dteDInicial.Location = new System.Drawing.Point(3, 22);
            this.dteDInicial.Name = "dteDInicial";
            this.dteDInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDInicial.Size = new System.Drawing.Size(130, 20);
            this.dteDInicial.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(951, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(441, 40);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = resources.GetString("labelControl3.Text");
            // 
            // cheEnviadas
            // 
            this.cheEnviadas.Location = new System.Drawing.Point(443, 22);
            this.cheEnviadas.Name = "cheEnviadas";
            this.cheEnviadas.Properties.Caption = "ENVIADAS";
            this.cheEnviadas.Size = new System.Drawing.Size(75, 19);
            this.cheEnviadas.TabIndex = 16;
            this.cheEnviadas.CheckedChanged += new System.EventHandler(this.cheEnviadas_CheckedChanged);
            // 
            // cheNaoEnviadas
            // 
            this.cheNaoEnviadas.Location = new System.Drawing.Point(524, 22);
            this.cheNaoEnviadas.Name = "cheNaoEnviadas";
            this.cheNaoEnviadas.Properties.Caption = "N. ENVIADAS";
            this.cheNaoEnviadas.Size = new System.Drawing.Size(93, 19);
            this.cheNaoEnviadas.TabIndex = 17;
            this.cheNaoEnviadas.CheckedChanged += new System.EventHandler(this.cheNaoEnviadas_CheckedChanged);
            // 
            // cheTodas
            // 
            this.cheTodas.Location = new System.Drawing.Point(623, 22);
            this.cheTodas.Name = "cheTodas";
            this.cheTodas.Properties.Caption = "TODAS";
            this.cheTodas.Size = new System.Drawing.Size(93, 19);
            this.cheTodas.TabIndex = 18;
            this.cheTodas.CheckedChanged += new System.EventHandler(this.cheTodas_CheckedChanged);
            // 
            // UcGridReceitasSngpc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cheTodas);
            this.Controls.Add(this.cheNaoEnviadas);
            this.Controls.Add(this.cheEnviadas);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dteDFinal);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dteDInicial);
            this.Controls.Add(this.dgcReceita);
            this.Controls.Add(this.labelControl3);
            this.Name = "UcGridReceitasSngpc";
            this.Size = new System.Drawing.Size(1395, 441);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcReceita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receitaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheEnviadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNaoEnviadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheTodas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
