namespace Balcao.Balcao
{
    partial class FrmCheckOutTransferencia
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colConferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgc = new DevExpress.XtraGrid.GridControl();
            this.transferenciaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemessa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmarCheckout = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmarProduto = new DevExpress.XtraEditors.SimpleButton();
            this.txtProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCompleta = new DevExpress.XtraEditors.LabelControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.funcoesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abilitarQuantidadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pularCheckoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterarQtdeManualmenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferenciaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colConferencia
            // 
            this.colConferencia.Caption = "Conferência";
            this.colConferencia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConferencia.FieldName = "Conferencia";
            this.colConferencia.Name = "colConferencia";
            this.colConferencia.OptionsColumn.AllowEdit = false;
            this.colConferencia.Visible = true;
            this.colConferencia.VisibleIndex = 6;
            // 
            // dgc
            // 
            this.dgc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgc.DataSource = this.transferenciaBindingSource;
            this.dgc.Location = new System.Drawing.Point(12, 46);
            this.dgc.MainView = this.dgv;
            this.dgc.Name = "dgc";
            this.dgc.Size = new System.Drawing.Size(1159, 362);
            this.dgc.TabIndex = 0;
            this.dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // transferenciaBindingSource
            // 
            this.transferenciaBindingSource.DataSource = typeof(EvveTia.Classes.Geral.Transferencia);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colQuantidade,
            this.colDescricaoProduto,
            this.colRemessa,
            this.colFabricante,
            this.colLote,
            this.gridColumn1,
            this.colConferencia});
            this.dgv.CustomizationFormBounds = new System.Drawing.Rectangle(1028, 400, 210, 172);
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colConferencia;
            gridFormatRule1.ColumnApplyTo = this.colConferencia;
            gridFormatRule1.Name = "FormatoVermelha";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.White;
            formatConditionRuleValue1.Appearance.BackColor2 = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue1.Expression = "[Quantidade] - [Conferencia] <> 0";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "FormatVerde";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.White;
            formatConditionRuleExpression1.Appearance.BackColor2 = System.Drawing.Color.Green;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[Quantidade] - [Conferencia] = 0";
            gridFormatRule2.Rule = formatConditionRuleExpression1;
            this.dgv.FormatRules.Add(gridFormatRule1);
            this.dgv.FormatRules.Add(gridFormatRule2);
            this.dgv.GridControl = this.dgc;
            this.dgv.Name = "dgv";
            this.dgv.OptionsDetail.EnableMasterViewMode = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dgv_PopupMenuShowing);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgv.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgv_ValidatingEditor);
            // 
            // colCodProduto
            // 
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            this.colCodProduto.Width = 72;
            // 
            // colQuantidade
            // 
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.OptionsColumn.AllowEdit = false;
            this.colQuantidade.Width = 77;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.OptionsColumn.AllowEdit = false;
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 1;
            this.colDescricaoProduto.Width = 430;
            // 
            // colRemessa
            // 
            this.colRemessa.FieldName = "Remessa";
            this.colRemessa.Name = "colRemessa";
            this.colRemessa.OptionsColumn.AllowEdit = false;
            this.colRemessa.Visible = true;
            this.colRemessa.VisibleIndex = 4;
            this.colRemessa.Width = 83;
            // 
            // colFabricante
            // 
            this.colFabricante.FieldName = "Fabricante";
            this.colFabricante.Name = "colFabricante";
            this.colFabricante.OptionsColumn.AllowEdit = false;
            this.colFabricante.Visible = true;
            this.colFabricante.VisibleIndex = 3;
            this.colFabricante.Width = 237;
            // 
            // colLote
            // 
            this.colLote.FieldName = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.OptionsColumn.AllowEdit = false;
            this.colLote.Visible = true;
            this.colLote.VisibleIndex = 5;
            this.colLote.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Codigo de Barras";
            this.gridColumn1.FieldName = "CodBarra";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 122;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Produto";
            // 
            // btnConfirmarCheckout
            // 
            this.btnConfirmarCheckout.ImageOptions.Image = global::Balcao.Properties.Resources.apply_16x16;
            this.btnConfirmarCheckout.Location = new System.Drawing.Point(1071, 14);
            this.btnConfirmarCheckout.Name = "btnConfirmarCheckout";
            this.btnConfirmarCheckout.Size = new System.Drawing.Size(100, 26);
            this.btnConfirmarCheckout.TabIndex = 3;
            this.btnConfirmarCheckout.Text = "CONFIRMAR";
            this.btnConfirmarCheckout.Click += new System.EventHandler(this.btnConfirmarCheckout_Click);
            // 
            // btnConfirmarProduto
            // 
            this.btnConfirmarProduto.ImageOptions.Image = global::Balcao.Properties.Resources.apply_16x16;
            this.btnConfirmarProduto.Location = new System.Drawing.Point(373, 15);
            this.btnConfirmarProduto.Name = "btnConfirmarProduto";
            this.btnConfirmarProduto.Size = new System.Drawing.Size(24, 23);
            this.btnConfirmarProduto.TabIndex = 4;
            this.btnConfirmarProduto.Click += new System.EventHandler(this.btnConfirmarProduto_Click);
            // 
            // txtProduto
            // 
            this.txtProduto.Location = new System.Drawing.Point(62, 17);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtProduto.Size = new System.Drawing.Size(305, 20);
            this.txtProduto.TabIndex = 5;
            this.txtProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtProduto_ButtonClick);
            this.txtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduto_KeyPress);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Conferência";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Conferencia";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // lblCompleta
            // 
            this.lblCompleta.Location = new System.Drawing.Point(569, 18);
            this.lblCompleta.Name = "lblCompleta";
            this.lblCompleta.Size = new System.Drawing.Size(92, 13);
            this.lblCompleta.TabIndex = 6;
            this.lblCompleta.Text = "Total Completa 0%";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funcoesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1183, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // funcoesToolStripMenuItem
            // 
            this.funcoesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abilitarQuantidadeToolStripMenuItem,
            this.pularCheckoutToolStripMenuItem,
            this.alterarQtdeManualmenteToolStripMenuItem});
            this.funcoesToolStripMenuItem.Name = "funcoesToolStripMenuItem";
            this.funcoesToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.funcoesToolStripMenuItem.Text = "Funcoes";
            // 
            // abilitarQuantidadeToolStripMenuItem
            // 
            this.abilitarQuantidadeToolStripMenuItem.Name = "abilitarQuantidadeToolStripMenuItem";
            this.abilitarQuantidadeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.abilitarQuantidadeToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.abilitarQuantidadeToolStripMenuItem.Text = "Abilitar Quantidade";
            this.abilitarQuantidadeToolStripMenuItem.Click += new System.EventHandler(this.abilitarQuantidadeToolStripMenuItem_Click);
            // 
            // pularCheckoutToolStripMenuItem
            // 
            this.pularCheckoutToolStripMenuItem.Name = "pularCheckoutToolStripMenuItem";
            this.pularCheckoutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.pularCheckoutToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.pularCheckoutToolStripMenuItem.Text = "Pular Checkout";
            this.pularCheckoutToolStripMenuItem.Click += new System.EventHandler(this.pularCheckoutToolStripMenuItem_Click);
            // 
            // alterarQtdeManualmenteToolStripMenuItem
            // 
            this.alterarQtdeManualmenteToolStripMenuItem.Name = "alterarQtdeManualmenteToolStripMenuItem";
            this.alterarQtdeManualmenteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.alterarQtdeManualmenteToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.alterarQtdeManualmenteToolStripMenuItem.Text = "Alterar Qtde Manualmente";
            this.alterarQtdeManualmenteToolStripMenuItem.Click += new System.EventHandler(this.alterarQtdeManualmenteToolStripMenuItem_Click);
            // 
            // FrmCheckOutTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 420);
            this.Controls.Add(this.lblCompleta);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.btnConfirmarProduto);
            this.Controls.Add(this.btnConfirmarCheckout);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dgc);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCheckOutTransferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFERENCIA DE TRANSFERENCIAS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCheckOutTransferencia_FormClosing);
            this.Load += new System.EventHandler(this.FrmCheckOutTransferencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferenciaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarCheckout;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarProduto;
        private System.Windows.Forms.BindingSource transferenciaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colRemessa;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.ButtonEdit txtProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colConferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl lblCompleta;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem funcoesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abilitarQuantidadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pularCheckoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alterarQtdeManualmenteToolStripMenuItem;
    }
}
