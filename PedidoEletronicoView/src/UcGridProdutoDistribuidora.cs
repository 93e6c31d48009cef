/*
 * Shows the distributor products correlated to a store product and turns a double-click on one of
 * them into an order line. The control is a lazily built singleton whose list of correlated
 * products is read once when it is constructed. CarregarProdutosSelecionados filters that cached
 * list by store product, and optionally by distributor, and binds the result. AdicionarItemPedido
 * reads the focused rows of this grid and of the store grid, makes sure an order header exists,
 * inserts or increments the item, then rebinds and shows the order panel. It relies on the shared
 * instances of the store grid, the order form and the order panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BRINOFEN.PedidoEletronicoModel;

namespace BRINOFEN.PedidoEletronicoView
{
	public class UcGridProdutoDistribuidora : XtraUserControl
	{
		public static UcGridProdutoDistribuidora _instancia;
		private BindingSource distribuidoraProdutoBindingSource;
		private GridColumn colCodProduto;
		private GridColumn colCodDistribuidora;
		private GridColumn colDistribuidora;
		private GridColumn colCodBarra;
		private GridColumn colDescricaoProduto;
		private GridColumn colPrecoFabrica;
		private GridColumn colPrecoMaximo;
		private GridColumn colFracao;
		private GridColumn colClassificacao;
		private GridColumn colTipoLista;
		private GridColumn colIndustria;
		private GridColumn colPrecoVenda;
		private GridColumn colPrecoPromocao;
		private GridColumn colEstoque;
		private GridColumn colCorrelacaoProduto;
		private GridColumn colCorrelacionado;
		public GridControl dgcProdutosDist;
		public GridView dgvProdutosDist;

		/// <summary>
		/// Built on first access and reused until Fechar clears the static field; construction also
		/// runs the product load, so the first access pays for it.
		/// </summary>
		public static UcGridProdutoDistribuidora Instancia {
			get {
				if (_instancia != null) return _instancia;
				_instancia = new UcGridProdutoDistribuidora();
				return _instancia;
			}
		}
		/// <summary>
		/// Clearing the static field first makes the next Instancia call build a fresh control
		/// instead of returning the disposed one.
		/// </summary>
		public void Fechar() {
			_instancia = null;
			Dispose(true);
		}
		/// <summary>
		/// Cache that every filter in CarregarProdutosSelecionados reads from; the empty list from
		/// this initializer is replaced by the constructor's load.
		/// </summary>
		public List<DistribuidoraProduto> ListaProdDist = new List<DistribuidoraProduto>();
		private IContainer components = null;

		public UcGridProdutoDistribuidora()
		{
			InitializeComponent();
			CarregarDataSourcePrincipal();
		}

		private void CarregarDataSourcePrincipal() {
			var distProd = new DistribuidoraProduto();
			// Loaded once at construction; later correlations are not seen until a new instance is
			// created after Fechar.
			ListaProdDist = distProd.GetAll(o => o.Correlacionado);
		}

		public void CarregarProdutosSelecionados(long codProduto, int codDistribuidora = -1) {
			// A distributor code of zero or less means no distributor filter; rows without a
			// correlation are always excluded, since only correlated products can be matched to a
			// store product.
			dgcProdutosDist.DataSource = codDistribuidora <= 0 ? ListaProdDist.Where(o => o.CorrelacaoProduto != null && o.CorrelacaoProduto.CodProdutoLoja == codProduto).ToList() : ListaProdDist.Where(o => o.CorrelacaoProduto != null && o.CorrelacaoProduto.CodProdutoLoja == codProduto && o.CodDistribuidora == codDistribuidora).ToList();
			dgvProdutosDist.BestFitColumns();
		}

		private void dgcProdutosDist_DataSourceChanged(object sender, EventArgs e) {
			dgvProdutosDist.BestFitColumns();
		}

		/// <summary>
		/// The message set by AdicionarItemPedido is discarded here, so a rejected double-click
		/// gives the user no feedback from this handler.
		/// </summary>
		private void dgvProdutosDist_DoubleClick(object sender, EventArgs e) {
			var msn = string.Empty;
			AdicionarItemPedido(ref msn);
		}

		/// <summary>
		/// Yields an empty product when the focused handle gives no row or a row of another type,
		/// so callers test its distributor code instead of null.
		/// </summary>
		private DistribuidoraProduto RetProdDistribuidora() {
			if (dgvProdutosDist.GetRow(dgvProdutosDist.FocusedRowHandle) is DistribuidoraProduto prodDist) {
				return prodDist;
			}
			return new DistribuidoraProduto();
		}
		public bool AdicionarItemPedido(ref string msn) {
			// Requires a store product focused in the store grid; with none the method returns
			// false and leaves msn unchanged.
			var produtoLoja = (ProdutoLoja)UcGridProdutosLoja.Instancia.dgvProdutosLoja.GetRow(UcGridProdutosLoja.Instancia.dgvProdutosLoja.FocusedRowHandle);
			if (produtoLoja == null) return false;
			var prodDistribuidoraProduto = RetProdDistribuidora();
			// RetProdDistribuidora returns an empty product when no grid row is focused, and its
			// distributor code of 0 is what this check rejects.
			if (prodDistribuidoraProduto.CodDistribuidora <= 0L) {
				msn = "NÃO FOI POSSIVEL SELECIONAR O PRODUTO.";
				return false;
			}

			// The unit price prefers a positive promotional price: with PrecoPromocao 8.50 and
			// PrecoVenda 10.00 the item gets 8.50, and with PrecoPromocao 0 it gets 10.00. Offer
			// fields are zeroed, and the header distributor repeats the item's.
			var itemPedido = new ItensPedido() {
				CodDistribuidora = prodDistribuidoraProduto.CodDistribuidora,
				CodEmpresa = FrmPedidoAvulso.Instancia._CodEmpresa,
				Quantidade = 1,
				CodProduto = prodDistribuidoraProduto.CodProduto,
				CodigoProdutoLoja = produtoLoja.CodProduto,
				PrecoProduto = prodDistribuidoraProduto.PrecoPromocao > 0 ? prodDistribuidoraProduto.PrecoPromocao : prodDistribuidoraProduto.PrecoVenda,
				PrecoProdutoCustoAtualLoja = produtoLoja.PrCusto,
				CodigoOferta = 0L,
				PrazoOferta = 0L,
				CodDistribuidoraCabecalho = prodDistribuidoraProduto.CodDistribuidora
			};
			// A header must exist for this company and distributor before any item is written, so
			// the item insert below always has an order to belong to. The count only checks
			// existence; more than one header is never created here because any count above zero
			// skips the insert.
			var cabPedido = CabecalhoPedido.ContaPedido(o => o.CodEmpresa == itemPedido.CodEmpresa && o.CodDistribuidora == itemPedido.CodDistribuidora);
			if (cabPedido <= 0)
				CabecalhoPedido.Inserir(new CabecalhoPedido {
					CodDistribuidora = itemPedido.CodDistribuidora,
					CodEmpresa = itemPedido.CodEmpresa,
					CodPedido = CabecalhoPedido.MaxCodPedido(itemPedido.CodDistribuidora),
					DataEmissao = DateTime.Now,
					DataSugestao = DateTime.Now,
					TipoPedido = ePedido.Representante
				});
			// When several headers exist for this company and distributor, the item goes to the
			// one with the highest order number.
			itemPedido.CodPedido = CabecalhoPedido.GetAll(o => o.CodEmpresa == itemPedido.CodEmpresa && o.CodDistribuidora == itemPedido.CodDistribuidora).Max(o => o.CodPedido);
			// The in-memory list of the order panel decides between insert and update, so an item
			// already saved but absent from that list is inserted again rather than incremented.
			// Matching is by distributor, distributor product and company only.
			if (UcPedidoAvulsoInfoDistribuidora.Instancia._listaItensPedido.Count(o => o.CodDistribuidora == itemPedido.CodDistribuidora && o.CodProduto == itemPedido.CodProduto && o.CodEmpresa == itemPedido.CodEmpresa) <= 0)
			{
				// The database row and the panel's list are updated together, so the next
				// double-click on the same product finds it and increments it instead of
				// inserting.
				ItensPedido.Inserir(itemPedido);
				UcPedidoAvulsoInfoDistribuidora.Instancia._listaItensPedido.Add(itemPedido);
			}
			else
			{
				var item = UcPedidoAvulsoInfoDistribuidora.Instancia._listaItensPedido.Find(o => o.CodDistribuidora == itemPedido.CodDistribuidora && o.CodProduto == itemPedido.CodProduto && o.CodEmpresa == itemPedido.CodEmpresa);
				// Each double-click adds exactly one unit; the price stored on first insert is
				// kept.
				item.Quantidade += 1;
				ItensPedido.Update(item);
			}

			// The refresh query filters by the item's order number, together with the distributor,
			// and binds the result to the order grid.
			var dicItensPedido = new Dictionary<string, string>() { { "CP.CODPEDIDO" , itemPedido.CodPedido.ToString() } , { "CP.CODDISTRIBUIDORA", itemPedido.CodDistribuidora.ToString() } };
			// The result replaces the order grid's source, and RefreshDataSource makes the view
			// redraw with it.
			var itensPedido = ItensPedido.GetAll(dicItensPedido);
			UcPedidoAvulsoInfoDistribuidora.Instancia.dgcItensPedido.DataSource = itensPedido;
			UcPedidoAvulsoInfoDistribuidora.Instancia.dgcItensPedido.RefreshDataSource();
			// Both branches dock the order panel, add it to the form's master panel and bring it
			// to the front, so the panel is shown after every successful addition.
			if (UcPedidoAvulsoInfoDistribuidora._instancia == null) {
				UcPedidoAvulsoInfoDistribuidora.Instancia.Dock = DockStyle.Fill;
				FrmPedidoAvulso.Instancia.pnMaster.Controls.Add(UcPedidoAvulsoInfoDistribuidora.Instancia);
				UcPedidoAvulsoInfoDistribuidora.Instancia.BringToFront();
			}
			else {
				UcPedidoAvulsoInfoDistribuidora.Instancia.Dock = DockStyle.Fill;
				FrmPedidoAvulso.Instancia.pnMaster.Controls.Add(UcPedidoAvulsoInfoDistribuidora.Instancia);
				UcPedidoAvulsoInfoDistribuidora.Instancia.BringToFront();
			}

			return true;
		}

		/// <summary>
		/// Only the component container, which owns the binding source, is disposed here; the grid
		/// is a child control and goes with the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The binding source is typed to DistribuidoraProduto so column field names resolve before
		/// any data arrives; CarregarProdutosSelecionados later replaces it with a plain list. The
		/// distributor-code, correlation and correlated-flag columns are never made visible.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			dgcProdutosDist = new GridControl();
			distribuidoraProdutoBindingSource = new BindingSource(components);
			dgvProdutosDist = new GridView();
			colCodProduto = new GridColumn();
			colCodDistribuidora = new GridColumn();
			colDistribuidora = new GridColumn();
			colCodBarra = new GridColumn();
			colDescricaoProduto = new GridColumn();
			colPrecoFabrica = new GridColumn();
			colPrecoMaximo = new GridColumn();
			colFracao = new GridColumn();
			colClassificacao = new GridColumn();
			colTipoLista = new GridColumn();
			colIndustria = new GridColumn();
			colPrecoVenda = new GridColumn();
			colPrecoPromocao = new GridColumn();
			colEstoque = new GridColumn();
			colCorrelacaoProduto = new GridColumn();
			colCorrelacionado = new GridColumn();
			((ISupportInitialize)dgcProdutosDist).BeginInit();
			((ISupportInitialize)distribuidoraProdutoBindingSource).BeginInit();
			((ISupportInitialize)dgvProdutosDist).BeginInit();
			SuspendLayout();
			// 
			// dgcProdutosDist
			// 
			dgcProdutosDist.DataSource = distribuidoraProdutoBindingSource;
			dgcProdutosDist.Dock = DockStyle.Fill;
			dgcProdutosDist.Location = new Point(0, 0);
			dgcProdutosDist.MainView = dgvProdutosDist;
			dgcProdutosDist.Name = "dgcProdutosDist";
			dgcProdutosDist.Size = new Size(1294, 702);
			dgcProdutosDist.TabIndex = 0;
			dgcProdutosDist.ViewCollection.AddRange(new BaseView[] { dgvProdutosDist });
			dgcProdutosDist.DataSourceChanged += new EventHandler(dgcProdutosDist_DataSourceChanged);
			// 
			// distribuidoraProdutoBindingSource
			// 
			distribuidoraProdutoBindingSource.DataSource = typeof(DistribuidoraProduto);
			// 
			// dgvProdutosDist
			// 
			dgvProdutosDist.Columns.AddRange(new GridColumn[] {
				colCodProduto,
				colCodDistribuidora,
				colDistribuidora,
				colCodBarra,
				colDescricaoProduto,
				colPrecoFabrica,
				colPrecoMaximo,
				colFracao,
				colClassificacao,
				colTipoLista,
				colIndustria,
				colPrecoVenda,
				colPrecoPromocao,
				colEstoque,
				colCorrelacaoProduto,
				colCorrelacionado });
			dgvProdutosDist.GridControl = dgcProdutosDist;
			dgvProdutosDist.Name = "dgvProdutosDist";
			dgvProdutosDist.OptionsDetail.EnableMasterViewMode = false;
			dgvProdutosDist.OptionsView.ShowGroupPanel = false;
			dgvProdutosDist.OptionsView.ShowViewCaption = true;
			dgvProdutosDist.ViewCaption = "LISTA DE PRODUTOS (DISTRIBUIDORAS)";
			dgvProdutosDist.DoubleClick += new EventHandler(dgvProdutosDist_DoubleClick);
			// 
			// colCodProduto
			// 
			colCodProduto.Caption = "CÓD. PRODUTO";
			colCodProduto.FieldName = "CodProduto";
			colCodProduto.Name = "colCodProduto";
			colCodProduto.Visible = true;
			colCodProduto.VisibleIndex = 1;
			// 
			// colCodDistribuidora
			// 
			colCodDistribuidora.FieldName = "CodDistribuidora";
			colCodDistribuidora.Name = "colCodDistribuidora";
			// 
			// colDistribuidora
			// 
			colDistribuidora.Caption = "DISTRIBUIDORA";
			colDistribuidora.FieldName = "Distribuidora.DistribuidoraFull";
			colDistribuidora.Name = "colDistribuidora";
			colDistribuidora.Visible = true;
			colDistribuidora.VisibleIndex = 0;
			// 
			// colCodBarra
			// 
			colCodBarra.Caption = "CÓD. BARRA";
			colCodBarra.FieldName = "CodBarra";
			colCodBarra.Name = "colCodBarra";
			colCodBarra.Visible = true;
			colCodBarra.VisibleIndex = 3;
			// 
			// colDescricaoProduto
			// 
			colDescricaoProduto.Caption = "DESCRIÇÃO";
			colDescricaoProduto.FieldName = "DescricaoProduto";
			colDescricaoProduto.Name = "colDescricaoProduto";
			colDescricaoProduto.Visible = true;
			colDescricaoProduto.VisibleIndex = 2;
			// 
			// colPrecoFabrica
			// 
			colPrecoFabrica.Caption = "PR. FABRICA";
			colPrecoFabrica.FieldName = "PrecoFabrica";
			colPrecoFabrica.Name = "colPrecoFabrica";
			colPrecoFabrica.Visible = true;
			colPrecoFabrica.VisibleIndex = 6;
			// 
			// colPrecoMaximo
			// 
			colPrecoMaximo.Caption = "PR. MAXIMO";
			colPrecoMaximo.FieldName = "PrecoMaximo";
			colPrecoMaximo.Name = "colPrecoMaximo";
			colPrecoMaximo.Visible = true;
			colPrecoMaximo.VisibleIndex = 7;
			// 
			// colFracao
			// 
			colFracao.Caption = "FRAÇÃO";
			colFracao.FieldName = "Fracao";
			colFracao.Name = "colFracao";
			colFracao.Visible = true;
			colFracao.VisibleIndex = 8;
			// 
			// colClassificacao
			// 
			colClassificacao.Caption = "CLASSIFICAÇÃO";
			colClassificacao.FieldName = "Classificacao";
			colClassificacao.Name = "colClassificacao";
			colClassificacao.Visible = true;
			colClassificacao.VisibleIndex = 9;
			// 
			// colTipoLista
			// 
			colTipoLista.Caption = "LISTA";
			colTipoLista.FieldName = "TipoLista";
			colTipoLista.Name = "colTipoLista";
			colTipoLista.Visible = true;
			colTipoLista.VisibleIndex = 10;
			// 
			// colIndustria
			// 
			colIndustria.Caption = "FABRICANTE";
			colIndustria.FieldName = "Industria";
			colIndustria.Name = "colIndustria";
			colIndustria.Visible = true;
			colIndustria.VisibleIndex = 11;
			// 
			// colPrecoVenda
			// 
			colPrecoVenda.Caption = "PR. VENDA";
			colPrecoVenda.FieldName = "PrecoVenda";
			colPrecoVenda.Name = "colPrecoVenda";
			colPrecoVenda.Visible = true;
			colPrecoVenda.VisibleIndex = 5;
			// 
			// colPrecoPromocao
			// 
			colPrecoPromocao.Caption = "PR. PROMOCIONAL";
			colPrecoPromocao.FieldName = "PrecoPromocao";
			colPrecoPromocao.Name = "colPrecoPromocao";
			colPrecoPromocao.Visible = true;
			colPrecoPromocao.VisibleIndex = 4;
			// 
			// colEstoque
			// 
			colEstoque.Caption = "ESTOQUE";
			colEstoque.FieldName = "Estoque";
			colEstoque.Name = "colEstoque";
			colEstoque.Visible = true;
			colEstoque.VisibleIndex = 12;
			// 
			// colCorrelacaoProduto
			// 
			colCorrelacaoProduto.FieldName = "CorrelacaoProduto";
			colCorrelacaoProduto.Name = "colCorrelacaoProduto";
			// 
			// colCorrelacionado
			// 
			colCorrelacionado.FieldName = "Correlacionado";
			colCorrelacionado.Name = "colCorrelacionado";
			colCorrelacionado.OptionsColumn.ReadOnly = true;
			// 
			// UcGridProdutoDistribuidora
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(dgcProdutosDist);
			Name = "UcGridProdutoDistribuidora";
			Size = new Size(1294, 702);
			((ISupportInitialize)dgcProdutosDist).EndInit();
			((ISupportInitialize)distribuidoraProdutoBindingSource).EndInit();
			((ISupportInitialize)dgvProdutosDist).EndInit();
			ResumeLayout(false);
		}
	}
}
