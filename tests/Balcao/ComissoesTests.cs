/*
 * Tests for the salesperson commission screen FrmTabComissoes. Each test writes
 * W_TIPOCOMISSAOHABIL into SoldarenNEW..ConfigGeral to choose the report kind, opens the screen
 * for the test's salesperson and store, clicks the tab's query button and reads the rows of that
 * grid's DataTable. The constructor seeds one sale under codes taken for this test: 2 units at
 * 9.00 against a list price of 10.00, giving a total of 18.00 at 10% off. Tests change settings,
 * prices or related rows before the query, then assert the totals and commissions, or that the
 * report is empty, or the messages shown.
 */
using System;
using System.Data;
using System.Linq;
using Balcao.Balcao;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Tests.Balcao.Restrito;
using Tests.EvveTia;
using Xunit;

namespace Tests.Balcao
{
    /// <summary>Alone, after the others: its dialogs and the cash tables that its reports rewrite are the whole program's.</summary>
    [CollectionDefinition("Comissoes", DisableParallelization = true)]
    public class ComissoesColecao { }

    /// <summary>
    /// The salesperson commission screen: each report kind, chosen by W_TIPOCOMISSAOHABIL, runs its
    /// query over a sale of today at a store of its own: 2 units of a product listed at 10.00 sold
    /// for 18.00 (10% off), in a pricing group whose 10% band pays 5%.
    /// </summary>
    [Collection("Comissoes")]
    public class ComissoesTests : TelaTeste
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test takes its own codes from
        /// BancoEvveTia.NovoCodigo. Every seeded row and query is keyed on them.
        /// </summary>
        private readonly int loja = BancoEvveTia.NovoCodigo(), vendedor = BancoEvveTia.NovoCodigo(), precificacao = BancoEvveTia.NovoCodigo();
        private readonly int produto = BancoEvveTia.NovoCodigo(), cupom = BancoEvveTia.NovoCodigo(), cliente = BancoEvveTia.NovoCodigo();

        /// <summary>
        /// Seeded figures used by the tests: 18.00 sold against 2 × 10.00 at list price is 10% off,
        /// which falls in band 10 paying 5%, so 18 × 0.05 = 0.9. The cost of 6 gives a profit of 18
        /// − 2 × 6 = 6.
        /// </summary>
        public ComissoesTests()
        {
            Telas.Executar("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant, Cnpj) VALUES (@E, 'FARMACIA COMISSAO LTDA', 'FARMACIA COMISSAO', '11222333000181')", "@E", loja);
            Telas.Executar("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, CodGrupoComissao, Status) VALUES (@V, @E, 'VENDEDOR COMISSAO', @G, 1)", "@V", vendedor, "@E", loja, "@G", precificacao);
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, Status, PagaComissao) VALUES (@P, 'DIPIRONA 500MG', 'A', 1)", "@P", produto);
            Telas.Executar("INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao, Agrupador, TipoComissao) VALUES (@G, 'GENERICOS', 'G', 0)", "@G", precificacao);
            Telas.Executar("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao) VALUES (@P, @E, @G)", "@P", produto, "@E", loja, "@G", precificacao);
            Telas.Executar("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoVenda, PrecoCusto, PrecoMaximo) VALUES (@E, @P, 10, 6, 12)", "@E", loja, "@P", produto);
            Telas.Executar("INSERT INTO DETNEW..ProdPrecificacaoSoldaren (CodEmpresa, CodPrecificacao, Desconto, descadic) VALUES (@E, @G, 10, 0)", "@E", loja, "@G", precificacao);
            // Two bands for the pricing group: 10 pays 5% and 20 pays 2%. The sale's 10% discount
            // picks the first.
            Telas.Executar("INSERT INTO DETNEW..ProdPrecificacaoFaixaCom (CodPrecificacao, Faixa, Comissao) VALUES (@G, 10, 5), (@G, 20, 2)", "@G", precificacao);
            Telas.Executar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Cliente_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroVendedor_cf, PrecoUnitario_cf, PrecoCad_cf, CodPrecificacao_cf) " +
                "VALUES (@E, @C, 1, @D, @Cli, 'F', @P, 2, 18, @V, 9, 10, @G)", "@E", loja, "@C", cupom, "@D", DateTime.Now, "@Cli", cliente, "@P", produto, "@V", vendedor, "@G", precificacao);
        }

        /// <summary>Opens the screen on the report kind, runs the tab's query (for today unless told) and gives its grid's rows.</summary>
        private DataRow[] Consultar(int tipoComissao, string botao, string grade, Action<FrmTabComissoes> antes = null)
        {
            // Both the screen and the Atendente are disposed when the query's rows have been read.
            using (var atendente = Abrir(tipoComissao, out FrmTabComissoes tela))
            using (tela)
            {
                antes?.Invoke(tela);
                Telas.Campo<SimpleButton>(tela, botao).PerformClick();
                // Kept for tests that pass antes, which check the messages themselves.
                Mensagens = atendente.Mensagens;
                // Without antes, any message the query shows fails the test, and the failure lists
                // the messages.
                if (antes == null) Assert.False(atendente.Mensagens.Any(), string.Join(Environment.NewLine, atendente.Mensagens));
                var tabela = (DataTable)Telas.Campo<GridControl>(tela, grade).DataSource;
                // A grid whose query never ran has no DataSource, which gives an empty array.
                return tabela == null ? new DataRow[0] : tabela.Rows.Cast<DataRow>().ToArray();
            }
        }

        /// <summary>The messages that the last query showed.</summary>
        private System.Collections.Generic.List<string> Mensagens;

        /// <summary>
        /// The setting is replaced before the screen is built, so it is in place when the screen
        /// opens. The Atendente exists before Show, so messages raised while the screen opens are
        /// kept too.
        /// </summary>
        private Atendente Abrir(int tipoComissao, out FrmTabComissoes tela)
        {
            Telas.Executar("DELETE FROM SoldarenNEW..ConfigGeral WHERE Chave_Cfg = 'W_TIPOCOMISSAOHABIL'; INSERT INTO SoldarenNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_TIPOCOMISSAOHABIL', @T)", "@T", tipoComissao.ToString());
            var atendente = new Atendente();
            tela = new FrmTabComissoes(vendedor, loja);
            tela.Show();
            return atendente;
        }

        /// <summary>The sale made on that day from a pre-sale (its list price kept) as an agreement purchase (paid with form 4, the authorisation on the coupon) settled today.</summary>
        private void ConvenioBaixado(DateTime dataCompra)
        {
            // Takes a code of its own for the agreement authorisation.
            int autorizacao = BancoEvveTia.NovoCodigo();
            // Moves the sale to the purchase date and links it to a pre-sale numbered like the
            // coupon.
            Telas.Executar("UPDATE CAIXA..CupomFiscal SET DataHora_cf = @D, PreVenda_cf = @C WHERE CodEmpresa_cf = @E", "@D", dataCompra, "@C", cupom, "@E", loja);
            Telas.Executar("INSERT INTO DETNEW..PreVendaProdPrecoAtual (NumPreVenda, CodProduto, CodEmpresa, PrecoVenda) VALUES (@C, @P, @E, 10)", "@C", cupom, "@P", produto, "@E", loja);
            // Payment form 4 for 18.00, carrying the authorisation as its NSU.
            Telas.Executar("INSERT INTO CAIXA..CupomFormaPagto (CodEmpresa_cfp, NroCupom_cfp, CodFPagto_cfp, Valor_cfp, Nsu_cfp) VALUES (@E, @C, 4, 18, @A)", "@E", loja, "@C", cupom, "@A", autorizacao.ToString());
            // Status 'B' with DataBaixa set to now, so the purchase is settled today however long
            // ago it was made.
            Telas.Executar("INSERT INTO Historico..ComprasConvenio (CodEmpresa, CodPessoa, Autorizacao, Parcela, Valor, Status, Data, DataBaixa) VALUES (@E, @Cli, @A, 1, 18, 'B', @D, @B)",
                "@E", loja, "@Cli", cliente, "@A", autorizacao, "@D", dataCompra, "@B", DateTime.Now);
            Telas.Executar("INSERT INTO Historico..ProdComprasConv (CodEmpresa, CodPessoa, Autorizacao, CodProduto, Quant, PrecoTotal) VALUES (@E, @Cli, @A, @P, 2, 18)",
                "@E", loja, "@Cli", cliente, "@A", autorizacao, "@P", produto);
        }

        [Fact]
        public void Billing_pays_the_band_of_the_sale_discount_on_the_sold_total()
        {
            // W_ComissaoConvBaixado '0': total 18, band 10 at 5%, commission 0.9.
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_ComissaoConvBaixado'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_ComissaoConvBaixado', '0')");
            DataRow linha = Assert.Single(Consultar(1, "btnConsultar", "dgcComissaoFaturamento"));
            Assert.Equal(vendedor, Convert.ToInt32(linha["NroVendedor_Cf"]));
            Assert.Equal(18m, Convert.ToDecimal(linha["Total"]));
            Assert.Equal(0.9m, Convert.ToDecimal(linha["Comissao"]));
        }

        [Fact]
        public void Billing_without_the_settled_agreement_setting_pays_every_sale()
        {
            // With the key absent, the result is the same 0.9.
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_ComissaoConvBaixado'");
            Assert.Equal(0.9m, Convert.ToDecimal(Assert.Single(Consultar(1, "btnConsultar", "dgcComissaoFaturamento"))["Comissao"]));
        }

        [Fact]
        public void A_sale_without_customer_earns_commission_while_an_agreement_is_excepted()
        {
            int convenio = BancoEvveTia.NovoCodigo();
            // Same setup as the excepted-agreement test, except the coupon names no customer, so
            // the sale still pays 0.9.
            Telas.Executar("UPDATE CAIXA..CupomFiscal SET Cliente_cf = NULL WHERE CodEmpresa_cf = @E", "@E", loja);
            Telas.Executar("INSERT INTO DETNEW..Conveniados (CodPessoa, CodConvenio) VALUES (@Cli, @C)", "@Cli", cliente, "@C", convenio);
            Telas.Executar("INSERT INTO Historico..ExcessoesConvenio (CodConvenio) VALUES (@C)", "@C", convenio);
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_ComissaoConvBaixado'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_ComissaoConvBaixado', '0')");
            Assert.Equal(0.9m, Convert.ToDecimal(Assert.Single(Consultar(1, "btnConsultar", "dgcComissaoFaturamento"))["Comissao"]));
        }

        [Fact]
        public void A_sale_of_a_product_without_list_price_is_reported_with_no_band()
        {
            // A list price of 0 both in ProdPreco and on the coupon leaves no discount to place in
            // a band.
            Telas.Executar("UPDATE DETNEW..ProdPreco SET PrecoVenda = 0 WHERE CodEmpresa = @E", "@E", loja);
            Telas.Executar("UPDATE CAIXA..CupomFiscal SET PrecoCad_cf = 0 WHERE CodEmpresa_cf = @E", "@E", loja);
            Telas.Executar("INSERT INTO DETNEW..GrupoComissao (CodGrupoComissao, DescricaoGrupoComissao) VALUES (@G, 'BALCAO')", "@G", precificacao);
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_ComissaoConvBaixado'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_ComissaoConvBaixado', '0')");
            // Kind 2 still reports the 18.00 sold; kind 1 reports the same total with a commission
            // of 0.
            Assert.Equal(18m, Convert.ToDecimal(Assert.Single(Consultar(2, "btnConsultarComissaoVendedorFaixa", "dgcComissaoVendedorFaixa"))["TotalVenda"]));
            DataRow faturamento = Assert.Single(Consultar(1, "btnConsultar", "dgcComissaoFaturamento"));
            Assert.Equal(18m, Convert.ToDecimal(faturamento["Total"]));
            Assert.Equal(0m, Convert.ToDecimal(faturamento["Comissao"]));
        }

        [Fact]
        public void A_sale_without_its_list_price_and_pricing_group_gets_them_from_the_product_before_the_band_is_found()
        {
            // The query fills the coupon's missing list price and pricing group from ProdPreco
            // (10) and ProdLoja (the test's group), writes them back, and then finds band 10,
            // paying 0.9.
            Telas.Executar("UPDATE CAIXA..CupomFiscal SET PrecoCad_cf = 0, CodPrecificacao_cf = NULL WHERE CodEmpresa_cf = @E", "@E", loja);
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_ComissaoConvBaixado'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_ComissaoConvBaixado', '0')");
            Assert.Equal(0.9m, Convert.ToDecimal(Assert.Single(Consultar(1, "btnConsultar", "dgcComissaoFaturamento"))["Comissao"]));
            Assert.Equal(10.0, Convert.ToDouble(Telas.Valor("SELECT PrecoCad_cf FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @E", "@E", loja)));
            Assert.Equal(precificacao, Convert.ToInt32(Telas.Valor("SELECT CodPrecificacao_cf FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @E", "@E", loja)));
        }

        [Fact]
        public void With_W_NCPROMPRCAD_on_the_discount_band_fills_a_missing_list_price_with_the_sale_price_not_the_promotion()
        {
            // A promotion price of 8 sits beside the sale price of 10, and the coupon has no list
            // price.
            Telas.Executar("UPDATE DETNEW..ProdPreco SET PrecoPromocao = 8 WHERE CodEmpresa = @E", "@E", loja);
            Telas.Executar("UPDATE CAIXA..CupomFiscal SET PrecoCad_cf = 0 WHERE CodEmpresa_cf = @E", "@E", loja);
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_NCPROMPRCAD'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_NCPROMPRCAD', '1')");
            // The setting is removed in finally even if the query fails, so it does not reach the
            // other tests.
            try { Consultar(2, "btnConsultarComissaoVendedorFaixa", "dgcComissaoVendedorFaixa"); }
            finally { Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_NCPROMPRCAD'"); }
            // The list price written back is the sale price 10, not the promotion price 8.
            Assert.Equal(10.0, Convert.ToDouble(Telas.Valor("SELECT PrecoCad_cf FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @E", "@E", loja)));
        }

        [Fact]
        public void Profit_pays_the_salesperson_percentage_on_sale_less_cost()
        {
            // The salesperson earns 10% for this store and pricing group.
            Telas.Executar("INSERT INTO DETNEW..ComissaoLucro (CodEmpresa, CodVendedor, CodPrecificacao, PercentComissao) VALUES (@E, @V, @G, 10)", "@E", loja, "@V", vendedor, "@G", precificacao);
            DataRow linha = Assert.Single(Consultar(3, "btnConsultarComissaoLucro", "dgcComissaoLucro"));
            // Profit 18 − 2 × 6 = 6, and 10% of 6 is 0.6.
            Assert.Equal(18m, Convert.ToDecimal(linha["TotalVenda"]));
            Assert.Equal(6m, Convert.ToDecimal(linha["Lucro"]));
            Assert.Equal(0.6m, Convert.ToDecimal(linha["Comissao"]));
        }

        [Fact]
        public void Profit_percentage_is_the_margin_of_all_the_sales_of_the_group()
        {
            // A second coupon today: 1 unit at 9.00.
            Telas.Executar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Cliente_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroVendedor_cf, PrecoUnitario_cf, PrecoCad_cf, CodPrecificacao_cf) " +
                "VALUES (@E, @C, 1, @D, @Cli, 'F', @P, 1, 9, @V, 9, 10, @G)", "@E", loja, "@C", BancoEvveTia.NovoCodigo(), "@D", DateTime.Today, "@Cli", cliente, "@P", produto, "@V", vendedor, "@G", precificacao);
            DataRow linha = Assert.Single(Consultar(3, "btnConsultarComissaoLucro", "dgcComissaoLucro"));
            // Totals over both sales: 18 + 9 = 27 sold and 27 − 3 × 6 = 9 profit, so the margin is
            // 9 / 27 = 0.333333 at six places.
            Assert.Equal(27m, Convert.ToDecimal(linha["TotalVenda"]));
            Assert.Equal(0.333333m, Convert.ToDecimal(linha["LucroPercentual"]));
        }

        [Fact]
        public void Discount_band_pays_the_percentage_of_the_salesperson_commission_group()
        {
            Telas.Executar("INSERT INTO DETNEW..GrupoComissao (CodGrupoComissao, DescricaoGrupoComissao) VALUES (@G, 'BALCAO')", "@G", precificacao);
            // The commission group's own bands: 10 pays 4% and 20 pays 1%.
            Telas.Executar("INSERT INTO DETNEW..GrupoComissaoPrecificacaoFaixa (CodGrupoComissao, CodPrecificacao, FaixaDesconto, PercentualComissao) VALUES (@G, @G, 10, 4), (@G, @G, 20, 1)", "@G", precificacao);
            DataRow linha = Assert.Single(Consultar(2, "btnConsultarComissaoVendedorFaixa", "dgcComissaoVendedorFaixa"));
            Assert.Equal(10m, Convert.ToDecimal(linha["FaixaDesc"]));
            Assert.Equal(18m, Convert.ToDecimal(linha["TotalVenda"]));
            // The group's 4% is the one applied, not the pricing group's 5%: 18 × 0.04 = 0.72.
            Assert.Equal(0.72m, Convert.ToDecimal(linha["Comissao"]));
        }

        [Fact]
        public void With_W_USACOMISSAOVENDA_a_till_log_sale_without_its_pricing_group_gets_it_and_counts_in_the_band()
        {
            Telas.Executar("INSERT INTO DETNEW..GrupoComissao (CodGrupoComissao, DescricaoGrupoComissao) VALUES (@G, 'BALCAO')", "@G", precificacao);
            // Only band 10 at 4% is defined for the group.
            Telas.Executar("INSERT INTO DETNEW..GrupoComissaoPrecificacaoFaixa (CodGrupoComissao, CodPrecificacao, FaixaDesconto, PercentualComissao) VALUES (@G, @G, 10, 4)", "@G", precificacao);
            // the till's log of the same sale, under the passphrase that the report's SQL names
            Telas.Executar("INSERT INTO CAIXA..LogCaixa (CodEmpresa_Lc, Numero_Lc, DataHora_Lc, Col1_Lc, Col2_Lc, Col3_Lc, Col4_Lc, Col8_Lc) VALUES (@E, @C, @D, " +
                "ENCRYPTBYPASSPHRASE('<PASSPHRASE>', CAST(@V as varchar)), ENCRYPTBYPASSPHRASE('<PASSPHRASE>', CAST(@P as varchar)), ENCRYPTBYPASSPHRASE('<PASSPHRASE>', '2'), " +
                "ENCRYPTBYPASSPHRASE('<PASSPHRASE>', '18.00'), ENCRYPTBYPASSPHRASE('<PASSPHRASE>', '10.00'))", "@E", loja, "@C", cupom, "@D", DateTime.Now, "@V", vendedor, "@P", produto);
            // The setting is removed in finally, the same way as W_NCPROMPRCAD.
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_USACOMISSAOVENDA'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_USACOMISSAOVENDA', '1')");
            DataRow linha;
            try { linha = Assert.Single(Consultar(2, "btnConsultarComissaoVendedorFaixa", "dgcComissaoVendedorFaixa")); }
            finally { Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_USACOMISSAOVENDA'"); }
            // The till log's row for the same coupon (salesperson, product, quantity 2, total
            // 18.00, list price 10.00) counts in addition to the coupon, so the total is 18 + 18 =
            // 36.
            Assert.Equal(36m, Convert.ToDecimal(linha["TotalVenda"]));
        }

        [Fact]
        public void Agreement_purchase_settled_within_sixty_days_pays_its_band()
        {
            // Purchased 30 days ago and settled today: within sixty days, so kind 4 pays the band,
            // 0.9 on 18.
            ConvenioBaixado(DateTime.Now.AddDays(-30));
            DataRow linha = Assert.Single(Consultar(4, "btnConsultartabComConvRecebidoSessentaDias", "dgcConvRecSessentaDias"));
            Assert.Equal(18m, Convert.ToDecimal(linha["Total"]));
            Assert.Equal(0.9m, Convert.ToDecimal(linha["Comissao"]));
        }

        [Fact]
        public void Agreement_purchase_counts_on_its_settlement_date()
        {
            // Purchased 90 days ago but settled today, so kind 5, which dates by settlement,
            // includes it in today's range.
            ConvenioBaixado(DateTime.Now.AddDays(-90));
            DataRow linha = Assert.Single(Consultar(5, "btnConsultaConvDataRece", "dgcConvDataRece"));
            Assert.Equal(18m, Convert.ToDecimal(linha["Total"]));
            Assert.Equal(0.9m, Convert.ToDecimal(linha["Comissao"]));
        }

        [Fact]
        public void Agreement_purchase_settled_after_sixty_days_earns_nothing_in_the_sixty_day_report()
        {
            // Ninety days between purchase and settlement is past the sixty-day limit, so kind 4
            // lists no row.
            ConvenioBaixado(DateTime.Now.AddDays(-90));
            Assert.Empty(Consultar(4, "btnConsultartabComConvRecebidoSessentaDias", "dgcConvRecSessentaDias"));
        }

        [Fact]
        public void Sale_to_a_member_of_an_excepted_agreement_earns_no_commission()
        {
            int convenio = BancoEvveTia.NovoCodigo();
            // The customer on the coupon belongs to an agreement listed in ExcessoesConvenio, so
            // kind 1 leaves the sale out entirely.
            Telas.Executar("INSERT INTO DETNEW..Conveniados (CodPessoa, CodConvenio) VALUES (@Cli, @C)", "@Cli", cliente, "@C", convenio);
            Telas.Executar("INSERT INTO Historico..ExcessoesConvenio (CodConvenio) VALUES (@C)", "@C", convenio);
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_ComissaoConvBaixado'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_ComissaoConvBaixado', '0')");
            Assert.Empty(Consultar(1, "btnConsultar", "dgcComissaoFaturamento"));
        }

        [Fact]
        public void A_final_date_before_the_initial_one_is_refused_without_a_query()
        {
            // Sets the final date to yesterday, before the initial date the screen opens with.
            // Since antes is given, Consultar does not fail on the message shown.
            DataRow[] linhas = Consultar(3, "btnConsultarComissaoLucro", "dgcComissaoLucro",
                tela => Telas.Campo<DateEdit>(tela, "dtFinalComissaoLucro").EditValue = DateTime.Today.AddDays(-1));
            Assert.Empty(linhas);
            Assert.Contains(Mensagens, m => m.StartsWith("DATA INVÁLIDA"));
        }

        [Fact]
        public void An_unknown_commission_kind_shows_no_report()
        {
            // Kind 9 matches no report: the screen shows its message while opening and has no
            // tabs.
            using (var atendente = Abrir(9, out FrmTabComissoes tela))
            using (tela)
            {
                Assert.Contains(atendente.Mensagens, m => m.StartsWith("PARAMETRO DO TIPO DE COMISSÃO INVÁLIDO"));
                Assert.Equal(0, Telas.Campo<DevExpress.XtraTab.XtraTabControl>(tela, "xtraTabControl1").TabCount);
            }
        }
    }
}
