/*
 * Drives the dashboards end to end against the configured database. Each test writes rows under
 * fresh random codes through Sql and the Cadastro, Venda and Devolucao helpers, opens the main
 * form inside a throwaway Mdi container, clicks tiles found by their caption, and reads the bound
 * grid back with Linhas or Resultado. Confirmar runs a timer that answers every modal dialog with
 * OK and keeps its text in Ditos, which the assertions print on failure. Painel, ProdutosSemVenda,
 * AcompanhamentoVendedor and Analitico stack these steps, each opening its own container and
 * confirming scope. Several tests switch the thread culture to pt-BR and restore it in finally.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelaPrincipal.DashBoard.DashBoardVendas;
using TelaPrincipal.DashBoard.DashBoardEstoque;
using EvveTia.Classes.Config;
using TelaPrincipal;
using Xunit;

namespace Tests.TelaPrincipal
{
    /// <summary>
    /// The dashboards as the administrative program reaches them: FrmPrincipal opened as an MDI
    /// child with Persistencia.Conexao set, its tiles opening the sales, stock and commission
    /// screens, and their tiles loading a dashboard over rows written here.
    /// </summary>
    public class DashboardsTests
    {
        /// <summary>
        /// Read once from the test project's configuration; the same string is handed to the
        /// administrative program in AbrirPrincipal and is expected back in FrmVendas.conexao.
        /// </summary>
        private static readonly string StringConexao = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        /// <summary>
        /// The shared source of the random codes Cadastro draws.
        /// </summary>
        private static readonly Random Sorteio = new Random();

        private static void Sql(string sql, params object[] valores)
        {
            using (var con = new SqlConnection(StringConexao))
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                // The connection opens only after the parameters are added, and the using blocks
                // close the connection and the command even when the statement throws.
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The administrative program's window: closing it closes the screens opened in it.</summary>
        private sealed class Mdi : Form
        {
            /// <summary>
            /// As an MDI container it lets AbrirFormulario open FrmPrincipal inside it, and the
            /// tiles' screens appear in MdiChildren, where the tests look them up.
            /// </summary>
            public Mdi() { IsMdiContainer = true; }
            protected override void Dispose(bool disposing)
            {
                // Each child is closed before the container is disposed, so leaving a test's using
                // block closes every screen that test opened.
                foreach (var filho in MdiChildren) filho.Close();
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Finds the first Button anywhere under the control whose caption equals the tile text,
        /// including multiline captions, and clicks it; First throws if no such button exists.
        /// </summary>
        private static void Clicar(Control tela, string tile)
        {
            var botao = Todos(tela).OfType<Button>().First(b => b.Text == tile);
            botao.PerformClick();
            // Pumps pending window messages, so work queued by the click runs before the caller
            // inspects the screens.
            Application.DoEvents();
        }

        /// <summary>
        /// Searches depth first, yielding each child before its own descendants, so nested panels
        /// and user controls are covered too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control filho in c.Controls)
            {
                yield return filho;
                foreach (Control neto in Todos(filho))
                    yield return neto;
            }
        }

        /// <summary>Answers OK to each dialog that opens (a dashboard's parameter form with its default
        /// dates, a message box) and keeps what each said, for the failure message.</summary>
        private static System.Collections.Generic.List<string> Ditos = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Starts a 50 ms timer whose ticks close every visible modal form with OK. It runs on the
        /// UI message loop, so it also ticks while a dialog's own loop is running. The caller
        /// disposes the returned timer, which stops it.
        /// </summary>
        private static System.Windows.Forms.Timer Confirmar(System.Collections.Generic.List<string> ditos = null)
        {
            // The list in use becomes Ditos, so Linhas, Painel and the failure texts read the
            // messages of the current scope; without an argument, a fresh list replaces the old
            // one.
            Ditos = ditos = ditos ?? new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matching forms first, because setting DialogResult closes them
                // and changes OpenForms during the loop.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                {
                    // Message boxes keep their text in a non-public msgbox_text field; for other
                    // forms the null-conditional gives null, and only the title is kept.
                    var texto = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f);
                    ditos.Add(f.Text + " " + texto);
                    // Setting DialogResult on a modal form ends its ShowDialog with OK, so a
                    // parameter form goes ahead with the values it already holds.
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>The rows of the dashboard item that shows the given column.</summary>
        private static DataTable Linhas(Form tela, string coluna = null)
        {
            // Takes the first visible grid bound to a DataTable, and when a column name is given,
            // only one whose table has that column, so a screen with several grids yields the grid
            // asked for.
            var grade = Todos(tela).OfType<DataGridView>().FirstOrDefault(g => g.Visible && g.DataSource is DataTable t && (coluna == null || t.Columns.Contains(coluna)));
            // On failure the message lists the dialog texts, every label on the screen and each
            // grid's column names, which shows whether the dashboard loaded and with which
            // columns.
            Assert.True(grade != null, string.Join(" | ", Ditos.Concat(Todos(tela).OfType<Label>().Select(l => l.Text))
                .Concat(Todos(tela).OfType<DataGridView>().Select(g => string.Join(",", ((DataTable)g.DataSource).Columns.Cast<DataColumn>().Select(x => x.ColumnName))))));
            return (DataTable)grade.DataSource;
        }

        /// <summary>
        /// Points the administrative program's Persistencia at the test database before anything
        /// opens, then shows the container and opens FrmPrincipal inside it as an MDI child.
        /// </summary>
        private static Form AbrirPrincipal(Form mdi)
        {
            global::TelaPrincipal.Persistencia.Conexao.StringConexao = StringConexao;
            mdi.Show();
            return Extension.AbrirFormulario(typeof(FrmPrincipal), ModoAberturaFormulario.MDI, mdi);
        }

        /// <summary>A store, a line, a product with its cost and a pricing group of its own.</summary>
        private static (int loja, int linha, long produto, int precificacao) Cadastro()
        {
            // A single code from 100000 up to 899999999 serves as the store, line, pricing and
            // product code, so each lookup can filter by it.
            int cod = Sorteio.Next(100000, 900000000);
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p0, @p1)", cod, "LOJA " + cod);
            Sql("INSERT INTO DETNEW..ProdLinha (CodLinha, Descricao) VALUES (@p0, @p1)", cod, "LINHA " + cod);
            Sql("INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao) VALUES (@p0, @p1)", cod, "PREC " + cod);
            // The product is tied to the new line, and its code is passed as a long, the type the
            // tuple returns.
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodLinha) VALUES (@p0, @p1, @p2)", (long)cod, "PRODUTO " + cod, cod);
            // Cost 40 and maximum price 100 at the store are the figures the totals are built
            // from; 3 units cost 120 and have a maximum price total of 300.
            Sql("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto, PrecoMaximo) VALUES (@p0, @p1, 40, 100)", cod, (long)cod);
            // The same code fills all four fields of the tuple.
            return (cod, cod, cod, cod);
        }

        /// <summary>
        /// Writes a one-line finished receipt dated a day back, which falls inside the
        /// yesterday-to-today ranges the panels are queried with.
        /// </summary>
        private static void Venda(int loja, int cupom, long produto, int precificacao, double quantidade, double total, double precoCad, int vendedor = 0)
        {
            // The discount is the list price times the quantity, less the amount paid: 2 units at
            // 100 sold for 180 give 20, and a sale at list price gives 0.
            Sql("INSERT INTO caixa..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, PrecoCad_cf, Desconto_cf, CodPrecificacao_cf, NroVendedor_cf) " +
                "VALUES (@p0, @p1, 1, @p2, 'F', @p3, @p4, @p5, @p6, @p7, @p8, @p9)", loja, cupom, DateTime.Now.AddDays(-1), produto, quantidade, total, precoCad, precoCad * quantidade - total, precificacao, vendedor);
        }

        [Fact]
        public void The_sales_by_line_tile_sums_the_quantity_sale_cost_and_profit_of_the_line()
        {
            var c = Cadastro();
            // Two receipts for the line: 2 units for 180 and 1 unit for 100.
            Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100);
            Venda(c.loja, 2, c.produto, c.precificacao, 1, 100, 100);
            using (var mdi = new Mdi())
            {
                var principal = AbrirPrincipal(mdi);
                Clicar(principal, "ANÁLISE DE VENDAS");
                // Tiles open their screens as MDI children, and Single fails if the click opened
                // none or more than one.
                var vendas = mdi.MdiChildren.OfType<FrmVendas>().Single();
                // The sales screen must have taken over the connection string given to
                // Persistencia.
                Assert.Equal(StringConexao, FrmVendas.conexao);
                // Confirmar wraps only the tile click, which opens the dashboard and its dialogs.
                using (Confirmar())
                    Clicar(vendas, "VENDAS\nPOR LINHA");
                // Single picks this test's line from among any rows other tests left in the same
                // period.
                var linha = Linhas(vendas).Rows.Cast<DataRow>().Single(r => (string)r["Linha"] == "LINHA " + c.linha);
                // Quantity 2 + 1 = 3, and sale 180 + 100 = 280.
                Assert.Equal(3m, linha["Quantidade"]);
                Assert.Equal(280m, linha["TotalVenda"]);
                // Cost 3 × 40 = 120, and profit 280 − 120 = 160.
                Assert.Equal(120m, linha["Custo"]);
                Assert.Equal(160m, linha["Lucro"]);
            }
        }

        [Fact]
        public void The_commission_pays_the_percent_of_the_first_discount_band_that_reaches_the_sale_discount()
        {
            var c = Cadastro();
            // The new pricing gets two bands: band 5 pays 3% and band 10 pays 1%.
            Sql("INSERT INTO DETNEW..ProdPrecificacaoFaixaCom (CodPrecificacao, Faixa, Comissao) VALUES (@p0, 5, 3)", c.precificacao);
            Sql("INSERT INTO DETNEW..ProdPrecificacaoFaixaCom (CodPrecificacao, Faixa, Comissao) VALUES (@p0, 10, 1)", c.precificacao);
            Venda(c.loja, 1, c.produto, c.precificacao, 1, 100, 100);   // no discount: band 5, 3%
            Venda(c.loja, 2, c.produto, c.precificacao, 1, 92, 100);    // 8% off: band 10, 1%
            using (var mdi = new Mdi())
            {
                var principal = AbrirPrincipal(mdi);
                Clicar(principal, "COMISSÃO POR PRECIFICAÇÃO");
                // The commission tile opens an options screen, and its analytic button loads the
                // dashboard.
                var opcoes = mdi.MdiChildren.OfType<FrmComissaoOpcoes>().Single();
                using (Confirmar())
                    Clicar(opcoes, "ANALÍTICO");
                // Rows are keyed by band, so each sale's commission is read by the band it fell
                // into; ToDictionary throws if this pricing yields two rows for one band.
                var linhas = Linhas(opcoes).Rows.Cast<DataRow>().Where(r => (string)r["DescricaoPrecificacao"] == "PREC " + c.precificacao)
                    .ToDictionary(r => Convert.ToDecimal(r["Faixa"]), r => (decimal)r["ValorComissao"]);
                // 3% of 100 is 3.00 and 1% of 92 is 0.92, compared after rounding to two places.
                Assert.Equal(3.00m, Math.Round(linhas[5m], 2));
                Assert.Equal(0.92m, Math.Round(linhas[10m], 2));
            }
        }

        [Fact]
        public void The_stock_by_line_tile_sums_the_lots_on_hand_and_their_cost()
        {
            var c = Cadastro();
            // ProdLoja ties the product to the store with class A and a demand of 2.
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Classe, Demanda) VALUES (@p0, @p1, 'A', 2)", c.produto, c.loja);
            // Two lots, of 3 and 2 units.
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, 'L1', 3)", c.produto, c.loja);
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, 'L2', 2)", c.produto, c.loja);
            using (var mdi = new Mdi())
            {
                var principal = AbrirPrincipal(mdi);
                Clicar(principal, "ANÁLISE DE ESTOQUE");
                var estoque = mdi.MdiChildren.OfType<FrmRelatorios>().Single();
                // The stock tile is clicked without Confirmar.
                Clicar(estoque, "ESTOQUE\nPOR LINHA");
                var linha = Linhas(estoque).Rows.Cast<DataRow>().Single(r => (string)r["Linha"] == "LINHA " + c.linha);
                // 3 + 2 = 5 units on hand, at a cost of 40 each: 5 × 40 = 200.
                Assert.Equal(5m, linha["Estoque"]);
                Assert.Equal(200m, linha["TotalCusto"]);
            }
        }
    
        /// <summary>
        /// Reads a named property through TypeDescriptor, which covers both plain row objects and
        /// DataRowView columns; for an unknown name the indexer gives null and GetValue throws.
        /// </summary>
        private static object Valor(object linha, string campo) => System.ComponentModel.TypeDescriptor.GetProperties(linha)[campo].GetValue(linha);

        /// <summary>
        /// Returns the first control of type T with the given name anywhere in the tree; First
        /// throws if there is none.
        /// </summary>
        private static T Achar<T>(Control tela, string nome) where T : Control => Todos(tela).OfType<T>().First(c => c.Name == nome);

        /// <summary>
        /// A return: a pre-sale with status D dated a day back, and one product line with its
        /// quantity and net price.
        /// </summary>
        private static void Devolucao(int loja, int numero, long produto, int quantidade, decimal preco)
        {
            Sql("INSERT INTO DETNEW..PreVenda (CodEmpresa, NumPreVenda, Data, Status) VALUES (@p0, @p1, @p2, 'D')", loja, numero, DateTime.Now.AddDays(-1));
            Sql("INSERT INTO DETNEW..PreVendaProd (CodEmpresa, NumPreVenda, CodProduto, QuantSol, PLiquido) VALUES (@p0, @p1, @p2, @p3, @p4)", loja, numero, produto, quantidade, preco);
        }

        [Fact]
        public void The_store_average_ticket_divides_the_day_sales_less_returns_by_the_receipts()
        {
            // The panel runs under pt-BR, and the previous culture is restored in finally even
            // when an assertion fails.
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                var c = Cadastro();
                Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100);
                Venda(c.loja, 2, c.produto, c.precificacao, 1, 100, 100);
                // One unit is returned at 40.
                Devolucao(c.loja, 1, c.produto, 1, 40);
                var ditos = new System.Collections.Generic.List<string>();
                using (var mdi = new Mdi())
                using (Confirmar(ditos))
                {
                    var principal = AbrirPrincipal(mdi);
                    Clicar(principal, "ANÁLISE DE VENDAS");
                    var vendas = mdi.MdiChildren.OfType<FrmVendas>().Single();
                    Clicar(vendas, "TICKET MÉDIO LOJA");
                    var uc = Todos(vendas).OfType<UcTicketMedioLoja>().Single();
                    var lojas = Achar<CheckedListBoxControl>(uc, "ListBoxLojas");
                    // Store items display as the code, a comma and the store name, so the seeded
                    // store is found by that text; -1 means it is not listed.
                    int i = lojas.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(c.loja + ", LOJA " + c.loja);
                    lojas.SetItemChecked(i, true);
                    // The store is both checked and selected.
                    lojas.SelectedIndex = i;
                    Achar<DateEdit>(uc, "DtInicialConsulta").EditValue = DateTime.Today.AddDays(-1);
                    Achar<DateEdit>(uc, "DtFinalConsulta").EditValue = DateTime.Today;
                    Achar<Button>(uc, "BtnConsultar").PerformClick();
                    // The grid's source is a list of row objects, read through Valor.
                    var linhas = ((System.Collections.IList)Achar<DevExpress.XtraGrid.GridControl>(uc, "GridResultados").DataSource).Cast<object>().ToList();
                    Assert.True(linhas.Count == 1, string.Join(" | ", ditos));
                    var linha = linhas[0];
                    // Two receipts; 180 + 100 − 40 returned = 240, and 240 / 2 = 120.
                    Assert.Equal(2L, Valor(linha, "Atendimentos"));
                    Assert.Equal(240d, Valor(linha, "TotalVenda"));
                    Assert.Equal(120d, Valor(linha, "ValorTicketMedio"));
                    }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
    
        /// <summary>Opens the sales screen's panel tile and returns the panel docked in it.</summary>
        private static T Painel<T>(Form mdi, string tile) where T : Control
        {
            // Opens the main form in the given container, then the sales screen, then the tile,
            // and returns the single panel of type T on the sales screen; if it is missing, the
            // failure text lists the dialogs answered so far.
            Clicar(AbrirPrincipal(mdi), "ANÁLISE DE VENDAS");
            var vendas = mdi.MdiChildren.OfType<FrmVendas>().Single();
            Clicar(vendas, tile);
            var painel = Todos(vendas).OfType<T>().SingleOrDefault();
            Assert.True(painel != null, string.Join(" | ", Ditos));
            return painel;
        }

        /// <summary>
        /// Checks the first item the predicate accepts, and the caller casts the items to the
        /// list's model type.
        /// </summary>
        private static void Marcar(CheckedListBoxControl lista, Func<object, bool> qual)
        {
            var itens = lista.Items.Cast<object>().ToList();
            lista.SetItemChecked(itens.FindIndex(i => qual(i)), true);
        }

        private static System.Collections.Generic.List<object> Resultado(Control painel, string grade)
        {
            var fonte = Achar<DevExpress.XtraGrid.GridControl>(painel, grade).DataSource;
            // A DataTable is read through its DefaultView, so callers get DataRowView items; any
            // other source is enumerated as it is, and a missing source gives an empty list.
            var linhas = fonte is DataTable tabela ? tabela.DefaultView : (System.Collections.IEnumerable)fonte;
            return linhas == null ? new System.Collections.Generic.List<object>() : linhas.Cast<object>().ToList();
        }

        [Fact]
        public void The_seller_average_ticket_gives_the_seller_receipts_sales_and_profit()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                var c = Cadastro();
                // The seller's code equals the store code, and both sales below are booked to it.
                Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (@p0, @p1, 'ANA', 0)", c.loja, c.loja);
                Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100, c.loja);
                Venda(c.loja, 2, c.produto, c.precificacao, 1, 100, 100, c.loja);
                var ditos = new System.Collections.Generic.List<string>();
                using (var mdi = new Mdi())
                using (Confirmar(ditos))
                {
                    var uc = Painel<UcTicketMedioVendedor>(mdi, "TICKET MÉDIO VENDEDOR");
                    Achar<LookUpEdit>(uc, "lupLojas").EditValue = (long)c.loja;
                    Achar<LookUpEdit>(uc, "luVendedor").EditValue = c.loja;
                    Achar<DateEdit>(uc, "dtInicialConsulta").EditValue = DateTime.Today.AddDays(-1);
                    Achar<DateEdit>(uc, "dtFinalConsulta").EditValue = DateTime.Today;
                    Achar<Button>(uc, "btnConsultar").PerformClick();
                    var linhas = Resultado(uc, "GridResultados");
                    Assert.True(linhas.Count == 1, string.Join(" | ", ditos));
                    Assert.Equal("ANA", Valor(linhas[0], "NomeVendedor"));
                    Assert.Equal(2L, Valor(linhas[0], "Atendimentos"));
                    // Ticket 280 / 2 = 140, and profit 280 − 3 × 40 = 160.
                    Assert.Equal(140d, Valor(linhas[0], "TicketMedio"));
                    Assert.Equal(160d, Valor(linhas[0], "Rentabilidade"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void Products_without_sales_lists_the_stocked_products_of_the_line_that_did_not_sell()
        {
            Tests.EvveTia.BancoEvveTia.Ligar();
            var c = Cadastro();
            // A second product, one code above the sold one, in the same line.
            long parado = c.produto + 1;
            // The sold product is made active with a registration date a year back, the same as
            // the second product gets below.
            Sql("UPDATE DETNEW..Produto SET Status = 'A', DataCadastro = @p1 WHERE CodProduto = @p0", c.produto, DateTime.Today.AddYears(-1));
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodLinha, Status, DataCadastro) VALUES (@p0, 'PARADO', @p1, 'A', @p2)", parado, c.linha, DateTime.Today.AddYears(-1));
            foreach (var produto in new[] { c.produto, parado })
            {
                // Each product gets 4 units at the store and a ProdLoja row.
                Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, 'L1', 4)", produto, c.loja);
                Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa) VALUES (@p0, @p1)", produto, c.loja);
            }
            // Only the unsold product gets a cost here, 10 per unit.
            Sql("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto, PrecoVenda) VALUES (@p0, @p1, 10, 20)", c.loja, parado);
            // Only the first product sells.
            Venda(c.loja, 1, c.produto, c.precificacao, 1, 100, 100);
            var linhas = ProdutosSemVenda(c.linha, c.loja);
            Assert.True(linhas.Count == 1, string.Join(" | ", Ditos));
            Assert.Equal(parado, Convert.ToInt64(linhas[0]["CodProduto"]));
            // 4 units at a cost of 10 give 40.
            Assert.Equal(40m, Convert.ToDecimal(linhas[0]["TotCusto"]));
        }
    
        [Fact]
        public void Products_without_sales_lists_a_product_at_the_checked_store_where_it_did_not_sell()
        {
            Tests.EvveTia.BancoEvveTia.Ligar();
            var c = Cadastro();
            // A second Cadastro supplies another store; its own line and product are not used.
            int outra = Cadastro().loja;
            Sql("UPDATE DETNEW..Produto SET Status = 'A', DataCadastro = @p1 WHERE CodProduto = @p0", c.produto, DateTime.Today.AddYears(-1));
            // The product is stocked and priced only at the second store, and it sells only at the
            // first.
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, 'L1', 4)", c.produto, outra);
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa) VALUES (@p0, @p1)", c.produto, outra);
            Sql("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto, PrecoVenda) VALUES (@p0, @p1, 10, 20)", outra, c.produto);
            Venda(c.loja, 1, c.produto, c.precificacao, 1, 100, 100);
            // Both stores are checked, and the single expected row is for the second store, where
            // the product did not sell.
            var linhas = ProdutosSemVenda(c.linha, c.loja, outra);
            Assert.True(linhas.Count == 1, string.Join(" | ", Ditos));
            Assert.Equal(outra, Convert.ToInt32(linhas[0]["CodEmpresa"]));
            Assert.Equal(c.produto, Convert.ToInt64(linhas[0]["CodProduto"]));
        }

        [Fact]
        public void Products_without_sales_groups_the_first_query_by_store_and_then_by_line()
        {
            Tests.EvveTia.BancoEvveTia.Ligar();
            var c = Cadastro();
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                var uc = Painel<UcProdutosSemVenda>(mdi, "PRODUTOS SEM VENDA");
                Marcar(Achar<CheckedListBoxControl>(uc, "checkListEmpresas"), i => ((global::TelaPrincipal.Modelos.EmpresaLinha)i).CodEmpresa == c.loja);
                Marcar(Achar<CheckedListBoxControl>(uc, "checkListLinhas"), i => ((global::TelaPrincipal.Modelos.Linha)i).CodLinha == c.linha);
                Achar<Button>(uc, "btnConsultar").PerformClick();
                var grade = Achar<DevExpress.XtraGrid.GridControl>(uc, "dgcProdutos").MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Grouped columns have a GroupIndex of 0 or more and ungrouped ones -1, so
                // ordering by it must give the store first and the line second.
                Assert.Equal(new[] { "CodEmpresa", "CodLinha" }, grade.Columns.Where(g => g.GroupIndex >= 0).OrderBy(g => g.GroupIndex).Select(g => g.FieldName));
            }
        }

        /// <summary>The products without sales panel's rows for the checked stores and line, over 30 days.</summary>
        private static System.Collections.Generic.List<DataRowView> ProdutosSemVenda(int linha, params int[] lojas)
        {
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                var uc = Painel<UcProdutosSemVenda>(mdi, "PRODUTOS SEM VENDA");
                // Each store is checked in turn in the same list.
                foreach (var loja in lojas)
                    Marcar(Achar<CheckedListBoxControl>(uc, "checkListEmpresas"), i => ((global::TelaPrincipal.Modelos.EmpresaLinha)i).CodEmpresa == loja);
                Marcar(Achar<CheckedListBoxControl>(uc, "checkListLinhas"), i => ((global::TelaPrincipal.Modelos.Linha)i).CodLinha == linha);
                // A 30-day window.
                Achar<SpinEdit>(uc, "seQtdDias").EditValue = 30;
                Achar<Button>(uc, "btnConsultar").PerformClick();
                // The rows are copied into a list before the using blocks close the screens.
                return Resultado(uc, "dgcProdutos").Cast<DataRowView>().ToList();
            }
        }

        [Fact]
        public void The_gross_margin_dashboard_gives_each_line_its_sale_cost_maximum_price_profit_margin_and_discount()
        {
            var c = Cadastro();
            Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100);
            Venda(c.loja, 2, c.produto, c.precificacao, 1, 100, 100);
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                Clicar(AbrirPrincipal(mdi), "ANÁLISE DE VENDAS");
                var vendas = mdi.MdiChildren.OfType<FrmVendas>().Single();
                Clicar(vendas, "ANÁL. DE VENDAS x MARGEM BRUTA");
                var linha = Linhas(vendas, "Lucro").Rows.Cast<DataRow>().Single(r => (string)r["Linha"] == "LINHA " + c.linha);
                // A sale of 280, with the answered dialogs as the failure text.
                Assert.True(280m == (decimal)linha["Total Venda (R$)"], string.Join(" | ", Ditos));
                Assert.Equal(120m, linha["C.M.V. (R$)"]);
                // The maximum price total is 3 × 100 = 300.
                Assert.Equal(300m, linha["P.M.C. (R$)"]);
                Assert.Equal(160m, linha["Lucro"]);
                // the calculated fields at summary level: (280 - 120) / 280 and (300 - 280) / 300
                Assert.Equal(0.5714m, Math.Round((decimal)linha["Margem Bruta (%)"], 4));
                Assert.Equal(0.0667m, Math.Round((decimal)linha["Desconto Total (%)"], 4));
            }
        }

        [Fact]
        public void The_commission_by_group_dashboard_sums_the_commission_of_the_seller_group()
        {
            var c = Cadastro();
            Sql("INSERT INTO DETNEW..GrupoComissao (CodGrupoComissao, Descricao) VALUES (@p0, @p1)", c.loja, "GRUPO " + c.loja);
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, CodGrupoComissao) VALUES (@p0, @p0, 'BIA', @p0)", c.loja);
            // A single band, 10, paying 2%.
            Sql("INSERT INTO DETNEW..ProdPrecificacaoFaixaCom (CodPrecificacao, Faixa, Comissao) VALUES (@p0, 10, 2)", c.precificacao);
            Venda(c.loja, 1, c.produto, c.precificacao, 1, 100, 100, c.loja);
            // 2 units at 100 sold for 190 is a 5% discount, and the first sale has none, so both
            // fall into band 10.
            Venda(c.loja, 2, c.produto, c.precificacao, 2, 190, 100, c.loja);
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                Clicar(AbrirPrincipal(mdi), "COMISSÃO POR GRUPO");
                var opcoes = mdi.MdiChildren.OfType<FrmComissaoOpcoes>().Single();
                Clicar(opcoes, "ANALÍTICO");
                Assert.Equal("COMISSÃO POR GRUPO", opcoes.Text);
                var linhas = Linhas(opcoes, "Comissao").Rows.Cast<DataRow>().Where(r => (string)r["DescricaoGrupoComissao"] == "GRUPO " + c.loja).ToList();
                Assert.True(linhas.Count > 0, string.Join(" | ", Ditos));
                // 2% of 100 plus 2% of 190 is 2.00 + 3.80 = 5.80, summed over all of the group's
                // rows.
                Assert.Equal(5.80m, Math.Round(linhas.Sum(r => (decimal)r["Comissao"]), 2));
            }
        }

        [Fact]
        public void The_purchases_dashboard_ranks_the_store_products_by_quantity_bought()
        {
            var c = Cadastro();
            long outro = c.produto + 1;
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodLinha) VALUES (@p0, @p1, @p2)", outro, "OUTRO " + c.loja, c.linha);
            // One entry invoice, dated now, with two items.
            Sql("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, DataLanc) VALUES (@p0, 1, 1, @p1)", c.loja, DateTime.Now);
            Sql("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, SeqItem, CodProduto, Quantidade, TotalItem) VALUES (@p0, 1, 1, 1, @p1, 3, 30)", c.loja, c.produto);
            // 10 units of the other product against 3 of the seeded one, so the other product must
            // rank first.
            Sql("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, SeqItem, CodProduto, Quantidade, TotalItem) VALUES (@p0, 1, 1, 2, @p1, 10, 50)", c.loja, outro);
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                Clicar(AbrirPrincipal(mdi), "TOP 20 PRODUTOS COMPRADOS");
                // This tile's screen is found by its caption.
                var tela = mdi.MdiChildren.Single(f => f.Text == "TOP 20 PRODUTOS COMPRADOS");
                var linhas = Linhas(tela, "Posição").Rows.Cast<DataRow>().ToList();
                Assert.True(linhas.Count > 0, string.Join(" | ", Ditos));
                // Positions are compared as text.
                Assert.Equal("1", linhas.Single(r => (string)r["Produto"] == "OUTRO " + c.loja)["Posição"]);
                Assert.Equal("2", linhas.Single(r => (string)r["Produto"] == "PRODUTO " + c.loja)["Posição"]);
            }
        }
    
        [Fact]
        public void Sales_by_weekday_sums_the_store_receipts_of_each_day_by_the_time_they_were_paid()
        {
            Tests.EvveTia.BancoEvveTia.Ligar();
            var c = Cadastro();
            // Paid at 10 o'clock on the previous day.
            var pago = DateTime.Today.AddDays(-1).AddHours(10);
            foreach (var (cupom, total) in new[] { (1, 180d), (2, 100d) })
            {
                // Each receipt gets a payment row with the same ECF, number, store and time, and
                // the same value.
                Sql("INSERT INTO caixa..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, NroEcf_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf) VALUES (@p0, @p1, 1, 'E1', @p2, 'F', @p3, 1, @p4)",
                    c.loja, cupom, pago, c.produto, total);
                Sql("INSERT INTO caixa..CupomFormaPagto (NroEcf_cfp, NroCupom_cfp, CodEmpresa_cfp, DataHora_cfp, Valor_cfp) VALUES ('E1', @p0, @p1, @p2, @p3)", cupom, c.loja, pago, total);
            }
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                var uc = Painel<UcVendaPorDiaSeman>(mdi, "VENDA POR DIA DA SEMANA");
                Achar<LookUpEdit>(uc, "lupLojas").EditValue = (long)c.loja;
                // The day list counts from 1 for Sunday, while DayOfWeek is 0 for Sunday.
                Achar<LookUpEdit>(uc, "lupDias").EditValue = (int)pago.DayOfWeek + 1;
                Achar<DateEdit>(uc, "dtInicialConsulta").EditValue = DateTime.Today.AddDays(-7);
                Achar<DateEdit>(uc, "dtFinalConsulta").EditValue = DateTime.Today;
                Achar<Button>(uc, "btnConsultar").PerformClick();
                var linhas = Resultado(uc, "dgcVendaDia").Cast<DataRowView>().ToList();
                Assert.True(linhas.Count == 1, string.Join(" | ", Ditos));
                // The expected day name is looked up with the same DayOfWeek index.
                Assert.Equal(new[] { "DOMINGO", "SEGUNDA", "TERCA", "QUARTA", "QUINTA", "SEXTA", "SABADO" }[(int)pago.DayOfWeek], linhas[0]["DIASEMANA"]);
                // 180 + 100 = 280 over 2 tickets.
                Assert.Equal(280m, Convert.ToDecimal(linhas[0]["TotalVenda"]));
                Assert.Equal(2, Convert.ToInt32(linhas[0]["QtdTicket"]));
            }
        }
    
        [Fact]
        public void Seller_follow_up_gives_each_seller_and_product_the_gross_and_net_sale_discount_and_profit()
        {
            Tests.EvveTia.BancoEvveTia.Ligar();
            var c = Cadastro();
            // ProdLoja links the product and the store to the pricing the panel is filtered by.
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao) VALUES (@p0, @p1, @p2)", c.produto, c.loja, c.precificacao);
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor) VALUES (@p0, @p0, 'CAIO')", c.loja);
            Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100, c.loja);
            Venda(c.loja, 2, c.produto, c.precificacao, 1, 100, 100, c.loja);
            var linhas = AcompanhamentoVendedor(c.loja, c.precificacao);
            Assert.True(linhas.Count == 1, string.Join(" | ", Ditos));
            Assert.Equal("CAIO", linhas[0]["Vendedor"]);
            // Gross sale at list price is 2 × 100 + 1 × 100 = 300, net 280, discount 20, and real
            // profit 280 − 120 = 160.
            Assert.Equal(300m, Convert.ToDecimal(linhas[0]["TotalBruto"]));
            Assert.Equal(280m, Convert.ToDecimal(linhas[0]["TotalLiquido"]));
            Assert.Equal(20m, Convert.ToDecimal(linhas[0]["Desconto"]));
            Assert.Equal(160m, Convert.ToDecimal(linhas[0]["LucroReal"]));
        }

        /// <summary>The seller follow-up panel's rows for the store and pricing, from yesterday to today.</summary>
        private static System.Collections.Generic.List<DataRowView> AcompanhamentoVendedor(int loja, int precificacao)
        {
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                var uc = Painel<UcAcompanhamentoVendedor>(mdi, "ACOMPANHAMENTO VENDEDOR");
                Marcar(Achar<CheckedListBoxControl>(uc, "checkListEmpresas"), i => ((global::TelaPrincipal.Modelos.EmpresaLinha)i).CodEmpresa == loja);
                // The second list is named for lines but holds pricing items here, so it is
                // checked by pricing code.
                Marcar(Achar<CheckedListBoxControl>(uc, "checkListLinhas"), i => ((global::TelaPrincipal.Modelos.Precificacao)i).CodPrecificacao == precificacao);
                Achar<DateEdit>(uc, "dtInicialConsulta").EditValue = DateTime.Today.AddDays(-1);
                Achar<DateEdit>(uc, "dtFinalConsulta").EditValue = DateTime.Today;
                Achar<Button>(uc, "btnConsultar").PerformClick();
                return Resultado(uc, "dgcAcompanhamentoVendedor").Cast<DataRowView>().ToList();
            }
        }
    
        [Fact]
        public void Seller_follow_up_reports_a_product_sold_without_list_price()
        {
            Tests.EvveTia.BancoEvveTia.Ligar();
            var c = Cadastro();
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao) VALUES (@p0, @p1, @p2)", c.produto, c.loja, c.precificacao);
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor) VALUES (@p0, @p0, 'CAIO')", c.loja);
            // With a list price of 0, Venda records a discount of 0 × 2 − 180 = −180.
            Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 0, c.loja);
            var linhas = AcompanhamentoVendedor(c.loja, c.precificacao);
            // Passes only with one row and no answered dialog containing ERRO.
            Assert.True(linhas.Count == 1 && !Ditos.Any(d => d.Contains("ERRO")), string.Join(" | ", Ditos));
            Assert.Equal(180m, Convert.ToDecimal(linhas[0]["TotalLiquido"]));
            // With no list price, a discount percent of zero is expected.
            Assert.Equal(0m, Convert.ToDecimal(linhas[0]["DescontoPercent"]));
        }

        [Fact]
        public void The_pricing_analytic_panel_reports_a_product_without_maximum_price()
        {
            Tests.EvveTia.BancoEvveTia.Ligar();
            var c = Cadastro();
            // The maximum price is set to 0 for every product of the store.
            Sql("UPDATE DETNEW..ProdPreco SET PrecoMaximo = 0 WHERE CodEmpresa = @p0", c.loja);
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao) VALUES (@p0, @p1, @p2)", c.produto, c.loja, c.precificacao);
            Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100);
            var linhas = Analitico<UcVendaPrecificacaoAnalitico>("VENDAS POR PRECIFICAÇÃO ANALÍTICO", c.loja, c.precificacao);
            // Analitico returns null when the grid has no table, hence the null-conditional count.
            Assert.True(linhas?.Count == 1, string.Join(" | ", Ditos));
            Assert.Equal(180m, Convert.ToDecimal(linhas[0]["TotalVenda"]));
        }

        /// <summary>The analytic panel's rows for the store and the checked item of its filter, from yesterday to today.</summary>
        private static System.Collections.Generic.List<DataRow> Analitico<T>(string tile, int loja, long filtro) where T : global::TelaPrincipal.DashBoard.UcConsulta
        {
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                var uc = Painel<T>(mdi, tile);
                // The filter items are KeyValuePair entries with a long key, matched on the store
                // code here and on the filter code below.
                Marcar(uc.checkedListEmpresa, i => ((System.Collections.Generic.KeyValuePair<long, string>)i).Key == loja);
                Marcar(uc.checkedListFiltro, i => ((System.Collections.Generic.KeyValuePair<long, string>)i).Key == filtro);
                uc.dtInicial.EditValue = DateTime.Today.AddDays(-1);
                uc.dtFinal.EditValue = DateTime.Today;
                uc.btnConsultar.PerformClick();
                // Gives null rather than an empty list when the grid has no DataTable.
                return ((DataTable)uc.gridControl.DataSource)?.Rows.Cast<DataRow>().ToList();
            }
        }

        [Fact]
        public void The_line_analytic_panel_gives_each_product_of_the_checked_line_its_sale_discount_and_share()
        {
            Tests.EvveTia.BancoEvveTia.Ligar();
            var c = Cadastro();
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao) VALUES (@p0, @p1, @p2)", c.produto, c.loja, c.precificacao);
            Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100);
            Venda(c.loja, 2, c.produto, c.precificacao, 1, 100, 100);
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                // The filter is the line code.
                var linhas = Analitico<UcVendaLinhaAnalitico>("VENDAS POR LINHA ANALÍTICO", c.loja, c.linha);
                Assert.True(linhas?.Count == 1, string.Join(" | ", Ditos));
                Assert.Equal(280m, Convert.ToDecimal(linhas[0]["TotalVenda"]));
                Assert.Equal(20m, Convert.ToDecimal(linhas[0]["DescontoReal"]));
                // The line's only product carries the whole line sale, so its share rounds to 100.
                Assert.Equal(100m, Math.Round(Convert.ToDecimal(linhas[0]["Participacao"]), 2));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
    
        [Fact]
        public void The_reallocation_tile_sets_up_its_procedure_and_refills_the_six_months_sales_table()
        {
            var c = Cadastro();
            Venda(c.loja, 1, c.produto, c.precificacao, 2, 180, 100);
            using (var mdi = new Mdi())
            using (Confirmar())
            {
                Clicar(AbrirPrincipal(mdi), "ANÁLISE DE ESTOQUE");
                var estoque = mdi.MdiChildren.OfType<FrmRelatorios>().Single();
                Clicar(estoque, "REMANEJAMENTO DE ESTOQUE");
                Assert.True(Todos(estoque).OfType<UcRemanejamentoEstoque>().Count() == 1, string.Join(" | ", Ditos));
                // After the tile opens, the procedure must exist in the database Persistencia
                // points at.
                var procedure = global::TelaPrincipal.Persistencia.Conexao.ExecutarConsulta(CommandType.Text, "SELECT name FROM sys.procedures WHERE name = 'RemanejamentoEstoque'");
                Assert.Equal(1, procedure.Rows.Count);
                // The six-month sales table must hold the store's one receipt line, for 180.
                var vendas = global::TelaPrincipal.Persistencia.Conexao.ExecutarConsulta(CommandType.Text, "SELECT Quantidade_Cf, PrecoTotal_Cf FROM caixa..TMPcupomfiscalSAG WHERE CodEmpresa_cf = " + c.loja);
                // Assert.Single fails unless exactly one row came back.
                Assert.Equal(180m, Convert.ToDecimal(Assert.Single(vendas.Rows.Cast<DataRow>())["PrecoTotal_Cf"]));
            }
        }

        [Fact]
        public void The_reallocation_offers_the_origin_surplus_at_its_cost_to_the_typed_destination_that_needs_it()
        {
            var c = Cadastro();
            foreach (var loja in new[] { 87, 88 })
            {
                // The delete before the insert makes stores 87 and 88 exist in SoldarenNew with
                // known names on every run.
                Sql("DELETE FROM SoldarenNew..EmpresaNf WHERE CodEmpresa = @p0; INSERT INTO SoldarenNew..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p0, @p1)", loja, "LOJA " + loja);
                // The product is listed as class A at both stores.
                Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Classe) VALUES (@p0, @p1, 'A')", c.produto, loja);
            }
            Sql("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto) VALUES (87, @p0, 40)", c.produto);
            // 10 units at store 87 and 1 at store 88.
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, 87, '', 10), (@p0, 88, '', 1)", c.produto);
            // Revision days of 30, 60 and 90 for the line, under the store number
            // Geral.NumeroLoja.
            Sql("INSERT INTO DETNEW..ProdLinhaSoldaren (CodEmpresa, CodLinha, RevisaoA, RevisaoB, RevisaoC) VALUES (@p0, @p1, 30, 60, 90)", global::EvveTia.Classes.Geral.Geral.NumeroLoja, c.linha);
            // The receipt number is the test's code; 2 units sell at 87 and 5 at 88.
            Venda(87, c.loja, c.produto, c.precificacao, 2, 200, 100);
            Venda(88, c.loja, c.produto, c.precificacao, 5, 500, 100);
            using (var mdi = new Mdi())
            using (var confirmar = Confirmar())
            {
                Clicar(AbrirPrincipal(mdi), "ANÁLISE DE ESTOQUE");
                // The administrative program connects to soldarenNEW, where the tile creates the split function the procedure calls.
                global::TelaPrincipal.Persistencia.Conexao.StringConexao = new SqlConnectionStringBuilder(StringConexao) { InitialCatalog = "SoldarenNew" }.ConnectionString;
                Clicar(mdi.MdiChildren.OfType<FrmRelatorios>().Single(), "REMANEJAMENTO DE ESTOQUE");
                var uc = Todos(mdi.MdiChildren.OfType<FrmRelatorios>().Single()).OfType<UcRemanejamentoEstoque>().Single();
                // Store 87 is the origin.
                Achar<LookUpEdit>(uc, "luEmpresa").EditValue = 87;
                Marcar(Achar<CheckedListBoxControl>(uc, "checkedListLinha"), i => ((global::TelaPrincipal.Modelos.Linha)i).CodLinha == c.linha);
                Marcar(Achar<CheckedListBoxControl>(uc, "checkedListEmpresa"), i => ((global::TelaPrincipal.Modelos.EmpresaLinha)i).CodEmpresa == 87); // the origin too
                Marcar(Achar<CheckedListBoxControl>(uc, "checkedListEmpresa"), i => ((global::TelaPrincipal.Modelos.EmpresaLinha)i).CodEmpresa == 88);
                // The destination order is typed as the store code followed by a comma.
                Achar<TextBox>(uc, "txt_OrdemDest").Text = "88,";
                // Each of the six curve fields is set to 30.
                foreach (var curva in new[] { "tECurva_O_A", "tECurva_O_B", "tECurva_O_C", "tECurva_D_A", "tECurva_D_B", "tECurva_D_C" })
                    Achar<TextEdit>(uc, curva).Text = "30";
                Achar<Button>(uc, "BtnGerar").PerformClick();
                var linha = Resultado(uc, "gridRemanejamento").Cast<DataRowView>().Single(r => Convert.ToInt64(r["Cód. Produto"]) == c.produto);
                // The origin's cost of 40, an excess of 8, and 4 offered to store 88; the origin
                // gets no column even though it is checked.
                Assert.Equal(40m, Convert.ToDecimal(linha["Preço Custo"]));
                Assert.Equal(8, Convert.ToInt32(linha["Excesso"]));
                Assert.Equal(4, Convert.ToInt32(linha["L88"]));
                Assert.False(linha.Row.Table.Columns.Contains("L87"));

                // the row sent: the request goes from the origin to the destination column's store
                var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Achar<DevExpress.XtraGrid.GridControl>(uc, "gridRemanejamento").MainView;
                // Selects the checked row in the grid view, which the transfer button then sends.
                vista.SelectRow(Resultado(uc, "gridRemanejamento").IndexOf(linha));
                // The confirming timer is stopped so its ticks cannot close the transfer form with
                // OK before the send button is clicked.
                confirmar.Stop();
                // This timer fires its action once: when a visible transfer form exists, the timer
                // disposes itself, restarts confirming for the dialogs that sending may open, and
                // clicks send.
                var enviar = new System.Windows.Forms.Timer { Interval = 50 };
                enviar.Tick += (s, e) =>
                {
                    var transf = Application.OpenForms.OfType<global::TelaPrincipal.Forms.FrmTransf>().FirstOrDefault(f => f.Visible);
                    if (transf == null) return;
                    enviar.Dispose();
                    confirmar.Start();
                    transf.btnEnviar.PerformClick();
                };
                enviar.Start();
                // The transfer click opens the transfer form while the timer waits for it.
                Achar<SimpleButton>(uc, "btnTransferir").PerformClick();
                var pedido = global::TelaPrincipal.Persistencia.Conexao.ExecutarConsulta(CommandType.Text, "SELECT CodLojaOrigem, CodLojaDestino, Qtde FROM DETNEW..TransfSolicitacao WHERE CodProduto = " + c.produto);
                // A single request is expected, from 87 to 88, for 4 units.
                Assert.Equal("87/88/4", string.Join("/", Assert.Single(pedido.Rows.Cast<DataRow>()).ItemArray));
            }
        }
    }
}
