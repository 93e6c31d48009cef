/*
 * Tests the product layer against a database the way the screens call it. Each test first seeds a
 * product directly through SQL with a random code, or with the next free code. It then drives
 * lookups, promotions, stock changes, transfers, stock counts, registration, discount credit, the
 * change log and purchase requests, and reads the results back through the same classes. Several
 * tests check stock through ProdEstoque.Buscar after ProdEstoque.AlterarQuant, which adds a signed
 * amount to the stock. Store and date state is static, so the constructor resets it for every
 * test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using Xunit;

namespace Tests.EvveTia
{
    /// <summary>
    /// Products, prices, stock and transfers against the SQL Server stand-in, called the way the
    /// counter and administrative screens call them. Each test works on its own product codes.
    /// </summary>
    public class ProdutosTests
    {
        /// <summary>
        /// Loja is the store every test works in. Destino is used only as the receiving store of
        /// the transfer test.
        /// </summary>
        private const int Loja = 1, Destino = 2;

        public ProdutosTests()
        {
            DAL.StringConnection = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            Geral.NumeroLoja = Loja;
        }

        private static void Sql(string sql, params object[] nomesValores)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(nomesValores));
            DAL.ExecuteNonQuerySR(comando);
        }

        /// <summary>
        /// Inserts an active, non-controlled product under a random code from 100000 up to
        /// int.MaxValue, then adds a price row for Loja with a cost of 1. The caller gets the code
        /// back. Its stock starts at 0, as the stock test asserts.
        /// </summary>
        private static long NovoProduto(string descricao, string codBarra, float precoVenda, float precoMaximo)
        {
            long cod = new Random().Next(100000, int.MaxValue);
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", cod, "@Desc", descricao, "@Barra", codBarra);
            Sql("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@Cod, @Loja, @Venda, @Maximo, 1)", "@Cod", cod, "@Loja", Loja, "@Venda", precoVenda, "@Maximo", precoMaximo);
            return cod;
        }

        [Fact]
        public void A_product_is_found_by_its_code_and_by_its_main_or_extra_barcode()
        {
            // This gives a 12-character main barcode. The extra barcode below is the same text
            // with "1" appended, and "1" + barra is a code that neither lookup knows.
            string barra = "789" + new Random().Next(100000000, 999999999);
            long cod = NovoProduto("DIPIRONA 500MG", barra, 8, 10);
            Sql("INSERT INTO DETNEW..ProdCodBarra (CodBarra, CodProduto) VALUES (@Barra, @Cod)", "@Barra", barra + "1", "@Cod", cod);

            Assert.Equal("DIPIRONA 500MG", Produto.RetornaBuscaProduto(cod.ToString()).DescricaoProduto);
            Assert.Equal(cod, Produto.RetornaBuscaProduto(barra).CodProduto);
            Assert.Equal(cod, Produto.RetornaBuscaProduto(barra + "1").CodProduto);
            Assert.Equal(cod, ProdCodBarra.Buscar(barra + "1").CodProduto);
            // For an unknown code the two lookups behave differently: RetornaBuscaProduto gives
            // null, while ProdCodBarra.Buscar gives an object whose CodProduto is 0.
            Assert.Null(Produto.RetornaBuscaProduto("1" + barra));
            Assert.Equal(0, ProdCodBarra.Buscar("1" + barra).CodProduto);

            ProdutoGeral geral = ProdutoGeral.Buscar(Loja, cod);
            Assert.Equal(8f, geral.BProdPreco.PrecoVenda);
            Assert.Equal("DIPIRONA 500MG", geral.DescricaoProduto);
            // For an unknown code, ProdutoGeral.Buscar still returns an object, and only its
            // BProduto part is null.
            Assert.Null(ProdutoGeral.Buscar(Loja, cod + 1).BProduto);
        }

        [Fact]
        public void A_quantity_promotion_prices_whole_groups_at_the_promotion_and_the_rest_at_the_sale_price()
        {
            long cod = NovoProduto("VITAMINA C", null, 8, 12);
            // Sets a promotion of 20 for every group of 3 units, against a sale price of 8. The
            // multiple-promotion row below is valid for 5 more days.
            Sql("UPDATE DETNEW..ProdPreco SET PrecoPromocao = 20, PPromMultiplo = 3 WHERE CodProduto = @Cod", "@Cod", cod);
            Sql("INSERT INTO DETNEW..ProdPromocaoMult (CodProduto, CodEmpresa, PPromMultiplo, PrecoPromocao, DataValPromocao) VALUES (@Cod, @Loja, 3, 20, @Val)", "@Cod", cod, "@Loja", Loja, "@Val", DateTime.Today.AddDays(5));
            ProdutoGeral produto = ProdutoGeral.Buscar(Loja, cod);
            var faixas = ProdPromocaoMult.Buscar(cod);

            // For 7 units there are 2 whole groups at 20 each, giving 40, and 1 leftover unit at
            // 8, giving 48. With 2 units there is no whole group, and the promotion total is 0.
            Assert.Equal(48f, ProdPromocaoMult.RetoraPrecoProm(produto, 7, faixas));
            Assert.Equal(0f, ProdPromocaoMult.RetoraPrecoProm(produto, 2, faixas));
            // Gives the average unit price: 48 / 7 ≈ 6.857, compared to 4 decimal places. A single
            // unit falls back to the sale price of 8.
            Assert.Equal(48f / 7, ProdPromocaoMult.RetornaPrecoPromoMult(produto, 7), 4);
            Assert.Equal(8f, ProdPromocaoMult.RetornaPrecoPromoMult(produto, 1));
        }

        [Fact]
        public void A_stock_adjustment_moves_the_quantity_and_writes_its_movement()
        {
            long cod = NovoProduto("SORO FISIOLOGICO", null, 5, 6);
            var movimento = new HistoricoProduto.MovimentacoesProd { CodEmpresa = Loja, CodProduto = cod, DataHora = Gerenciador.GetDataHoraSQL(), Tipo = "AJUSTE", UsrMov = "TESTE", Obs = "contagem" };
            // The old value is read before the adjustments, so it shows the stock the product was
            // seeded with, which is 0.
            movimento.ValorAntigo = ProdEstoque.Buscar(cod, Loja, false).Quantidade;
            ProdEstoque.AlterarQuant(cod, Loja, 5);
            // AlterarQuant adds a signed amount: 0 + 5 − 2 = 3. The new value is then read back
            // after both calls.
            ProdEstoque.AlterarQuant(cod, Loja, -2);
            movimento.NovoValor = ProdEstoque.Buscar(cod, Loja, false).Quantidade;
            HistoricoProduto.MovimentacoesProd.Gravar(movimento);

            Assert.Equal(0, movimento.ValorAntigo);
            Assert.Equal(3, movimento.NovoValor);
            Assert.Equal(3, ProdutoGeral.Buscar(Loja, cod).EstAnt);
            // Today's history holds a single row whose quantity is the resulting stock.
            // EstoqueAnterior, asked for tomorrow, gives the same 3.
            var historico = HistoricoProduto.BuscarHistoricoProd(Loja, cod, DateTime.Today, DateTime.Today);
            Assert.Equal(3, Convert.ToInt32(historico.Rows.Cast<System.Data.DataRow>().Single()["Quantidade"]));
            Assert.Equal(3, HistoricoProduto.EstoqueAnterior(Loja, cod, DateTime.Today.AddDays(1)));
        }

        [Fact]
        public void A_transfer_is_created_dispatched_and_received_moving_stock_from_origin_to_destination()
        {
            long cod = NovoProduto("AMOXICILINA", null, 20, 25);
            // The origin store starts with 10 units, and the transfer moves 4 of them.
            ProdEstoque.AlterarQuant(cod, Loja, 10);
            var transf = new Transferencia { CodOrigem = Loja, CodDestino = Destino, CodProduto = cod, DescricaoProduto = "AMOXICILINA", Quantidade = 4, Status = 1, DataUltMov = DateTime.Now };
            // Inserir is expected to fill transf.Id, which every later lookup uses.
            Transferencia.Inserir(transf);
            Assert.Contains(Transferencia.Buscar(Loja, Destino, 1, 0), t => t.Id == transf.Id);

            // Dispatch (step 1), then receipt (step 2), as the transfer screen confirms each step.
            foreach (int passo in new[] { 1, 2 })
            {
                // Each pass reads the transfer again and checks that it is still at the status
                // that pass expects.
                Transferencia local = Transferencia.Buscar(transf.CodOrigem, transf.CodDestino, transf.Id, transf.CodProduto);
                Assert.Equal(passo, local.Status);
                // Dispatch takes the units from the origin, which leaves 10 − 4 = 6. Receipt adds
                // them at the destination, which gives 0 + 4 = 4.
                if (passo == 1) ProdEstoque.AlterarQuant(cod, Loja, -local.Quantidade);
                else ProdEstoque.AlterarQuant(cod, Destino, local.Quantidade);
                local.Status = passo + 1;
                local.DataUltMov = DateTime.Now;
                // A shipment number is taken only at dispatch.
                if (passo == 1) local.Remessa = Transferencia.ProxRemessa(Loja, Destino);
                // Each status change is saved locally, logged in HistTransf and then saved through
                // AlterarStatusServ. BuscarSERV later reads that copy at status 3.
                Transferencia.AlterarStatusLocal(local);
                HistTransf.Inserir(new HistTransf { Id = local.Id, Data = DateTime.Now, Status = local.Status, Responsavel = "JOAO" });
                Transferencia.AlterarStatusServ(local);
            }

            Assert.Equal(6, ProdEstoque.Buscar(cod, Loja, false).Quantidade);
            Assert.Equal(4, ProdEstoque.Buscar(cod, Destino, false).Quantidade);
            Assert.Equal(3, Transferencia.BuscarSERV(Loja, Destino, transf.Id, cod).Status);
            // The history holds the status reached by each step, in order: 2 after dispatch and 3
            // after receipt.
            Assert.Equal(new[] { 2, 3 }, HistTransf.Buscar(transf.Id).Select(h => h.Status));
            Assert.Empty(Transferencia.BuscarPendencias(Loja).Where(t => t.Id == transf.Id));
        }

        [Fact]
        public void A_stock_count_sets_the_counted_quantity_as_stock_and_records_it()
        {
            long cod = NovoProduto("GAZE", null, 2, 3);
            ProdEstoque.AlterarQuant(cod, Loja, 7);
            var balanco = new Balanco { CodEmpresa = Loja, Nome = "GAZE" };
            // The second argument is a SQL condition that limits the count to this one product.
            // NumBalanco is filled in through the ref parameter.
            Balanco.Inserir(ref balanco, "PRODUTO.CODPRODUTO IN(" + cod + ")");
            Balanco item = Balanco.Buscar(Loja, balanco.NumBalanco, false).Single();
            Assert.Equal(7, item.QuantAnt);

            Balanco.AdicionarQuant(item, 1);
            // AlterarQuant sets the counted quantity to 5, replacing the 1 added just before, so
            // the applied stock is 5 and not 8 or 6.
            Assert.True(Balanco.AlterarQuant(item, 5));
            Balanco.Aplicar(balanco, "GERENTE");

            Assert.Equal(5, ProdEstoque.Buscar(cod, Loja, false).Quantidade);
            // The recorded movement is counted minus previous stock: 5 − 7 = −2.
            Assert.Equal(-2, Balanco.Buscar(Loja, balanco.NumBalanco, true).Single().Mov);
            Assert.Equal(5, HistoricoProduto.EstoqueAnterior(Loja, cod, DateTime.Today.AddDays(1)));
        }
        [Fact]
        public void A_registered_product_is_saved_with_its_store_data_and_barcodes_and_found_again()
        {
            // Uses the next free product code, so the product is created through GravarCadastro
            // rather than seeded by SQL.
            long cod = Produto.MaxCodigo() + 1;
            var produto = new Produto { CodProduto = cod, DescricaoProduto = "PARACETAMOL 750MG", Status = "A", MedControlado = "N", CodBarra = "7890" + cod };
            var loja = new ProdutoBase { BProduto = produto, BProdLoja = new ProdLoja { CodEmpresa = Loja, Classe = "A", Status = "A" }, BProdPreco = new ProdPreco { PrecoVenda = 9.5f, PrecoMaximo = 11 }, BProdEstoque = new ProdEstoque { Quantidade = 12 } };
            // Besides the main barcode, an extra barcode "1" + cod is saved. The null arguments
            // are collections this test does not fill.
            ProdutoBase.GravarCadastro(produto, new List<ProdutoBase> { loja }, null, null, null, new List<ProdCodBarra> { new ProdCodBarra { CodBarra = "1" + cod } }, null);

            Assert.True(Produto.Exists(cod));
            Assert.Equal(cod, ProdCodBarra.Buscar("1" + cod).CodProduto);
            ProdutoBase gravado = ProdutoBase.Buscar(cod).Single();
            Assert.Equal(9.5f, gravado.BProdPreco.PrecoVenda);
            Assert.Equal(12, gravado.BProdEstoque.Quantidade);

            // Saving again keeps the stock that moved since, unless the screen asks to change it.
            ProdEstoque.AlterarQuant(cod, Loja, -2);
            loja.BProdPreco.PrecoVenda = 10;
            // The save uses an empty barcode list, and the extra barcode is then gone:
            // ProdCodBarra.Buscar gives code 0. The stock stays at 12 − 2 = 10 even though loja
            // still carries 12.
            ProdutoBase.GravarCadastro(produto, new List<ProdutoBase> { loja }, null, null, null, new List<ProdCodBarra>(), null);
            Assert.Equal(10f, ProdutoGeral.Buscar(Loja, cod).BProdPreco.PrecoVenda);
            Assert.Equal(10, ProdEstoque.Buscar(cod, Loja, false).Quantidade);
            Assert.Equal(0, ProdCodBarra.Buscar("1" + cod).CodProduto);
        }

        [Fact]
        public void The_discount_credit_of_a_store_is_refused_past_its_daily_limit_and_given_back_on_removal()
        {
            // A random store number from 1000 up to 100000 is expected to have no limit row yet,
            // which the first assertion checks.
            int loja = new Random().Next(1000, 100000);
            var limites = new ProdPrecificacaoLmtDes();
            Assert.False(limites.Existe(loja));
            limites.Gravar(new List<ProdPrecificacaoLmtDes> { new ProdPrecificacaoLmtDes { CodEmpresa = loja, Limite = 10 } });

            Assert.True(limites.Existe(loja));
            // With a daily limit of 10: 6 is granted, and a further 5 is refused because 11 would
            // pass 10. The −6 gives back the earlier credit, after which a full 10 fits exactly.
            Assert.True(limites.SolicitaCredito(loja, 6d));
            Assert.False(limites.SolicitaCredito(loja, 5d));
            Assert.True(limites.SolicitaCredito(loja, -6d));
            Assert.True(limites.SolicitaCredito(loja, 10d));
        }
        [Fact]
        public void The_change_log_keeps_only_the_fields_that_changed_and_is_found_by_product()
        {
            long cod = NovoProduto("DORFLEX", null, 7, 9);
            // The two Buscar calls return separate objects, so changing novo leaves antigo with
            // the stored price for the comparison.
            var antigo = ProdutoGeral.Buscar(Loja, cod).BProdPreco;
            var novo = ProdutoGeral.Buscar(Loja, cod).BProdPreco;
            novo.PrecoVenda = 7.5f;
            var alteracoes = CommandSql.CompararObjetos(antigo, novo, cod, "GERENTE", Loja);
            AlteracoesProd.AddNewListAlt(alteracoes);

            Assert.Equal("PrecoVenda", alteracoes.Single().DescCampo);
            var registro = AlteracoesProd.Buscar(cod, DateTime.Today, DateTime.Today).Rows.Cast<System.Data.DataRow>().Single();
            // The stored value is compared after turning any decimal comma into a point, so the
            // check works with either decimal separator.
            Assert.Equal("7.5", Convert.ToString(registro["ValorNovo"]).Replace(',', '.'));
        }

        [Fact]
        public void A_purchase_request_for_a_product_already_pending_adds_to_its_quantity()
        {
            long cod = NovoProduto("ALCOOL 70", null, 6, 8);
            // The same product is requested twice for the store. The second call, made with false,
            // adds 3 to the pending 2 instead of opening a new request.
            global::EvveTia.Classes.Gestao.SolicitaCompra.Inserir(new global::EvveTia.Classes.Gestao.SolicitaCompra { CodEmpresa = Loja, CodProduto = cod, Quantidade = 2 });
            global::EvveTia.Classes.Gestao.SolicitaCompra.Inserir(new global::EvveTia.Classes.Gestao.SolicitaCompra { CodEmpresa = Loja, CodProduto = cod, Quantidade = 3 }, false);

            var pedido = global::EvveTia.Classes.Gestao.SolicitaCompra.Buscar(Loja, cod, 0);
            Assert.Equal(5, pedido.Quantidade);
            Assert.Equal("ALCOOL 70", pedido.DescricaoProduto);
            // Buscar with 1 as its third argument finds no request for this product.
            Assert.Null(global::EvveTia.Classes.Gestao.SolicitaCompra.Buscar(Loja, cod, 1));
        }
    }
}
