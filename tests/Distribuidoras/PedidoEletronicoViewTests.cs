using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRINOFEN.PedidoEletronicoModel;
using BRINOFEN.PedidoEletronicoView;
using DevExpress.XtraEditors;
using EvveTia.Classes.AcessoDados;
using Xunit;

namespace Tests.Distribuidoras
{
    [Collection("PE API")]
    public class PedidoEletronicoViewTests
    {
        /// <summary>
        /// Depth-first walk of the control tree: each child comes before its own children, and the
        /// root itself is not included.
        /// </summary>
        private static IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(Todos(f)));

        [Fact]
        public void The_correlation_screen_links_the_distributor_products_to_the_store_products_of_the_same_barcode()
        {
            DAL.StringConnection = "Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa";
            DAL.ExecuteNonQuerySR(CommandSql.Select("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (1, 'LOJA 1', '12345678000195')"));
            // Store product 987001 gets the barcode of one of the list's products; any earlier
            // product with that barcode is removed first so the match is unique.
            DAL.ExecuteNonQuerySR(CommandSql.Select("DELETE FROM DETNEW..Produto WHERE CodBarra = '7891058001155'; INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (987001, 'DIPIRONA LOJA', '7891058001155')"));
            // The price list is loaded once per run: the model test's order keeps the distributor.
            if (!new DistribuidoraProduto().GetAll(p => p.CodDistribuidora == 1).Any())
                Assert.Equal("OK", new AlnoNix().BuscaListaProdutoDistribuidora().MsnErro);

            using (var lista = new FrmListaProduto())
            {
                lista.Show();
                // The correlation form is opened by the list form's button, so it is found
                // afterwards among the open forms.
                Todos(lista).OfType<Button>().Single(b => b.Text == "TELA CORRELAÇÃO").PerformClick();
                var correcao = Application.OpenForms.OfType<FrmCorrecao>().Single();
                try
                {
                    // Picks distributor 1, as a long, before running the automatic link.
                    Todos(correcao).OfType<LookUpEdit>().Single(c => c.Name == "cbbDistribuidoras").EditValue = 1L;
                    Todos(correcao).OfType<SimpleButton>().Single(b => b.Name == "btnCorrelacionarAutomatica").PerformClick();

                    // The grid's data goes through a BindingSource to the list of distributor
                    // products, whose Correlacionado flags are checked.
                    var produtos = (List<DistribuidoraProduto>)((BindingSource)Todos(correcao).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.Name == "dgcProdDist").DataSource).DataSource;
                    Assert.True(produtos.Single(p => p.CodBarra == "7891058001155").Correlacionado);
                    // No store product with barcode 7896004703398 is set up here, and the test
                    // expects that product to stay unlinked.
                    Assert.False(produtos.Single(p => p.CodBarra == "7896004703398").Correlacionado);

                    // The filter radios list the linked products, or the unlinked ones.
                    var grade = Todos(correcao).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.Name == "dgcProdDist").MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    Func<int, List<string>> filtrados = indice =>
                    {
                        Todos(correcao).OfType<RadioGroup>().Single(r => r.Name == "rgFiltros").SelectedIndex = indice;
                        // Reads the barcodes of the rows the grid shows after the filter changes,
                        // for row handles 0 to RowCount - 1.
                        return Enumerable.Range(0, grade.RowCount).Select(h => ((DistribuidoraProduto)grade.GetRow(h)).CodBarra).ToList();
                    };
                    // Index 1 lists the unlinked products, index 0 the linked ones.
                    var naoCorrelacionados = filtrados(1);
                    Assert.Contains("7896004703398", naoCorrelacionados);
                    Assert.DoesNotContain("7891058001155", naoCorrelacionados);
                    var correlacionados = filtrados(0);
                    Assert.Contains("7891058001155", correlacionados);
                    Assert.DoesNotContain("7896004703398", correlacionados);
                }
                finally
                {
                    correcao.Close();
                    // Removing distributor 1's links leaves the next test to make its own.
                    new CorrelacaoProdutoDistribudoraLoja().DeletarCorrelacaoDistribuidora(1);
                }
            }
        }

        [Fact]
        public void The_avulso_order_shows_the_products_of_the_store_it_opens_on()
        {
            DAL.StringConnection = "Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa";
            DAL.ExecuteNonQuerySR(CommandSql.Select("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (1, 'LOJA 1', '12345678000195')"));
            // Product 987002 is created for store 1 with a cost of 4 and 3 in stock, after its old
            // rows are removed.
            DAL.ExecuteNonQuerySR(CommandSql.Select("DELETE FROM DETNEW..Produto WHERE CodProduto = 987002; DELETE FROM DETNEW..ProdPreco WHERE CodProduto = 987002; DELETE FROM DETNEW..ProdLoja WHERE CodProduto = 987002; DELETE FROM DETNEW..ProdEstoque WHERE CodProduto = 987002; " +
                "INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (987002, 'NIMESULIDA LOJA', '7891058001162'); INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto) VALUES (1, 987002, 4); " +
                "INSERT INTO DETNEW..ProdLoja (CodEmpresa, CodProduto) VALUES (1, 987002); INSERT INTO DETNEW..ProdEstoque (CodEmpresa, CodProduto, Lote, Quantidade) VALUES (1, 987002, '', 3)"));

            // The screen is a single shared instance, closed again in finally.
            var tela = FrmPedidoAvulso.Instancia;
            try
            {
                tela.Show();
                var limite = DateTime.Now.AddSeconds(30);
                while ((!tela.cbbLojas.Enabled || UcGridProdutosLoja.Instancia._produtoLojas.Count == 0) && DateTime.Now < limite) Application.DoEvents();

                // The screen opens on store 1 and shows only that store's products.
                Assert.Equal(1, tela.cbbLojas.SelectedValue);
                var loja = UcGridProdutosLoja.Instancia.dgvProdutosLoja;
                var produtos = Enumerable.Range(0, loja.RowCount).Select(h => (ProdutoLoja)loja.GetRow(h)).ToList();
                Assert.Contains(produtos, p => p.CodProduto == 987002);
                Assert.All(produtos, p => Assert.Equal(1L, p.CodEmpresa));
            }
            finally
            {
                tela.Close();
            }
        }
    

        /// <summary>
        /// Store 4243 orders from distributor 1 after another store did (its order is not number 1),
        /// and its product was never received (no entry or exit date).
        /// </summary>
        [Fact]
        public void A_double_clicked_offer_goes_into_the_store_order_for_the_distributor_and_a_second_click_adds_one()
        {
            DAL.StringConnection = "Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa";
            // Adds store 4243 besides store 1.
            DAL.ExecuteNonQuerySR(CommandSql.Select("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (1, 'LOJA 1', '12345678000195'); INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (4243, 'LOJA 4243')"));
            DAL.ExecuteNonQuerySR(CommandSql.Select("DELETE FROM DETNEW..Produto WHERE CodBarra = '7891058001155'; INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (987001, 'DIPIRONA LOJA', '7891058001155')"));
            // Store 4243 gets product 987001 with a cost of 6 and 2 in stock.
            DAL.ExecuteNonQuerySR(CommandSql.Select("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto) VALUES (4243, 987001, 6); INSERT INTO DETNEW..ProdLoja (CodEmpresa, CodProduto) VALUES (4243, 987001); INSERT INTO DETNEW..ProdEstoque (CodEmpresa, CodProduto, Lote, Quantidade) VALUES (4243, 987001, '', 2)"));
            if (!new DistribuidoraProduto().GetAll(p => p.CodDistribuidora == 1).Any())
                Assert.Equal("OK", new AlnoNix().BuscaListaProdutoDistribuidora().MsnErro);
            // Makes sure some order for distributor 1 exists, so the order created for store 4243
            // cannot be number 1.
            if (CabecalhoPedido.ContaPedido(c => c.CodDistribuidora == 1) == 0)
                CabecalhoPedido.Inserir(new CabecalhoPedido { CodEmpresa = 1, CodPedido = 1, CodDistribuidora = 1, DataEmissao = DateTime.Today, DataSugestao = DateTime.Today });
            var correlacao = new CorrelacaoProdutoDistribudoraLoja();
            // Computes distributor 1's links and saves them, so 987001 has an offer to show.
            correlacao.SalvarListaCorrelacoes(correlacao.CorrelaciarProdDistribuidora(p => p.CodDistribuidora == 1));

            var tela = FrmPedidoAvulso.Instancia;
            try
            {
                tela.Show();
                var limite = DateTime.Now.AddSeconds(30);
                while ((!tela.cbbLojas.Enabled || UcGridProdutosLoja.Instancia._produtoLojas.Count == 0) && DateTime.Now < limite) Application.DoEvents();
                tela.cbbLojas.SelectedValue = 4243;
                var loja = UcGridProdutosLoja.Instancia.dgvProdutosLoja;
                // Focuses the row of 987001, failing if it is missing or repeated.
                loja.FocusedRowHandle = Enumerable.Range(0, loja.RowCount).Single(h => ((ProdutoLoja)loja.GetRow(h)).CodProduto == 987001);
                // The private handler is called by reflection with a null sender, since no real
                // mouse click happens; the offers grid is read after it.
                typeof(UcGridProdutosLoja).GetMethod("dgvProdutosLoja_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UcGridProdutosLoja.Instancia, new object[] { null, EventArgs.Empty });
                var ofertas = UcGridProdutoDistribuidora.Instancia.dgvProdutosDist;
                ofertas.FocusedRowHandle = 0;
                // Two double-clicks on the first offer: by the test's name, the first puts it into
                // the order and the second adds one, giving 2.
                for (int i = 0; i < 2; i++)
                    typeof(UcGridProdutoDistribuidora).GetMethod("dgvProdutosDist_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UcGridProdutoDistribuidora.Instancia, new object[] { null, EventArgs.Empty });

                // Exactly one order must exist for store 4243 and distributor 1.
                var pedido = CabecalhoPedido.GetAll(c => c.CodEmpresa == 4243 && c.CodDistribuidora == 1).Single();
                Assert.True(pedido.CodPedido > 1);
                var item = pedido.ItensPedido.Single();
                // The item carries the offer's distributor product code, store product 987001 and
                // quantity 2.
                Assert.Equal((((DistribuidoraProduto)ofertas.GetRow(0)).CodProduto, 987001L, 2L), (item.CodProduto, item.CodigoProdutoLoja, item.Quantidade));
                // The order grid on the screen shows the same quantity.
                Assert.Equal(2, ((List<ItensPedido>)UcPedidoAvulsoInfoDistribuidora.Instancia.dgcItensPedido.DataSource).Single().Quantidade);
            }
            finally
            {
                tela.Close();
                correlacao.DeletarCorrelacaoDistribuidora(1);
            }
        }
    }
}
