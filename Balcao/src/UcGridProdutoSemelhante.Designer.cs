namespace Balcao
{
    partial class UcGridProdutoSemelhante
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.dgcSemelhante = new DevExpress.XtraGrid.GridControl();
            this.produtosSemelhanteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvSemelhante = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSemeCodproduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemeDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemePvenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSemeEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcSemelhante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtosSemelhanteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemelhante)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcSemelhante
            // 
            this.dgcSemelhante.DataSource = this.produtosSemelhanteBindingSource;
            this.dgcSemelhante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcSemelhante.Location = new System.Drawing.Point(0, 0);
            this.dgcSemelhante.MainView = this.dgvSemelhante;
            this.dgcSemelhante.Name = "dgcSemelhante";
            this.dgcSemelhante.Size = new System.Drawing.Size(742, 530);
            this.dgcSemelhante.TabIndex = 329;
            this.dgcSemelhante.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            ((DevExpress.XtraGrid.Views.Base.BaseView)(this.dgvSemelhante))});
            // 
            // dgvSemelhante
            // 
            this.dgvSemelhante.Appearance.EvenRow.BackColor = System.Drawing.Color.LightCyan;
            this.dgvSemelhante.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgvSemelhante.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.dgvSemelhante.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.dgvSemelhante.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvSemelhante.Appearance.FocusedRow.Options.UseForeColor = true;
            this.dgvSemelhante.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgvSemelhante.Appearance.OddRow.Options.UseBackColor = true;
            this.dgvSemelhante.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvSemelhante.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dgvSemelhante.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSemeCodproduto,
            this.colSemeDescricao,
            this.colSemePvenda,
            this.colSemeEstoque});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "regraPromocao";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[BProdPreco.PrecoPromocao] > 0";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Name = "regraProdutoControlado";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.DimGray;
            formatConditionRuleExpression2.Appearance.BackColor2 = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "Len([EstAnt]) <= 0";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Name = "regraProdutoEstoqueNegativo";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[EstAnt] < 0 And Len([EstAnt]) > 0";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Name = "regraPbm";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.Gold;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = "Len([BProdLoja.Texto]) > 0";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.dgvSemelhante.FormatRules.Add(gridFormatRule1);
            this.dgvSemelhante.FormatRules.Add(gridFormatRule2);
            this.dgvSemelhante.FormatRules.Add(gridFormatRule3);
            this.dgvSemelhante.FormatRules.Add(gridFormatRule4);
            this.dgvSemelhante.GridControl = this.dgcSemelhante;
            this.dgvSemelhante.Name = "dgvSemelhante";
            this.dgvSemelhante.OptionsBehavior.Editable = false;
            this.dgvSemelhante.OptionsDetail.EnableMasterViewMode = false;
            this.dgvSemelhante.OptionsMenu.EnableColumnMenu = false;
            this.dgvSemelhante.OptionsView.ShowGroupPanel = false;
            this.dgvSemelhante.OptionsView.ShowViewCaption = true;
            this.dgvSemelhante.ViewCaption = "Lista de Produtos Semelhantes (Alt+S)";
            this.dgvSemelhante.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvSemelhante_FocusedRowChanged);
            this.dgvSemelhante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSemelhante_KeyDown);
            this.dgvSemelhante.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvSemelhante_KeyUp);
            this.dgvSemelhante.Click += new System.EventHandler(this.dgvSemelhante_Click);
            // 
            // colSemeCodproduto
            // 
            this.colSemeCodproduto.Caption = "CÓDIGO";
            this.colSemeCodproduto.FieldName = "BProduto.CodProduto";
            this.colSemeCodproduto.Name = "colSemeCodproduto";
            this.colSemeCodproduto.Visible = true;
            this.colSemeCodproduto.VisibleIndex = 0;
            this.colSemeCodproduto.Width = 60;
            // 
            // colSemeDescricao
            // 
            this.colSemeDescricao.Caption = "DESCRIÇÃO";
            this.colSemeDescricao.FieldName = "DescricaoProduto";
            this.colSemeDescricao.MinWidth = 250;
            this.colSemeDescricao.Name = "colSemeDescricao";
            this.colSemeDescricao.Visible = true;
            this.colSemeDescricao.VisibleIndex = 1;
            this.colSemeDescricao.Width = 250;
            // 
            // colSemePvenda
            // 
            this.colSemePvenda.Caption = "P. VENDA";
            this.colSemePvenda.DisplayFormat.FormatString = "N2";
            this.colSemePvenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSemePvenda.FieldName = "BProdPreco.PrecoVenda";
            this.colSemePvenda.Name = "colSemePvenda";
            this.colSemePvenda.Visible = true;
            this.colSemePvenda.VisibleIndex = 2;
            this.colSemePvenda.Width = 96;
            // 
            // colSemeEstoque
            // 
            this.colSemeEstoque.Caption = "ESTOQUE";
            this.colSemeEstoque.FieldName = "EstAnt";
            this.colSemeEstoque.Name = "colSemeEstoque";
            this.colSemeEstoque.Visible = true;
            this.colSemeEstoque.VisibleIndex = 3;
            this.colSemeEstoque.Width = 99;
            // 
            // UcGridProdutoSemelhante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcSemelhante);
            this.Name = "UcGridProdutoSemelhante";
            this.Size = new System.Drawing.Size(742, 530);
            ((System.ComponentModel.ISupportInitialize)(this.dgcSemelhante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtosSemelhanteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSemelhante)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraGrid.GridControl dgcSemelhante;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvSemelhante;
        private DevExpress.XtraGrid.Columns.GridColumn colSemeCodproduto;
        private DevExpress.XtraGrid.Columns.GridColumn colSemeDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colSemePvenda;
        private DevExpress.XtraGrid.Columns.GridColumn colSemeEstoque;
        private System.Windows.Forms.BindingSource produtosSemelhanteBindingSource;
    }
}
