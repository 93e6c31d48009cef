namespace SelroVia._FormsProdutos._Produtos
{
    partial class FrmPesquisaProdutos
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgcProdutos = new DevExpress.XtraGrid.GridControl();
            this.produtoBindingSource = new System.Windows.Forms.BindingSource();
            this.dgvProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCriterio = new DevExpress.XtraEditors.TextEdit();
            this.dgcProdutosSelecionados = new DevExpress.XtraGrid.GridControl();
            this.dgvProdutosSelecionados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarra1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFabricante1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutosSelecionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutosSelecionados)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcProdutos
            // 
            this.dgcProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcProdutos.DataSource = this.produtoBindingSource;
            this.dgcProdutos.Location = new System.Drawing.Point(12, 38);
            this.dgcProdutos.MainView = this.dgvProdutos;
            this.dgcProdutos.Name = "dgcProdutos";
            this.dgcProdutos.Size = new System.Drawing.Size(759, 249);
            this.dgcProdutos.TabIndex = 1;
            this.dgcProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutos});
            // 
            // produtoBindingSource
            // 
            this.produtoBindingSource.DataSource = typeof(EvveTia.Classes.Produtos.Produto);
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colCodBarra,
            this.colDescricaoProduto,
            this.colNomeFabricante,
            this.colPrecoVenda});
            this.dgvProdutos.GridControl = this.dgcProdutos;
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.OptionsBehavior.Editable = false;
            this.dgvProdutos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProdutos_KeyDown);
            // 
            // colCodProduto
            // 
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            // 
            // colCodBarra
            // 
            this.colCodBarra.FieldName = "CodBarra";
            this.colCodBarra.Name = "colCodBarra";
            this.colCodBarra.Visible = true;
            this.colCodBarra.VisibleIndex = 1;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 2;
            // 
            // colNomeFabricante
            // 
            this.colNomeFabricante.FieldName = "NomeFabricante";
            this.colNomeFabricante.Name = "colNomeFabricante";
            this.colNomeFabricante.Visible = true;
            this.colNomeFabricante.VisibleIndex = 3;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.DisplayFormat.FormatString = "C2";
            this.colPrecoVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoVenda.FieldName = "PrecoVenda";
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 4;
            // 
            // txtCriterio
            // 
            this.txtCriterio.EnterMoveNextControl = true;
            this.txtCriterio.Location = new System.Drawing.Point(12, 10);
            this.txtCriterio.Name = "txtCriterio";
            this.txtCriterio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriterio.Properties.Appearance.Options.UseFont = true;
            this.txtCriterio.Properties.NullValuePrompt = "Digite o código ou nome do produto";
            this.txtCriterio.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCriterio.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtCriterio.Size = new System.Drawing.Size(317, 22);
            this.txtCriterio.TabIndex = 0;
            this.txtCriterio.TextChanged += new System.EventHandler(this.txtCriterio_TextChanged);
            this.txtCriterio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCriterio_KeyDown);
            // 
            // dgcProdutosSelecionados
            // 
            this.dgcProdutosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgcProdutosSelecionados.DataSource = this.produtoBindingSource;
            this.dgcProdutosSelecionados.Location = new System.Drawing.Point(12, 313);
            this.dgcProdutosSelecionados.MainView = this.dgvProdutosSelecionados;
            this.dgcProdutosSelecionados.Name = "dgcProdutosSelecionados";
            this.dgcProdutosSelecionados.Size = new System.Drawing.Size(759, 169);
            this.dgcProdutosSelecionados.TabIndex = 2;
            this.dgcProdutosSelecionados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutosSelecionados});
            // 
            // dgvProdutosSelecionados
            // 
            this.dgvProdutosSelecionados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto1,
            this.colCodBarra1,
            this.colDescricaoProduto1,
            this.colNomeFabricante1,
            this.colPrecoVenda1});
            this.dgvProdutosSelecionados.GridControl = this.dgcProdutosSelecionados;
            this.dgvProdutosSelecionados.Name = "dgvProdutosSelecionados";
            this.dgvProdutosSelecionados.OptionsBehavior.Editable = false;
            this.dgvProdutosSelecionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProdutosSelecionados_KeyDown);
            // 
            // colCodProduto1
            // 
            this.colCodProduto1.FieldName = "CodProduto";
            this.colCodProduto1.Name = "colCodProduto1";
            this.colCodProduto1.Visible = true;
            this.colCodProduto1.VisibleIndex = 0;
            // 
            // colCodBarra1
            // 
            this.colCodBarra1.FieldName = "CodBarra";
            this.colCodBarra1.Name = "colCodBarra1";
            this.colCodBarra1.Visible = true;
            this.colCodBarra1.VisibleIndex = 1;
            // 
            // colDescricaoProduto1
            // 
            this.colDescricaoProduto1.FieldName = "DescricaoProduto";
            this.colDescricaoProduto1.Name = "colDescricaoProduto1";
            this.colDescricaoProduto1.Visible = true;
            this.colDescricaoProduto1.VisibleIndex = 2;
            // 
            // colNomeFabricante1
            // 
            this.colNomeFabricante1.FieldName = "NomeFabricante";
            this.colNomeFabricante1.Name = "colNomeFabricante1";
            this.colNomeFabricante1.Visible = true;
            this.colNomeFabricante1.VisibleIndex = 3;
            // 
            // colPrecoVenda1
            // 
            this.colPrecoVenda1.DisplayFormat.FormatString = "C2";
            this.colPrecoVenda1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecoVenda1.FieldName = "PrecoVenda";
            this.colPrecoVenda1.Name = "colPrecoVenda1";
            this.colPrecoVenda1.Visible = true;
            this.colPrecoVenda1.VisibleIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 293);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(154, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "PRODUTOS SELECIONADOS";
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSair.ImageOptions.Image = global::SelroVia.Properties.Resources.cancel_16x16;
            this.btnSair.Location = new System.Drawing.Point(708, 9);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(63, 23);
            this.btnSair.TabIndex = 2;
            this.btnSair.Text = "SAIR";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FrmPesquisaProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSair;
            this.ClientSize = new System.Drawing.Size(783, 494);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dgcProdutosSelecionados);
            this.Controls.Add(this.txtCriterio);
            this.Controls.Add(this.dgcProdutos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPesquisaProdutos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PESQUISAR PRODUTOS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPesquisaProdutos_FormClosing);
            this.Load += new System.EventHandler(this.FrmPesquisaProdutos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutosSelecionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutosSelecionados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl dgcProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProdutos;
        private DevExpress.XtraEditors.TextEdit txtCriterio;
        private System.Windows.Forms.BindingSource produtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarra;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.GridControl dgcProdutosSelecionados;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvProdutosSelecionados;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarra1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto1;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFabricante1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSair;


    }
}
