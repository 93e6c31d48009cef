/*
 * Integration test of the electronic-order model against DetNew: it loads distributor 1's price
 * list, saves an order with one item and reads both back through the model's queries. It shares
 * the PE API collection with the view tests, so they never run at the same time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRINOFEN.PedidoEletronicoModel;
using EvveTia.Classes.AcessoDados;
using Xunit;

namespace Tests.Distribuidoras
{
    [Collection("PE API")]
    public class PedidoEletronicoModelTests
    {
        [Fact]
        public void Price_list_from_the_distributor_and_an_order_on_it_are_saved_and_read_back()
        {
            DAL.StringConnection = "Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa";
            DAL.ExecuteNonQuerySR(CommandSql.Select("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (1, 'LOJA 1', '12345678000195')"));

            var lista = new AlnoNix().BuscaListaProdutoDistribuidora();
            Assert.Equal("OK", lista.MsnErro);
            var dipirona = new DistribuidoraProduto().GetAll(p => p.CodDistribuidora == 1 && p.CodProduto == 3890).Single();
            // The saved sale price is the list's 7.50 raised by 20%, giving 9.00.
            Assert.Equal(7.50m * 1.2m, dipirona.PrecoVenda);

            // MaxCodPedido(1) gives the next free order number; after the insert it returns numero
            // + 1.
            long numero = CabecalhoPedido.MaxCodPedido(1);
            CabecalhoPedido.Inserir(new CabecalhoPedido { CodEmpresa = 1, CodPedido = numero, CodDistribuidora = 1, DataEmissao = DateTime.Today, DataSugestao = DateTime.Today });
            ItensPedido.Inserir(new ItensPedido { CodProduto = 3890, CodDistribuidora = 1, CodDistribuidoraCabecalho = 1, CodEmpresa = 1, CodPedido = numero, CodigoProdutoLoja = 3890, Quantidade = 3, PrecoProduto = dipirona.PrecoVenda });

            Assert.Equal(numero + 1, CabecalhoPedido.MaxCodPedido(1));
            var cabecalho = CabecalhoPedido.GetAll(c => c.CodPedido == numero && c.CodDistribuidora == 1).Single();
            Assert.Equal(3, cabecalho.ItensPedido.Single().Quantidade);
            // The filter keys are column names aliased CP, and the item comes back joined to its
            // distributor product.
            var item = ItensPedido.GetAll(new Dictionary<string, string> { { "CP.CodPedido", numero.ToString() }, { "CP.CodDistribuidora", "1" } }).Single();
            Assert.Equal("DIPIRONA 500MG 10CP", item.DistribuidoraProduto.DescricaoProduto);
        }
    }
}
