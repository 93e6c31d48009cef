/*
 * Drives the stock-tidying screen FrmOrganizaEstoque in its negative-stock listing and checks
 * which products it lists. It also checks that a ticked product saved by a manager is set to zero,
 * with the change recorded. Negativos switches DAL.StringConnection to another catalog only for
 * the Generate click and restores it in finally, so later tests keep the shared connection.
 */
using System.Linq;
using System.Windows.Forms;
using Balcao.Restrito;
using global::EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class OrganizaEstoqueTests : TelaTeste
    {
        /// <summary>Shows the screen and lists the products with negative stock; returns its grid.</summary>
        private static GridEX Negativos(FrmOrganizaEstoque tela)
        {
            string conexao = global::EvveTia.Classes.AcessoDados.DAL.StringConnection;
            tela.Show();
            Telas.Campo<RadioButton>(tela, "rbop1").Checked = true;
            // The counter's own catalog, as its start sets it.
            global::EvveTia.Classes.AcessoDados.DAL.StringConnection = "Data Source=127.0.0.1,1433;User ID=sa;Password=sa;Initial Catalog=soldarenNEW";
            try { Telas.Campo<ToolStripButton>(tela, "tolGerar").PerformClick(); }
            finally { global::EvveTia.Classes.AcessoDados.DAL.StringConnection = conexao; }
            return Telas.Campo<GridEX>(tela, "dgBalanco");
        }

        [Fact]
        public void A_ticked_product_with_negative_stock_is_zeroed_by_a_manager_and_the_change_recorded()
        {
            long negativo = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, Status, MedControlado) VALUES (@Cod, 'ALCOOL 70', 'A', 'N')", "@Cod", negativo);
            // The -3 at store 1 is the stock the list shows and the old value that gets recorded.
            ProdEstoque.AlterarQuant(negativo, 1, -3);
            string gerente = Telas.NovoUsuario("G");

            using (new Atendente(gerente + ":12"))
            using (var tela = new FrmOrganizaEstoque())
            {
                // The grid's rows are bound to Transferencia objects, and the row is found by
                // product code among any other negative products.
                var linha = Negativos(tela).GetRows().Single(r => ((global::EvveTia.Classes.Geral.Transferencia)r.DataRow).CodProduto == negativo);
                Assert.Equal(-3, ((global::EvveTia.Classes.Geral.Transferencia)linha.DataRow).Quantidade);
                linha.IsChecked = true;
                // Saving the ticked row, with the manager handed to the Atendente, sets the stock
                // to 0 and writes one AJUSTE entry from -3 to 0.
                Telas.Campo<ToolStripButton>(tela, "tolGravar").PerformClick();
            }
            Assert.Equal(0, ProdEstoque.Buscar(negativo, 1, false).Quantidade);
            Assert.Equal(1, System.Convert.ToInt32(Telas.Valor("SELECT COUNT(*) FROM Historico..MovimentacoesProd WHERE CodProduto = @Cod AND Tipo = 'AJUSTE' AND ValorAntigo = -3 AND NovoValor = 0", "@Cod", negativo)));
        }

        [Fact]
        public void A_product_negative_in_one_stock_but_not_in_the_sum_of_both_is_not_listed_as_negative()
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, Status, MedControlado) VALUES (@Cod, 'AGUA OXIGENADA', 'A', 'N')", "@Cod", produto);
            ProdEstoque.AlterarQuant(produto, 1, -3);
            // A lot of 5 in SNGPC's stock table for store 1 makes the total -3 plus 5, which is 2.
            // The product is therefore not listed, even though its store stock is negative.
            Telas.Executar("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, @Cod, 'A1', 5)", "@Cod", produto);

            using (new Atendente())
            using (var tela = new FrmOrganizaEstoque())
            {
                Assert.DoesNotContain(Negativos(tela).GetRows(), r => ((global::EvveTia.Classes.Geral.Transferencia)r.DataRow).CodProduto == produto);
            }
        }
    }
}
