/*
 * Drives the loyalty-points exchange, bills-to-pay and agreement-payment screens as a user would,
 * then checks the database rows they leave behind. Each test first inserts its own people, cards,
 * benefits or purchases with fresh codes, opens a form, sets named controls through Campo and
 * clicks buttons, and then reads tables such as CartoesBeneficio, ContasAPagar, ComprasConvenio
 * and ContasAReceber. Dialogs raised during a click are handled by an Atendente kept alive around
 * the form. Tests that change a static configuration switch restore it in a finally block so later
 * tests see the earlier value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Financeiro;
using SelroVia._FormsCaixa;
using SelroVia._FormsConvenio;
using SelroVia._FormsFinanceiro;
using Tests.EvveTia;
using Xunit;
using static Tests.SelroVia.ChamadasComunsTests;
using static Tests.SelroVia.TelasTests;

namespace Tests.SelroVia
{
    public class TelasConvenioFinanceiroTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the database is connected again before
        /// every test runs.
        /// </summary>
        public TelasConvenioFinanceiroTests() { BancoEvveTia.Ligar(); }

        /// <summary>
        /// Sends a statement built by concatenation through the parameterised helper, passing a
        /// parameter the statement does not use.
        /// </summary>
        private static void Sql(string sql) { SqlCommandComParametros(sql, "@Nada", ""); }

        /// <summary>
        /// Polls up to 100 times with 50 ms sleeps, about five seconds in all, pumping Windows
        /// messages between tries so form loading and data binding can progress. On timeout it
        /// returns silently and the caller's next step fails.
        /// </summary>
        private static void Esperar(Func<bool> pronto)
        {
            for (int i = 0; i < 100 && !pronto(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }

        /// <summary>A card with 200 points of a benefit that gives one item for 50 points.</summary>
        private static int CartaoComPontos(string item, out int pessoa)
        {
            // Example: 200 points accumulated and 50 per item allow at most 4 items; the two tests
            // exchange 2 (allowed) and 5 (250 points, refused).
            pessoa = BancoEvveTia.NovoCodigo();
            // Card numbers pass through a float in CartaoPessoa: kept below 2^24 so they stay exact.
            int cartao = BancoEvveTia.NovoCodigo() % 16000000, beneficio = BancoEvveTia.NovoCodigo();
            // The benefit's products are inserted in the last statement with Id 1 and QtdPontos
            // 50; the item text goes in as a parameter rather than being concatenated.
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (" + pessoa + ", 'MARIA DA SILVA')");
            Sql("INSERT INTO DETNEW..CartaoPessoa (NumCartao, CodPessoa, CodEmpresa, Status) VALUES (" + cartao + ", " + pessoa + ", 1, 'A')");
            Sql("INSERT INTO DETNEW..CartoesBeneficio (NumCartao, CodBeneficio, PontosAcum) VALUES (" + cartao + ", " + beneficio + ", 200)");
            Sql("INSERT INTO DETNEW..Beneficios (CodBeneficio, Descricao) VALUES (" + beneficio + ", 'CLUBE')");
            SqlCommandComParametros("INSERT INTO DETNEW..BeneficioProduto (CodBeneficio, Id, DescricaoItem, QtdPontos, Valor, TipoValor, TrocaValor) VALUES (" + beneficio + ", 1, @Item, 50, 0, 0, 0)", "@Item", item);
            return cartao;
        }

        /// <summary>
        /// Waits until the product grid is bound to a List&lt;BeneficioProduto&gt; before touching
        /// it, since the list may not exist yet right after Show. Single throws if the benefit
        /// offers more than one product, so the card built above must have exactly one.
        /// </summary>
        private static void Trocar(FrmTrocaPontoBen tela, int quantidade)
        {
            tela.Show();
            Esperar(() => Campo<Janus.Windows.GridEX.GridEX>(tela, "dgProdutos").DataSource is List<BeneficioProduto>);
            ((List<BeneficioProduto>)Campo<Janus.Windows.GridEX.GridEX>(tela, "dgProdutos").DataSource).Single().QtdProd = quantidade;
            Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnGerarPV").PerformClick();
        }

        /// <summary>
        /// The permission row is inserted only when missing, so repeated runs leave exactly one.
        /// The user is created with level "G", the level that row names, and the supervisor's name
        /// is handed to the Atendente so the exchange is recorded under that user.
        /// </summary>
        [Fact]
        public void Points_exchanged_for_a_benefit_item_are_debited_recorded_under_the_supervisor_and_a_voucher_is_queued()
        {
            string item = BancoEvveTia.NovaChave("NECESSAIRE");
            int cartao = CartaoComPontos(item, out int pessoa);
            Sql("IF NOT EXISTS (SELECT 1 FROM DETNEW..ConfigPermissao WHERE Tela = 'BENEFICIO' AND Funcao = 'TROCARPONTO') INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('BENEFICIO', 'TROCARPONTO', 'G')");
            string gerente = NovoUsuario("G", "BALCAO");
            using (var tela = new FrmTrocaPontoBen(pessoa, cartao))
            using (new Atendente("btnSim", gerente + ":12"))
                Trocar(tela, 2);
            // The card number is cast to float for the lookup, which is why card numbers stay
            // below 2^24. 200 minus 2 × 50 leaves 100.
            Assert.Equal(100f, CartoesBeneficio.Buscar((float)cartao).PontosAcum);
            // Single also proves the exchange wrote exactly one history row for this card.
            var troca = new DataBaseHelper().GetDataTable("SELECT UsrTroca, Feito FROM Historico..TrocaPontoBen WHERE CodCartao = " + cartao).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(gerente, troca["UsrTroca"]);
            Assert.Equal(1, Convert.ToInt32(troca["Feito"]));
            // The voucher text is found by searching for the item name and must show the 100
            // points spent.
            string voucher = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("SELECT Relatorio FROM CAIXA..Impressoes WHERE Relatorio LIKE '%" + item + "%'")));
            Assert.Contains("Qtd Pontos .: 100", voucher);
        }

        /// <summary>
        /// Asking for 5 items needs 250 points against a balance of 200, so the balance must stay
        /// at 200 and no history row may exist.
        /// </summary>
        [Fact]
        public void Points_beyond_the_balance_are_not_exchanged()
        {
            string item = BancoEvveTia.NovaChave("SQUEEZE");
            int cartao = CartaoComPontos(item, out int pessoa);
            using (var tela = new FrmTrocaPontoBen(pessoa, cartao))
            using (new Atendente("btnSim"))
                Trocar(tela, 5);
            Assert.Equal(200f, CartoesBeneficio.Buscar((float)cartao).PontosAcum);
            Assert.Equal(0, Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COUNT(*) FROM Historico..TrocaPontoBen WHERE CodCartao = " + cartao))));
        }

        /// <summary>
        /// The bill is saved with a value of 150 and status "A", then selected in the grid and
        /// paid, which must turn its status to "B".
        /// </summary>
        [Fact]
        public void A_bill_is_registered_then_ticked_and_paid()
        {
            string documento = BancoEvveTia.NovaChave("DOC");
            using (var tela = new FrmCadContasAPagar())
            {
                tela.Show();
                Application.DoEvents();
                Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnNovo").PerformClick();
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumeroDocumento").EditValue = documento;
                Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtDataVencimento").EditValue = DateTime.Today.AddDays(10);
                Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtDataEmissao").EditValue = DateTime.Today;
                Campo<DevExpress.XtraEditors.SpinEdit>(tela, "txtValorTotal").EditValue = 150m;
                Campo<DevExpress.XtraEditors.SpinEdit>(tela, "txtValor").EditValue = 150m;
                Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnSalvar").PerformClick();

                // Single requires that exactly one bill carries the document number.
                ContasAPagar conta = ContasAPagar.Buscar().Single(c => c.NumDocumento == documento);
                Assert.Equal("A", conta.Status);
                Assert.Equal(150f, conta.ValorTotal);

                var dgv = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgv");
                // The grid row is located by scanning, because its position depends on the other
                // bills already stored.
                for (int h = 0; h < dgv.RowCount; h++)
                    if (((ContasAPagar)dgv.GetRow(h)).NumDocumento == documento) dgv.SelectRow(h);
                // If btnPagar opens the payment form modally, PerformClick would not return until
                // that form closes. The 50 ms timer ticks inside that form's message loop and
                // presses its confirm button; while no payment form is open, FirstOrDefault
                // returns null and the tick does nothing.
                using (var pagador = new Timer { Interval = 50 })
                {
                    pagador.Tick += (s, e) => Application.OpenForms.OfType<FrmEfetuarPagamentoContasAPagar>().FirstOrDefault()?.btnConfirmar.PerformClick();
                    pagador.Start();
                    Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnPagar").PerformClick();
                }
            }
            // Status is re-read from the database after the form is disposed.
            Assert.Equal("B", ContasAPagar.Buscar().Single(c => c.NumDocumento == documento).Status);
        }

        /// <summary>
        /// Saving twice in a row on one open form must insert two bills, not overwrite the first
        /// with the second. The count check assumes nothing else adds bills during the test.
        /// </summary>
        [Fact]
        public void A_new_bill_saved_after_another_is_added_beside_it()
        {
            int antes = ContasAPagar.Buscar().Count;
            string[] documentos = { BancoEvveTia.NovaChave("DOC"), BancoEvveTia.NovaChave("DOC") };
            using (var tela = new FrmCadContasAPagar())
            {
                tela.Show();
                Application.DoEvents();
                foreach (string documento in documentos)
                {
                    Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnNovo").PerformClick();
                    Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumeroDocumento").EditValue = documento;
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtDataVencimento").EditValue = DateTime.Today.AddDays(10);
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtDataEmissao").EditValue = DateTime.Today;
                    Campo<DevExpress.XtraEditors.SpinEdit>(tela, "txtValor").EditValue = 80m;
                    Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnSalvar").PerformClick();
                }
            }
            List<ContasAPagar> contas = ContasAPagar.Buscar();
            Assert.Equal(antes + 2, contas.Count);
            Assert.All(documentos, d => Assert.Single(contas, c => c.NumDocumento == d));
        }

        /// <summary>A blocked member of an agreement with two instalments of purchase A (40 each) and one of purchase B (25.50) open.</summary>
        private static int ConveniadoComCompras(out long compraA, out long compraB)
        {
            int pessoa = BancoEvveTia.NovoCodigo();
            // B's authorization is A's plus one.
            compraA = BancoEvveTia.NovoCodigo(); compraB = compraA + 1;
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (" + pessoa + ", 'JOSE CONVENIADO')");
            Sql("INSERT INTO DETNEW..Conveniados (CodPessoa, CodConvenio, Credito, Status, MtvBloqueio) VALUES (" + pessoa + ", 1, 500, 'B', 'ATRASO')");
            // Each string fills the authorization, instalment and value slots of the VALUES list;
            // company 1 matches the store set in Selecionar.
            foreach (string compra in new[] { compraA + ", 1, 40", compraA + ", 2, 40", compraB + ", 1, 25.50" })
                Sql("INSERT INTO HISTORICO..ComprasConvenio (CodEmpresa, CodPessoa, Autorizacao, Parcela, Valor, Status, Data, DataVencimento) VALUES (1, " + pessoa + ", " + compra + ", 'A', GETDATE(), GETDATE())");
            return pessoa;
        }

        /// <summary>Types the member's code, ticks the open instalments of the purchase and confirms with the amount received.</summary>
        private static FrmPagtoConvenio Pagar(int pessoa, long compra, double? recebido)
        {
            FrmPagtoConvenio tela = Selecionar(pessoa, compra);
            if (recebido != null) Campo<DevExpress.XtraEditors.SpinEdit>(tela, "TxtValorRecebido").EditValue = recebido.Value;
            Campo<DevExpress.XtraEditors.SimpleButton>(tela, "BtnConfirmar").PerformClick();
            return tela;
        }

        /// <summary>Opens the screen on the member (typed code and Enter) with the open instalments of the purchase ticked, the last one focused.</summary>
        private static FrmPagtoConvenio Selecionar(int pessoa, long compra)
        {
            // The screen runs as store 1, the same company the purchases were inserted under.
            global::DalviZa.GerenciadorStatico.NumeroLoja = 1;
            var tela = new FrmPagtoConvenio();
            tela.Show();
            Application.DoEvents();
            var codigo = Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "TxtIdConveniado");
            codigo.EditValue = pessoa;
            // Setting EditValue raises no key event, so the private KeyPress handler is invoked
            // directly with Enter (character 13) to load the member.
            typeof(FrmPagtoConvenio).GetMethod("TxtIdConveniado_KeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(tela, new object[] { codigo, new KeyPressEventArgs((char)13) });
            var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "DgvComprasAPagar");
            for (int h = 0; h < grade.RowCount; h++)
                if (Convert.ToString(grade.GetDataRow(h)["autorizacao"]).StartsWith(compra + "|")) { grade.SelectRow(h); grade.FocusedRowHandle = h; }
            return tela;
        }

        private static System.Data.DataTable Compras(int pessoa)
        {
            // Rows come back ordered by authorization and instalment, so tests can compare
            // statuses and values by position.
            return new DataBaseHelper().GetDataTable("SELECT Autorizacao, Parcela, Valor, Status, DataBaixa FROM HISTORICO..ComprasConvenio WHERE CodPessoa = " + pessoa + " ORDER BY Autorizacao, Parcela");
        }

        [Fact]
        public void An_agreement_members_ticked_purchase_is_paid_the_member_unblocked_and_the_receipt_entered()
        {
            int pessoa = ConveniadoComCompras(out long compraA, out long compraB);
            // The unblock-on-payment switch is static and shared, so its previous value is saved
            // and put back in the finally block.
            string desbloqueia = global::DalviZa.Util.ConfiguracaoGeral.CONV_DESBLOQ_ATO_PAG;
            global::DalviZa.Util.ConfiguracaoGeral.CONV_DESBLOQ_ATO_PAG = "1";
            try
            {
                using (new Atendente("btnSim"))
                using (FrmPagtoConvenio tela = Pagar(pessoa, compraA, null))
                {
                    Assert.True(tela.Imprimir);
                    // Paying purchase A ticks both of its instalments: 40 + 40 = 80.
                    Assert.Equal(80d, tela.ValorPago);
                }
            }
            finally { global::DalviZa.Util.ConfiguracaoGeral.CONV_DESBLOQ_ATO_PAG = desbloqueia; }
            var compras = Compras(pessoa).Rows.Cast<System.Data.DataRow>().ToList();
            // A/1 and A/2 are settled and B/1 stays open.
            Assert.Equal(new[] { "B", "B", "A" }, compras.Select(r => (string)r["Status"]));
            Assert.All(compras.Take(2), r => Assert.NotEqual(DBNull.Value, r["DataBaixa"]));
            Assert.Equal("A", Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("SELECT Status FROM DETNEW..Conveniados WHERE CodPessoa = " + pessoa))));
            // Single proves exactly one receivable was entered for the member.
            var recebimento = new DataBaseHelper().GetDataTable("SELECT ValorLiquido, Status FROM DETNEW..ContasAReceber WHERE CodFornecedor = " + pessoa).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(80m, Convert.ToDecimal(recebimento["ValorLiquido"]));
            Assert.Equal("B", recebimento["Status"]);
        }

        [Fact]
        public void A_discount_confirmed_in_the_panel_enters_the_receipt_as_the_amount_paid_less_the_discount()
        {
            int pessoa = ConveniadoComCompras(out long compraA, out long compraB);
            string desconto = global::DalviZa.Util.ConfiguracaoGeral.W_DESCRECCONVENIO;
            global::DalviZa.Util.ConfiguracaoGeral.W_DESCRECCONVENIO = "1";
            try
            {
                using (new Atendente("btnSim"))
                using (FrmPagtoConvenio tela = Selecionar(pessoa, compraA))
                {
                    // Opens the discount panel, types 10 and confirms it; no separate payment
                    // confirm is clicked before the print flag is checked.
                    Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnDescRec").PerformClick();
                    Campo<TextBox>(tela, "txtTotDesc").Text = "10";
                    Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnConfDescR").PerformClick();
                    Assert.True(tela.Imprimir);
                }
            }
            finally { global::DalviZa.Util.ConfiguracaoGeral.W_DESCRECCONVENIO = desconto; }
            var recebimento = new DataBaseHelper().GetDataTable("SELECT ValorTotal, Desconto, ValorLiquido FROM DETNEW..ContasAReceber WHERE CodFornecedor = " + pessoa).Rows.Cast<System.Data.DataRow>().Single();
            // 80 paid less the 10 discount gives 70 net.
            Assert.Equal(new[] { 80m, 10m, 70m }, new[] { "ValorTotal", "Desconto", "ValorLiquido" }.Select(c => Convert.ToDecimal(recebimento[c])));
        }

        [Fact]
        public void Paying_less_than_the_ticked_purchase_leaves_the_rest_open_as_a_purchase_without_products()
        {
            int pessoa = ConveniadoComCompras(out long compraA, out long compraB);
            // Receiving 20 against B's 25.50 must raise a message containing "DIVERGENCIA".
            using (var atendente = new Atendente("btnSim"))
            using (Pagar(pessoa, compraB, 20))
                Assert.Contains(atendente.Mensagens, m => m.Contains("DIVERGENCIA"));
            var abertas = Compras(pessoa).Rows.Cast<System.Data.DataRow>().Where(r => (string)r["Status"] == "A").ToList();
            // The 5.50 remainder (25.50 − 20) stays open alongside A's two instalments. Because of
            // the ordering it sorts after them.
            Assert.Equal(new[] { 40m, 40m, 5.50m }, abertas.Select(r => Convert.ToDecimal(r["Valor"])));
            // The remainder is open under a different authorization than B's.
            Assert.DoesNotContain(abertas, r => Convert.ToInt64(r["Autorizacao"]) == compraB);
        }

        [Fact]
        public void A_member_registered_for_other_stores_cannot_pay_in_this_one()
        {
            int pessoa = ConveniadoComCompras(out long compraA, out long compraB);
            // The member is tied only to store 2 while the screen runs as store 1.
            Sql("INSERT INTO DETNEW..ConveniadoLoja (CodPessoa, CodLoja) VALUES (" + pessoa + ", 2)");
            using (var atendente = new Atendente("btnSim"))
            using (FrmPagtoConvenio tela = Pagar(pessoa, compraA, null))
            {
                Assert.Contains(atendente.Mensagens, m => m.Contains("NÃO PODE PAGAR NO CONVÊNIO NESTA LOJA"));
                Assert.False(tela.Imprimir);
            }
            // The refused payment leaves all three instalments open.
            Assert.All(Compras(pessoa).Rows.Cast<System.Data.DataRow>(), r => Assert.Equal("A", r["Status"]));
        }

        [Fact]
        public void A_purchase_receipt_is_handed_back_with_its_products_for_the_caller_to_reprint()
        {
            int pessoa = ConveniadoComCompras(out long compraA, out long compraB);
            long produto = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + produto + ", 'DORFLEX')");
            // The product line, 2 × 12.75 = 25.50, matches B's only instalment.
            Sql("INSERT INTO HISTORICO..ProdComprasConv (CodEmpresa, CodPessoa, Autorizacao, CodProduto, Quant, PrecoUnitario, PrecoTotal) VALUES (1, " + pessoa + ", " + compraB + ", " + produto + ", 2, 12.75, 25.50)");
            using (new Atendente("btnSim"))
            using (FrmPagtoConvenio tela = Selecionar(pessoa, compraB))
            {
                // The reprint button hands back the report type, the authorization and the product
                // list for the caller to print. The test checks these values on the form instead
                // of printing.
                Campo<DevExpress.XtraEditors.SimpleButton>(tela, "BtnReimprimirComprovante").PerformClick();
                Assert.True(tela.Imprimir);
                Assert.Equal(global::EvveTia.Forms.CAIXA.eTipoRelatorio.ReimprimirComprovanteConvenio, tela._eTipoRelatorio);
                Assert.Equal(compraB.ToString(), tela.AutorizacoesImp);
                var item = Assert.Single(tela.produtos);
                Assert.Equal("DORFLEX", item.DescricaoProduto);
                Assert.Equal(25.50m, item.PrecoTotal);
            }
        }
    }
}
