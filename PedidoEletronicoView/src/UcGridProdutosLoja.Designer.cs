using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BRINOFEN.PedidoEletronicoView
{
    partial class UcGridProdutosLoja
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GridColumn colCodProduto;
        private GridColumn colDescricaoProduto;
        private GridColumn colEan;
        private GridColumn colAntimicrobiano;
        private GridColumn colControlado;
        private GridColumn colStatusProduto;
        private GridColumn colLinha;
        private GridColumn colFabricante;
        private GridColumn colPrincipioAtivo;
        private GridColumn colPrFabrica;
        private GridColumn colPrCusto;
        private GridColumn colPrMaximo;
        private GridColumn colPrVenda;
        private GridColumn colPrVenda2;
        private GridColumn colPrVenda3;
        private GridColumn colPrVenda4;
        private GridColumn colPrPromocional;
        private GridColumn colDtUltEntrada;
        private GridColumn colDtUltSaida;
        private GridColumn colStatusCompra;
        private GridColumn colEmpresaFull;
        private System.Windows.Forms.BindingSource produtoLojaBindingSource;
        public DevExpress.XtraGrid.GridControl dgcProdutosLoja;
        public GridView dgvProdutosLoja;
        private GridColumn colEstoque;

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
            this.components = new System.ComponentModel.Container();
            this.dgcProdutosLoja = new DevExpress.XtraGrid.GridControl();
            this.produtoLojaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvProdutosLoja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAntimicrobiano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrincipioAtivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrFabrica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrVenda2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrVenda3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrVenda4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrPromocional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtUltEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtUltSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpresaFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstoque = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutosLoja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoLojaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutosLoja)).BeginInit();
            this.SuspendLayout();
            // 
            // dgcProdutosLoja
            // 
            this.dgcProdutosLoja.DataSource = this.produtoLojaBindingSource;
            this.dgcProdutosLoja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcProdutosLoja.Location = new System.Drawing.Point(0, 0);
            this.dgcProdutosLoja.MainView = this.dgvProdutosLoja;
            this.dgcProdutosLoja.Name = "dgcProdutosLoja";
            this.dgcProdutosLoja.Size = new System.Drawing.Size(1739, 720);
            this.dgcProdutosLoja.TabIndex = 5;
            this.dgcProdutosLoja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutosLoja});
            this.dgcProdutosLoja.DataSourceChanged += new System.EventHandler(this.dgcProdutosLoja_DataSourceChanged);
            this.dgcProdutosLoja.Load += new System.EventHandler(this.dgcProdutosLoja_LoadAsync);
            // 
            // produtoLojaBindingSource
            // 
            this.produtoLojaBindingSource.DataSource = typeof(BRINOFEN.PedidoEletronicoModel.ProdutoLoja);
            // 
            // dgvProdutosLoja
            // 
            this.dgvProdutosLoja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colDescricaoProduto,
            this.colEan,
            this.colAntimicrobiano,
            this.colControlado,
            this.colStatusProduto,
            this.colLinha,
            this.colFabricante,
            this.colPrincipioAtivo,
            this.colPrFabrica,
            this.colPrCusto,
            this.colPrMaximo,
            this.colPrVenda,
            this.colPrVenda2,
            this.colPrVenda3,
            this.colPrVenda4,
            this.colPrPromocional,
            this.colDtUltEntrada,
            this.colDtUltSaida,
            this.colStatusCompra,
            this.colEmpresaFull,
            this.colEstoque});
            this.dgvProdutosLoja.GridControl = this.dgcProdutosLoja;
            this.dgvProdutosLoja.GroupCount = 1;
            this.dgvProdutosLoja.Name = "dgvProdutosLoja";
            this.dgvProdutosLoja.OptionsBehavior.Editable = false;
            this.dgvProdutosLoja.OptionsView.ColumnAutoWidth = false;
            this.dgvProdutosLoja.OptionsView.ShowGroupPanel = false;
            this.dgvProdutosLoja.OptionsView.ShowViewCaption = true;
            this.dgvProdutosLoja.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEmpresaFull, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.dgvProdutosLoja.ViewCaption = "LISTA DE PRODUTOS (LOJA)";
            this.dgvProdutosLoja.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvProdutosLoja_FocusedRowChanged);
            this.dgvProdutosLoja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProdutosLoja_KeyDown);
            this.dgvProdutosLoja.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvProdutosLoja_KeyUp);
            this.dgvProdutosLoja.Click += new System.EventHandler(this.dgvProdutosLoja_Click);
            this.dgvProdutosLoja.DoubleClick += new System.EventHandler(this.dgvProdutosLoja_DoubleClick);
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "CÓD. PRODUTO";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            // 
            // colDescricaoProduto
            // 
            this.colDescricaoProduto.Caption = "DESCRIÇÃO";
            this.colDescricaoProduto.FieldName = "DescricaoProduto";
            this.colDescricaoProduto.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDescricaoProduto.Name = "colDescricaoProduto";
            this.colDescricaoProduto.Visible = true;
            this.colDescricaoProduto.VisibleIndex = 1;
            // 
            // colEan
            // 
            this.colEan.Caption = "CÓD. BARRAS";
            this.colEan.FieldName = "Ean";
            this.colEan.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colEan.Name = "colEan";
            this.colEan.Visible = true;
            this.colEan.VisibleIndex = 2;
            // 
            // colAntimicrobiano
            // 
            this.colAntimicrobiano.Caption = "MICROBIANDO";
            this.colAntimicrobiano.FieldName = "Antimicrobiano";
            this.colAntimicrobiano.Name = "colAntimicrobiano";
            this.colAntimicrobiano.Visible = true;
            this.colAntimicrobiano.VisibleIndex = 12;
            // 
            // colControlado
            // 
            this.colControlado.Caption = "CONTROLADO";
            this.colControlado.FieldName = "Controlado";
            this.colControlado.Name = "colControlado";
            this.colControlado.Visible = true;
            this.colControlado.VisibleIndex = 11;
            // 
            // colStatusProduto
            // 
            this.colStatusProduto.Caption = "ST. PRODUTO";
            this.colStatusProduto.FieldName = "StatusProduto";
            this.colStatusProduto.Name = "colStatusProduto";
            this.colStatusProduto.Visible = true;
            this.colStatusProduto.VisibleIndex = 15;
            // 
            // colLinha
            // 
            this.colLinha.Caption = "LINHA";
            this.colLinha.FieldName = "Linha";
            this.colLinha.Name = "colLinha";
            this.colLinha.Visible = true;
            this.colLinha.VisibleIndex = 9;
            // 
            // colFabricante
            // 
            this.colFabricante.Caption = "FABRICANTE";
            this.colFabricante.FieldName = "Fabricante";
            this.colFabricante.Name = "colFabricante";
            this.colFabricante.Visible = true;
            this.colFabricante.VisibleIndex = 10;
            // 
            // colPrincipioAtivo
            // 
            this.colPrincipioAtivo.Caption = "MOLECULA";
            this.colPrincipioAtivo.FieldName = "PrincipioAtivo";
            this.colPrincipioAtivo.Name = "colPrincipioAtivo";
            this.colPrincipioAtivo.Visible = true;
            this.colPrincipioAtivo.VisibleIndex = 17;
            // 
            // colPrFabrica
            // 
            this.colPrFabrica.Caption = "PR. FABRICA";
            this.colPrFabrica.FieldName = "PrFabrica";
            this.colPrFabrica.Name = "colPrFabrica";
            this.colPrFabrica.Visible = true;
            this.colPrFabrica.VisibleIndex = 4;
            // 
            // colPrCusto
            // 
            this.colPrCusto.Caption = "PR. CUSTO";
            this.colPrCusto.FieldName = "PrCusto";
            this.colPrCusto.Name = "colPrCusto";
            this.colPrCusto.Visible = true;
            this.colPrCusto.VisibleIndex = 5;
            // 
            // colPrMaximo
            // 
            this.colPrMaximo.Caption = "PR. MAXIMO";
            this.colPrMaximo.FieldName = "PrMaximo";
            this.colPrMaximo.Name = "colPrMaximo";
            this.colPrMaximo.Visible = true;
            this.colPrMaximo.VisibleIndex = 6;
            // 
            // colPrVenda
            // 
            this.colPrVenda.Caption = "PR. VENDA";
            this.colPrVenda.FieldName = "PrVenda";
            this.colPrVenda.Name = "colPrVenda";
            this.colPrVenda.Visible = true;
            this.colPrVenda.VisibleIndex = 7;
            // 
            // colPrVenda2
            // 
            this.colPrVenda2.Caption = "PR. VENDA 2";
            this.colPrVenda2.FieldName = "PrVenda2";
            this.colPrVenda2.Name = "colPrVenda2";
            // 
            // colPrVenda3
            // 
            this.colPrVenda3.Caption = "PR. VENDA 3";
            this.colPrVenda3.FieldName = "PrVenda3";
            this.colPrVenda3.Name = "colPrVenda3";
            // 
            // colPrVenda4
            // 
            this.colPrVenda4.Caption = "PR. VENDA 4";
            this.colPrVenda4.FieldName = "PrVenda4";
            this.colPrVenda4.Name = "colPrVenda4";
            // 
            // colPrPromocional
            // 
            this.colPrPromocional.Caption = "PR. PROMOCIONAL";
            this.colPrPromocional.FieldName = "PrPromocional";
            this.colPrPromocional.Name = "colPrPromocional";
            this.colPrPromocional.Visible = true;
            this.colPrPromocional.VisibleIndex = 8;
            // 
            // colDtUltEntrada
            // 
            this.colDtUltEntrada.Caption = "DT. ULT. ENTRADA";
            this.colDtUltEntrada.FieldName = "DtUltEntrada";
            this.colDtUltEntrada.Name = "colDtUltEntrada";
            this.colDtUltEntrada.ToolTip = "DATA DA ULTIMA ENTRADA DO PRODUTO";
            this.colDtUltEntrada.Visible = true;
            this.colDtUltEntrada.VisibleIndex = 13;
            // 
            // colDtUltSaida
            // 
            this.colDtUltSaida.Caption = "DT. ULT. SAIDA";
            this.colDtUltSaida.FieldName = "DtUltSaida";
            this.colDtUltSaida.Name = "colDtUltSaida";
            this.colDtUltSaida.ToolTip = "DATA DA ULTIMA SAIDA DO PRODUTO";
            this.colDtUltSaida.Visible = true;
            this.colDtUltSaida.VisibleIndex = 14;
            // 
            // colStatusCompra
            // 
            this.colStatusCompra.Caption = "ST. COMPRA";
            this.colStatusCompra.FieldName = "StatusCompra";
            this.colStatusCompra.Name = "colStatusCompra";
            this.colStatusCompra.ToolTip = "SITUAÇÃO PARA COMPRA DO PRODUTO";
            this.colStatusCompra.Visible = true;
            this.colStatusCompra.VisibleIndex = 16;
            // 
            // colEmpresaFull
            // 
            this.colEmpresaFull.Caption = "LOJA";
            this.colEmpresaFull.FieldName = "EmpresaFull";
            this.colEmpresaFull.Name = "colEmpresaFull";
            this.colEmpresaFull.OptionsColumn.ReadOnly = true;
            this.colEmpresaFull.Visible = true;
            this.colEmpresaFull.VisibleIndex = 20;
            // 
            // colEstoque
            // 
            this.colEstoque.Caption = "ESTOQUE";
            this.colEstoque.FieldName = "Estoque";
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.Visible = true;
            this.colEstoque.VisibleIndex = 3;
            // 
            // UcGridProdutosLoja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcProdutosLoja);
            this.Name = "UcGridProdutosLoja";
            this.Size = new System.Drawing.Size(1739, 720);
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutosLoja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produtoLojaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutosLoja)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
