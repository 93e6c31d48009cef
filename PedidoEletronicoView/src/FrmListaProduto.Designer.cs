namespace BRINOFEN.PedidoEletronicoView
{
    partial class FrmListaProduto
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
            this.dgc = new DevExpress.XtraGrid.GridControl();
            this.distribuidoraProdutoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodDistribuidora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoFabrica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoLista = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndustria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecoPromocao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBuscarInfo = new System.Windows.Forms.Button();
            this.btnDeletarInfo = new System.Windows.Forms.Button();
            this.btnCarregarListaProduto = new System.Windows.Forms.Button();
            this.btnCorrecao = new System.Windows.Forms.Button();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distribuidoraProdutoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgc
            // 
            this.dgc.DataSource = this.distribuidoraProdutoBindingSource;
            this.dgc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgc.Location = new System.Drawing.Point(0, 46);
            this.dgc.MainView = this.dgv;
            this.dgc.Name = "dgc";
            this.dgc.Size = new System.Drawing.Size(1324, 508);
            this.dgc.TabIndex = 0;
            this.dgc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // distribuidoraProdutoBindingSource
            // 
            this.distribuidoraProdutoBindingSource.DataSource = typeof(BRINOFEN.PedidoEletronicoModel.DistribuidoraProduto);
            // 
            // dgv
            // 
            this.dgv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colCodDistribuidora,
            this.colDistribuidora,
            this.colCodBarra,
            this.colDescricaoProduto,
            this.colPrecoFabrica,
            this.colPrecoMaximo,
            this.colFracao,
            this.colClassificacao,
            this.colTipoLista,
            this.colIndustria,
            this.colPrecoVenda,
            this.colPrecoPromocao,
            this.colEstoque,
            this.gridColumn1});
            this.dgv.GridControl = this.dgc;
            this.dgv.Name = "dgv";
            this.dgv.OptionsDetail.EnableMasterViewMode = false;
            // 
            // colCodProduto
            // 
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 1;
            // 
            // colCodDistribuidora
            // 
            this.colCodDistribuidora.FieldName = "CodDistribuidora";
            this.colCodDistribuidora.Name = "colCodDistribuidora";
            // 
            // colDistribuidora
            // 
            this.colDistribuidora.FieldName = "Distribuidora.DistribuidoraFull";
            this.colDistribuidora.Name = "colDistribuidora";
            this.colDistribuidora.Visible = true;
            this.colDistribuidora.VisibleIndex = 0;
            // 
            // colCodBarra
            // 
            this.colCodBarra.FieldName = "CodBarra";
            this.colCodBarra.Name = "colCodBarra";
            this.colCodBarra.Visible = true;
            this.colCodBarra.VisibleIndex = 3;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 2;
            // 
            // colPrecoFabrica
            // 
            this.colPrecoFabrica.FieldName = "PrecoFabrica";
            this.colPrecoFabrica.Name = "colPrecoFabrica";
            this.colPrecoFabrica.Visible = true;
            this.colPrecoFabrica.VisibleIndex = 6;
            // 
            // colPrecoMaximo
            // 
            this.colPrecoMaximo.FieldName = "PrecoMaximo";
            this.colPrecoMaximo.Name = "colPrecoMaximo";
            this.colPrecoMaximo.Visible = true;
            this.colPrecoMaximo.VisibleIndex = 7;
            // 
            // colFracao
            // 
            this.colFracao.FieldName = "Fracao";
            this.colFracao.Name = "colFracao";
            // 
            // colClassificacao
            // 
            this.colClassificacao.FieldName = "Classificacao";
            this.colClassificacao.Name = "colClassificacao";
            // 
            // colTipoLista
            // 
            this.colTipoLista.FieldName = "TipoLista";
            this.colTipoLista.Name = "colTipoLista";
            this.colTipoLista.Visible = true;
            this.colTipoLista.VisibleIndex = 9;
            // 
            // colIndustria
            // 
            this.colIndustria.FieldName = "Industria";
            this.colIndustria.Name = "colIndustria";
            this.colIndustria.Visible = true;
            this.colIndustria.VisibleIndex = 10;
            // 
            // colPrecoVenda
            // 
            this.colPrecoVenda.FieldName = "PrecoVenda";
            this.colPrecoVenda.Name = "colPrecoVenda";
            this.colPrecoVenda.Visible = true;
            this.colPrecoVenda.VisibleIndex = 5;
            // 
            // colPrecoPromocao
            // 
            this.colPrecoPromocao.FieldName = "PrecoPromocao";
            this.colPrecoPromocao.Name = "colPrecoPromocao";
            this.colPrecoPromocao.Visible = true;
            this.colPrecoPromocao.VisibleIndex = 4;
            // 
            // colEstoque
            // 
            this.colEstoque.FieldName = "Estoque";
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.Visible = true;
            this.colEstoque.VisibleIndex = 8;
            // 
            // btnBuscarInfo
            // 
            this.btnBuscarInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBuscarInfo.Location = new System.Drawing.Point(0, 0);
            this.btnBuscarInfo.Name = "btnBuscarInfo";
            this.btnBuscarInfo.Size = new System.Drawing.Size(1324, 23);
            this.btnBuscarInfo.TabIndex = 1;
            this.btnBuscarInfo.Text = "BUSCAR INFORMAÇÃO DISTRIBUIDORA";
            this.btnBuscarInfo.UseVisualStyleBackColor = true;
            this.btnBuscarInfo.Click += new System.EventHandler(this.btnBuscarInfo_Click);
            // 
            // btnDeletarInfo
            // 
            this.btnDeletarInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDeletarInfo.Location = new System.Drawing.Point(0, 577);
            this.btnDeletarInfo.Name = "btnDeletarInfo";
            this.btnDeletarInfo.Size = new System.Drawing.Size(1324, 23);
            this.btnDeletarInfo.TabIndex = 2;
            this.btnDeletarInfo.Text = "DELETAR";
            this.btnDeletarInfo.UseVisualStyleBackColor = true;
            this.btnDeletarInfo.Click += new System.EventHandler(this.btnDeletarInfo_Click);
            // 
            // btnCarregarListaProduto
            // 
            this.btnCarregarListaProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCarregarListaProduto.Location = new System.Drawing.Point(0, 23);
            this.btnCarregarListaProduto.Name = "btnCarregarListaProduto";
            this.btnCarregarListaProduto.Size = new System.Drawing.Size(1324, 23);
            this.btnCarregarListaProduto.TabIndex = 3;
            this.btnCarregarListaProduto.Text = "CARREGAR LISTA DE PRODUTOS";
            this.btnCarregarListaProduto.UseVisualStyleBackColor = true;
            this.btnCarregarListaProduto.Click += new System.EventHandler(this.btnCarregarListaProduto_Click);
            // 
            // btnCorrecao
            // 
            this.btnCorrecao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCorrecao.Location = new System.Drawing.Point(0, 554);
            this.btnCorrecao.Name = "btnCorrecao";
            this.btnCorrecao.Size = new System.Drawing.Size(1324, 23);
            this.btnCorrecao.TabIndex = 4;
            this.btnCorrecao.Text = "TELA CORRELAÇÃO";
            this.btnCorrecao.UseVisualStyleBackColor = true;
            this.btnCorrecao.Click += new System.EventHandler(this.btnCorrecao_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Correlacionado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // FrmListaProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 600);
            this.Controls.Add(this.dgc);
            this.Controls.Add(this.btnCorrecao);
            this.Controls.Add(this.btnCarregarListaProduto);
            this.Controls.Add(this.btnDeletarInfo);
            this.Controls.Add(this.btnBuscarInfo);
            this.Name = "FrmListaProduto";
            this.Text = "FrmListaProduto";
            ((System.ComponentModel.ISupportInitialize)(this.dgc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distribuidoraProdutoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private System.Windows.Forms.Button btnBuscarInfo;
        private System.Windows.Forms.Button btnDeletarInfo;
        private System.Windows.Forms.BindingSource distribuidoraProdutoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colCodDistribuidora;
        private DevExpress.XtraGrid.Columns.GridColumn colDistribuidora;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarra;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoFabrica;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colFracao;
        private DevExpress.XtraGrid.Columns.GridColumn colClassificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoLista;
        private DevExpress.XtraGrid.Columns.GridColumn colIndustria;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colEstoque;
        private System.Windows.Forms.Button btnCarregarListaProduto;
        private System.Windows.Forms.Button btnCorrecao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
