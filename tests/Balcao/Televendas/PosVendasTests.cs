/*
 * Checks the post-sales screen against the database. The single test writes one customer with two
 * continuous-use products bought 30 days ago, opens FrmPosVendas, finds the customer in the
 * customer grid, selects it, and expects the product grid to list only the product that falls due
 * today.
 */
using System;
using System.Linq;
using Balcao.Televendas;
using Janus.Windows.GridEX;
using Tests.Balcao.Restrito;
using Xunit;

namespace Tests.Balcao.Televendas
{
    public class PosVendasTests : TelaTeste
    {
        [Fact]
        public void A_customer_whose_continuous_use_product_is_due_today_is_listed_with_that_product_only()
        {
            // Three fresh codes are used for the customer and the two products. They are ints, so
            // the product is cast to long before the comparison at the end.
            int pessoa = EvveTia.BancoEvveTia.NovoCodigo(), produto = EvveTia.BancoEvveTia.NovoCodigo(), outro = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@P, 'CLIENTE USO CONTINUO')", "@P", pessoa);
            // Two boxes a month: the 2 boxes bought 30 days ago are due today; the 4 bought then last until later.
            Telas.Executar("INSERT INTO DETNEW..PesUsoContinuo (CodPessoa, CodProduto, QtdUltCompra, DataUltCompra, CodEmpresa, NumUltPrevenda, QtdCxMes) VALUES (@P, @Prod, 2, @Data, 1, 0, 2)", "@P", pessoa, "@Prod", produto, "@Data", DateTime.Today.AddDays(-30));
            Telas.Executar("INSERT INTO DETNEW..PesUsoContinuo (CodPessoa, CodProduto, QtdUltCompra, DataUltCompra, CodEmpresa, NumUltPrevenda, QtdCxMes) VALUES (@P, @Prod, 4, @Data, 1, 0, 2)", "@P", pessoa, "@Prod", outro, "@Data", DateTime.Today.AddDays(-30));

            using (var tela = new FrmPosVendas())
            {
                tela.Show();
                var clientes = Telas.Campo<GridEX>(tela, "dgUsoContinuo");
                // The grid can hold other customers from the shared database, so the row is picked
                // by code, and Single also fails if the customer appears twice.
                var linha = ((System.Data.DataTable)clientes.DataSource).Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt32(r["CodPessoa"]) == pessoa);
                Assert.Equal("CLIENTE USO CONTINUO", linha["Nome"]);
                // Selecting the customer's row by its index in the bound table should fill
                // dgProdutos; the expected array holds only produto, so outro must not appear.
                Telas.Selecionar(clientes, ((System.Data.DataTable)clientes.DataSource).Rows.IndexOf(linha));
                var itens = (System.Data.DataView)Telas.Campo<GridEX>(tela, "dgProdutos").DataSource;
                Assert.Equal(new[] { (long)produto }, itens.Cast<System.Data.DataRowView>().Select(r => Convert.ToInt64(r["CodProduto"])).ToArray());
            }
        }
    }
}
