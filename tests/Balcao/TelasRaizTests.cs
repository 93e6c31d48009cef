/*
 * Tests screen-level Balcao code against the database: combo lists loaded by number, the stock
 * divergence query behind FrmDiverEstAnvisa, and the FrmOpcoes dialog. Each test first writes its
 * own rows through the private Sql helper, then calls the code under test and checks what comes
 * back. The combo tests reach the private static EnumCombos list by reflection and clear it, so
 * the lists are read from the database again instead of from what earlier tests left in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using Geral = Balcao.Geral;

namespace Tests.Balcao
{
    public class TelasRaizTests : IClassFixture<BalcaoFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the connection and the ini file are set
        /// up again before each one.
        /// </summary>
        public TelasRaizTests(BalcaoFixture servicos)
        {
            global::Tests.EvveTia.BancoEvveTia.Ligar();
            Geral.LeArquivoIni();
        }

        [Fact]
        public void The_combo_lists_come_from_the_sngpc_service_once_and_are_filtered_by_number()
        {
            // Deleting first means a rerun on the same database still leaves just one row for each
            // test code.
            Sql("DELETE FROM DETNEW..Enumeradores WHERE CodEnum IN ('TB6', 'TB8')");
            Sql("INSERT INTO DETNEW..Enumeradores (Numero, CodEnum, Descricao) VALUES (6, 'TB6', 'RECEITA TESTE'), (8, 'TB8', 'CONSELHO TESTE')");
            // the lists read earlier in the run are forgotten, as at a new start
            ((System.Collections.IList)typeof(global::Balcao.EnumeCombos).GetField("EnumCombos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();

            // TB8 is inserted next to TB6, so the Numero check below proves that asking for 6
            // leaves out entries of other numbers.
            var receitas = global::Balcao.EnumeCombos.Carregar(6);

            Assert.Contains(receitas, e => e.CodEnum == "TB6" && e.Descricao == "RECEITA TESTE");
            Assert.All(receitas, e => Assert.Equal(6, e.Numero));
            // Asked after the list already holds number 6, this checks that another number is
            // still found.
            Assert.Contains(global::Balcao.EnumeCombos.Carregar(8), e => e.CodEnum == "TB8");
        }

        [Fact]
        public void The_discount_reasons_and_the_prescription_lists_are_both_found_whichever_screen_asks_first()
        {
            Sql("DELETE FROM DETNEW..Enumeradores WHERE CodEnum IN ('TB6', 'TB17')");
            Sql("INSERT INTO DETNEW..Enumeradores (Numero, CodEnum, Descricao) VALUES (6, 'TB6', 'RECEITA TESTE'), (17, 'TB17', 'CLIENTE FIEL')");
            // The same private static list as in the test above; holding it here lets the test
            // empty it between the two orders.
            var cache = (System.Collections.IList)typeof(global::Balcao.EnumeCombos).GetField("EnumCombos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);

            // a prescription entered before the discount is justified, then the other way round
            cache.Clear();
            // First order: Carregar fills the list for 6, and Buscar(17) must still find TB17
            // afterwards.
            global::Balcao.EnumeCombos.Carregar(6);
            Assert.Contains(global::Balcao.EnumeCombos.Buscar(17), e => e.CodEnum == "TB17");
            cache.Clear();
            // Reverse order: Buscar fills first, and Carregar(6) must then still return TB6.
            global::Balcao.EnumeCombos.Buscar(17);
            Assert.Contains(global::Balcao.EnumeCombos.Carregar(6), e => e.CodEnum == "TB6");
        }

        [Fact]
        public void The_anvisa_divergence_lists_only_controlled_products_whose_store_and_book_stocks_differ()
        {
            int loja = global::Tests.EvveTia.BancoEvveTia.NovoCodigo();
            // The second product code is diverge + 1, not a second NovoCodigo call.
            long diverge = global::Tests.EvveTia.BancoEvveTia.NovoCodigo(), confere = diverge + 1;
            foreach (long codigo in new[] { diverge, confere })
            {
                Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, MedControlado) VALUES (@p0, @p1, 'S')", codigo, "CONTROLADO " + codigo);
                Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, 'L1', 5)", codigo, loja);
                // Store stock is 5 for both products, but the book stock is 3 only for diverge, so
                // only diverge should differ (5 against 3).
                Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (@p0, @p1, 'L1', @p2)", loja, codigo, codigo == diverge ? 3 : 5);
            }

            // Single fails if the query returns both products or neither, so it also checks that
            // confere is left out.
            DataRow linha = global::Balcao.FrmDiverEstAnvisa.Divergencias(loja).Rows.Cast<DataRow>().Single();

            Assert.Equal(diverge, Convert.ToInt64(linha["CodProduto"]));
            Assert.Equal(5, Convert.ToInt32(linha["EstoqueLoja"]));
            Assert.Equal(3, Convert.ToInt32(linha["EstoqueSngpc"]));
        }

        [Fact]
        public void The_options_dialog_returns_the_chosen_item_and_null_when_cancelled()
        {
            // The dialog runs twice with a new form each time: once confirmed and once cancelled.
            foreach (string botao in new[] { "btnConf", "btnCanc" })
                using (var opcoes = new global::Balcao.FrmOpcoes { DataSource = new System.Collections.Generic.List<string> { "MARIA", "JOSE" } })
                {
                    opcoes.Show();
                    // Index 1 selects "JOSE" from the two-item list.
                    Campo<System.Windows.Forms.ListBox>(opcoes, "lstOpc").SelectedIndex = 1;
                    Campo<System.Windows.Forms.Button>(opcoes, botao).PerformClick();
                    // Cancelling must give null even though an item is selected.
                    Assert.Equal(botao == "btnConf" ? "JOSE" : null, opcoes.Retorno);
                }
        }

        /// <summary>
        /// Reads a private instance field by its name; if no such field exists, GetField returns
        /// null and the GetValue call throws.
        /// </summary>
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dono);

        private static void Sql(string sql, params object[] valores)
        {
            using (var conexao = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa"))
            using (var comando = new SqlCommand(sql, conexao))
            {
                for (int i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valores[i]);
                conexao.Open();
                comando.ExecuteNonQuery();
            }
        }
    }
}
