namespace Balcao
{
    partial class UcSolicitacaoCompra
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmaSolicitacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelarSolicitacao = new DevExpress.XtraEditors.SimpleButton();
            this.txtQuantidadeSolicitacao = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dgcListaProduto = new DevExpress.XtraGrid.GridControl();
            this.dgvListaProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblInformacao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeSolicitacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcListaProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(654, 21);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Solicitação de compra.";
            // 
            // btnConfirmaSolicitacao
            // 
            this.btnConfirmaSolicitacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmaSolicitacao.ImageOptions.Image = global::Balcao.Properties.Resources.apply_16x16;
            this.btnConfirmaSolicitacao.Location = new System.Drawing.Point(576, 83);
            this.btnConfirmaSolicitacao.Name = "btnConfirmaSolicitacao";
            this.btnConfirmaSolicitacao.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmaSolicitacao.TabIndex = 1;
            this.btnConfirmaSolicitacao.Text = "Confirmar";
            this.btnConfirmaSolicitacao.Click += new System.EventHandler(this.btnConfirmaSolicitacao_Click);
            // 
            // btnCancelarSolicitacao
            // 
            this.btnCancelarSolicitacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarSolicitacao.ImageOptions.SvgImage = global::Balcao.Properties.Resources.prev;
            this.btnCancelarSolicitacao.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancelarSolicitacao.Location = new System.Drawing.Point(514, 83);
            this.btnCancelarSolicitacao.Name = "btnCancelarSolicitacao";
            this.btnCancelarSolicitacao.Size = new System.Drawing.Size(56, 23);
            this.btnCancelarSolicitacao.TabIndex = 2;
            this.btnCancelarSolicitacao.Text = "Voltar";
            this.btnCancelarSolicitacao.Click += new System.EventHandler(this.btnCancelarSolicitacao_Click);
            // 
            // txtQuantidadeSolicitacao
            // 
            this.txtQuantidadeSolicitacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuantidadeSolicitacao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuantidadeSolicitacao.Location = new System.Drawing.Point(4, 57);
            this.txtQuantidadeSolicitacao.Name = "txtQuantidadeSolicitacao";
            this.txtQuantidadeSolicitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQuantidadeSolicitacao.Properties.DisplayFormat.FormatString = "F0";
            this.txtQuantidadeSolicitacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantidadeSolicitacao.Properties.IsFloatValue = false;
            this.txtQuantidadeSolicitacao.Properties.Mask.EditMask = "F0";
            this.txtQuantidadeSolicitacao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantidadeSolicitacao.Size = new System.Drawing.Size(647, 20);
            this.txtQuantidadeSolicitacao.TabIndex = 3;
            this.txtQuantidadeSolicitacao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantidadeSolicitacao_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(164, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Digite a quantidade da solicitação.";
            // 
            // dgcListaProduto
            // 
            this.dgcListaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcListaProduto.Location = new System.Drawing.Point(0, 112);
            this.dgcListaProduto.MainView = this.dgvListaProduto;
            this.dgcListaProduto.Name = "dgcListaProduto";
            this.dgcListaProduto.Size = new System.Drawing.Size(654, 260);
            this.dgcListaProduto.TabIndex = 329;
            this.dgcListaProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvListaProduto});
            // 
            // dgvListaProduto
            // 
            this.dgvListaProduto.Appearance.EvenRow.BackColor = System.Drawing.Color.LightCyan;
            this.dgvListaProduto.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgvListaProduto.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.dgvListaProduto.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.dgvListaProduto.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvListaProduto.Appearance.FocusedRow.Options.UseForeColor = true;
            this.dgvListaProduto.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgvListaProduto.Appearance.OddRow.Options.UseBackColor = true;
            this.dgvListaProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colDescricaoProduto,
            this.colQuantidade,
            this.colData,
            this.colStatusFull});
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
            this.dgvListaProduto.FormatRules.Add(gridFormatRule1);
            this.dgvListaProduto.FormatRules.Add(gridFormatRule2);
            this.dgvListaProduto.FormatRules.Add(gridFormatRule3);
            this.dgvListaProduto.FormatRules.Add(gridFormatRule4);
            this.dgvListaProduto.GridControl = this.dgcListaProduto;
            this.dgvListaProduto.Name = "dgvListaProduto";
            this.dgvListaProduto.OptionsBehavior.Editable = false;
            this.dgvListaProduto.OptionsCustomization.AllowSort = false;
            this.dgvListaProduto.OptionsDetail.EnableMasterViewMode = false;
            this.dgvListaProduto.OptionsMenu.EnableColumnMenu = false;
            this.dgvListaProduto.OptionsView.ShowGroupPanel = false;
            this.dgvListaProduto.OptionsView.ShowViewCaption = true;
            this.dgvListaProduto.ViewCaption = "Lista de Solicitações de compra";
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "Cód Produto";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "Descrição";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 1;
            // 
            // colQuantidade
            // 
            this.colQuantidade.Caption = "Quantidade";
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 2;
            // 
            // colData
            // 
            this.colData.Caption = "Data Solicitação";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 3;
            // 
            // colStatusFull
            // 
            this.colStatusFull.Caption = "Status";
            this.colStatusFull.FieldName = "StatusFull";
            this.colStatusFull.Name = "colStatusFull";
            this.colStatusFull.Visible = true;
            this.colStatusFull.VisibleIndex = 4;
            // 
            // lblInformacao
            // 
            this.lblInformacao.Appearance.Options.UseTextOptions = true;
            this.lblInformacao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblInformacao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInformacao.Location = new System.Drawing.Point(4, 83);
            this.lblInformacao.Name = "lblInformacao";
            this.lblInformacao.Size = new System.Drawing.Size(504, 23);
            this.lblInformacao.TabIndex = 330;
            // 
            // UcSolicitacaoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblInformacao);
            this.Controls.Add(this.dgcListaProduto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtQuantidadeSolicitacao);
            this.Controls.Add(this.btnCancelarSolicitacao);
            this.Controls.Add(this.btnConfirmaSolicitacao);
            this.Controls.Add(this.lblTitulo);
            this.Name = "UcSolicitacaoCompra";
            this.Size = new System.Drawing.Size(654, 372);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcListaProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaProduto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnConfirmaSolicitacao;
        private DevExpress.XtraEditors.SimpleButton btnCancelarSolicitacao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl lblTitulo;
        public DevExpress.XtraEditors.SpinEdit txtQuantidadeSolicitacao;
        public DevExpress.XtraGrid.GridControl dgcListaProduto;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvListaProduto;
        private DevExpress.XtraEditors.LabelControl lblInformacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusFull;
    }
}
