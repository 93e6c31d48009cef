/*
 * Tests for the offers screen ProdutosFarmaciasApp, driven through reflection on its private
 * fields and click handlers, against the marketplace service on port 8101 and the stores'
 * database. Preparar writes the marketplace settings into DetNew..ConfigGeral and seeds products
 * with price, stock and pricing rows in SoldarenNew. NaTela then opens the screen for store 71 in
 * pt-BR, loads the list and keeps closing modal boxes on a timer. Enviar and EnviarOfertas tick
 * rows and wait on the screen's send task while pumping messages. Each test checks the outcome in
 * DetNew..OfertasFarmaciasApp, in the grid on screen and in the service's /offers list.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using ApiFarmaciasApp.Forms;
using DalviZa;
using DalviZa.Db;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Tests.DalviZa;
using Xunit;

namespace Tests.ApiFarmaciasApp
{
    /// <summary>
    /// One fixture instance serves every test of the class. Its port must match the address that
    /// Preparar stores under W_MODO_FARMACIAS_APP and the /offers URLs that the tests download.
    /// </summary>
    public class FarmaciasAppFixture : StandIn
    {
        public FarmaciasAppFixture() : base("FarmaciasApp", 8101) { }
    }

    /// <summary>
    /// The offers screen against the marketplace's stand-in (W_MODO_FARMACIAS_APP points at it) and
    /// the SQL Server stand-in, for store 71's products in SoldarenNew.
    /// </summary>
    public class OfertasFarmaciasAppTests : IClassFixture<FarmaciasAppFixture>
    {
        /// <summary>
        /// Used as CodEmpresa in the seeded price, stock and store rows, and as the screen's store
        /// number in NaTela. The codes 71 for the line and the pricing in Preparar are separate
        /// literals.
        /// </summary>
        const int Loja = 71;
        /// <summary>
        /// Lets reflection reach the private instance fields and handlers of the screen, and the
        /// protected methods of WinForms controls.
        /// </summary>
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        static void Executar(string sql, params object[] valores)
        {
            var comando = DbHelper.CriarComando(sql);
            for (int i = 0; i < valores.Length; i++) comando.AddParametros("@p" + i, valores[i]);
            Banco.Db().ExecuteNonQuery(comando);
        }

        /// <summary>
        /// Each setting is deleted and then inserted, so reruns leave one row per key. The line and
        /// pricing rows are added only when missing, but product rows are plain INSERTs, so each
        /// test passes its own codes. Every product gets cost 8, factory 10, sale 12.5 and maximum
        /// 15, with 4 units in an empty lot, under pricing 71.
        /// </summary>
        static void Preparar(params (long codigo, string barras)[] produtos)
        {
            foreach (var (chave, valor) in new[] { ("W_CLIENTE_ID_FARMACIAS_APP", "cliente"), ("W_CLIENTE_SECRET_FARMACIAS_APP", "segredo"), ("W_MODO_FARMACIAS_APP", "http://127.0.0.1:8101/"), ("W_CNPJ_FARMACIAS_APP", "12345678000195") })
            {
                Executar("DELETE FROM DetNew..ConfigGeral WHERE Chave_Cfg = @p0", chave);
                Executar("INSERT INTO DetNew..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES (@p0, @p1)", chave, valor);
            }
            Executar("IF NOT EXISTS (SELECT 1 FROM SoldarenNew..ProdLinha WHERE CodLinha = @p0) INSERT INTO SoldarenNew..ProdLinha (CodLinha, Descricao) VALUES (@p0, @p1)", 71, "GENERICOS");
            Executar("IF NOT EXISTS (SELECT 1 FROM SoldarenNew..ProdPrecificacao WHERE CodPrecificacao = @p0) INSERT INTO SoldarenNew..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao) VALUES (@p0, @p1)", 71, "BALCAO");
            foreach (var (codigo, barras) in produtos)
            {
                Executar("INSERT INTO SoldarenNew..Produto (CodProduto, DescricaoProduto, CodBarra, CodLinha, Status) VALUES (@p0, @p1, @p2, 71, 'A')", codigo, "PRODUTO " + codigo, barras);
                Executar("INSERT INTO SoldarenNew..ProdPreco (CodEmpresa, CodProduto, PrecoCusto, PrecoFabrica, PrecoVenda, PrecoMaximo) VALUES (@p0, @p1, 8, 10, 12.5, 15)", Loja, codigo);
                Executar("INSERT INTO SoldarenNew..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, '', 4)", codigo, Loja);
                Executar("INSERT INTO SoldarenNew..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao) VALUES (@p0, @p1, 71)", codigo, Loja);
            }
        }

        /// <summary>
        /// Counts every row of the product in the offers table, whatever its state, so 0 means the
        /// send recorded nothing.
        /// </summary>
        static int Registradas(long codigo)
        {
            var comando = DbHelper.CriarComando("SELECT COUNT(*) FROM DetNew..OfertasFarmaciasApp WHERE CodProduto = @p0");
            comando.AddParametros("@p0", codigo);
            return Convert.ToInt32(Banco.Db().ExecuteScalar(comando));
        }

        /// <summary>
        /// Gives the grid's row handles whose CodProduto equals the code. The result is empty when
        /// the current list leaves the product out, which is how the tests check membership with
        /// Single and Empty.
        /// </summary>
        static int[] Linhas(GridView grade, long codigo) =>
            Enumerable.Range(0, grade.RowCount).Where(h => Convert.ToInt64(grade.GetDataRow(h)["CodProduto"]) == codigo).ToArray();

        /// <summary>
        /// A field name the screen lacks makes GetField return null, which then fails at GetValue
        /// with a NullReferenceException.
        /// </summary>
        static T Campo<T>(ProdutosFarmaciasApp tela, string nome) => (T)typeof(ProdutosFarmaciasApp).GetField(nome, Privado).GetValue(tela);

        static GridView Grade(ProdutosFarmaciasApp tela) => Campo<GridView>(tela, "dgvProdutos");

        /// <summary>
        /// Calls the handler directly with a null sender, so a disabled button's handler still
        /// runs.
        /// </summary>
        static void Clicar(ProdutosFarmaciasApp tela, string botao) =>
            typeof(ProdutosFarmaciasApp).GetMethod(botao + "_Click", Privado).Invoke(tela, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Blocking with Wait would stall, because the screen's awaited continuations are posted to
        /// this thread's synchronization context; DoEvents runs them. After 60 seconds the assert
        /// fails the test.
        /// </summary>
        static void Aguardar(Task tarefa)
        {
            var limite = DateTime.Now.AddSeconds(60);
            while (!tarefa.IsCompleted && DateTime.Now < limite) Application.DoEvents();
            Assert.True(tarefa.IsCompleted);
        }

        /// <summary>Ticks the product's row in the list on screen with a click on its check box, and sends the selection.</summary>
        static void Enviar(ProdutosFarmaciasApp tela, long codigo)
        {
            var grade = Grade(tela);
            // Clears earlier selections so that only the clicked row is ticked and sent.
            grade.ClearSelection();
            grade.FocusedRowHandle = Linhas(grade, codigo).Single();
            // The grid control holds exactly one DataGridView; Single throws otherwise.
            var tabela = Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcProdutos").Controls.OfType<DataGridView>().Single();
            // Column -1 is the row header, where the check box sits. The click lands 8 pixels in
            // from its left edge, halfway down the row.
            var caixa = tabela.GetCellDisplayRectangle(-1, grade.FocusedRowHandle, false);
            // OnMouseClick is protected, so it is raised by reflection to go through the same path
            // as a user's click.
            typeof(Control).GetMethod("OnMouseClick", Privado).Invoke(tabela, new object[] { new MouseEventArgs(MouseButtons.Left, 1, caixa.X + 8, caixa.Y + caixa.Height / 2, 0) });
            EnviarOfertas(tela);
        }

        /// <summary>
        /// The private EnviarOfertas returns the send's Task, which Aguardar pumps until it
        /// completes.
        /// </summary>
        static void EnviarOfertas(ProdutosFarmaciasApp tela) => Aguardar((Task)typeof(ProdutosFarmaciasApp).GetMethod("EnviarOfertas", Privado).Invoke(tela, null));

        /// <summary>
        /// Opens the screen for store 71 with the products without offers listed, in the users'
        /// culture (the screen writes its dates in it, which the stores' server reads as d/m/y);
        /// the screen's message boxes are modal, and each is closed as soon as it shows. The body runs
        /// on the runner's thread, not in Ui.Run: the screen's awaited sends come back through the
        /// synchronization context that the module initializer made on this thread (AssemblyInfo.cs),
        /// which a wait on the UI helper's thread would never pump.
        /// </summary>
        static void NaTela(Action<ProdutosFarmaciasApp> acao)
        {
            // Static, so the store number stays set after the test ends.
            GerenciadorStatico.NumeroLoja = Loja;
            var cultura = CultureInfo.CurrentCulture;
            // Restored in finally even when the test body throws, so later tests keep the runner's
            // culture.
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                using (var tela = new ProdutosFarmaciasApp())
                using (var fecharMensagens = new Timer { Interval = 200 })
                {
                    // Every 200 ms, closes each modal form that is open. ToList copies the list
                    // first, because closing a form changes Application.OpenForms while it is
                    // being read.
                    fecharMensagens.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                    fecharMensagens.Start();
                    tela.Show();
                    // Loads the products without offers before the body runs, so the rows are
                    // there to be ticked.
                    Clicar(tela, "btnCarregar");
                    acao(tela);
                    tela.Close();
                }
            }
            finally { CultureInfo.CurrentCulture = cultura; }
        }

        [Fact]
        public void A_lot_sent_is_recorded_by_the_marketplace_and_in_the_table_and_a_refused_lot_is_not()
        {
            // 710002 carries "SEM EAN" as its barcode, which the marketplace refuses; 710001 has a
            // valid EAN.
            Preparar((710001, "7890000710001"), (710002, "SEM EAN"));
            NaTela(tela =>
            {
                // A refused lot leaves no row in the offers table.
                Enviar(tela, 710002);
                Assert.Equal(0, Registradas(710002));

                Enviar(tela, 710001);
                Assert.Equal(1, Registradas(710001));
                // A sent product leaves the list of products without offers, while the refused one
                // stays.
                Assert.Empty(Linhas(Grade(tela), 710001));
                Assert.Single(Linhas(Grade(tela), 710002));
                // The marketplace records the sale price 12.5, the 4 units in stock and the CNPJ
                // from W_CNPJ_FARMACIAS_APP.
                var oferta = JArray.Parse(new WebClient().DownloadString("http://127.0.0.1:8101/offers")).Single(o => (long)o["ean"] == 7890000710001);
                Assert.Equal(12.5, (double)oferta["price"]);
                Assert.Equal(4, (int)oferta["available"]);
                Assert.Equal("12345678000195", (string)oferta["cnpj"]);

                // The sent-offers list shows the price recorded as PrecoApp and excludes unsent
                // products; in this list the send button is disabled.
                Clicar(tela, "btnFiltarOfertasLancadas");
                Assert.Equal(12.5m, Convert.ToDecimal(Grade(tela).GetDataRow(Linhas(Grade(tela), 710001).Single())["PrecoApp"]));
                Assert.Empty(Linhas(Grade(tela), 710002));
                Assert.False(Campo<SimpleButton>(tela, "btnEnviarOfertas").Enabled);
            });
        }

        /// <summary>A markup on the cost is rounded to cents; a discount off the maximum price is not.</summary>
        [Fact]
        public void A_percentage_on_a_reference_price_is_applied_to_the_selected_rows_only()
        {
            Preparar((710004, "7890000710004"), (710005, "7890000710005"));
            NaTela(tela =>
            {
                var grade = Grade(tela);
                DataRow Linha(long codigo) => grade.GetDataRow(Linhas(grade, codigo).Single());
                void Aplicar(string coluna, string referencia, decimal porcentagem)
                {
                    grade.FocusedColumn = grade.Columns[coluna];
                    // The reference is clicked in the drop-down's row that shows it.
                    var referencias = Campo<LookUpEdit>(tela, "luePrecoReferencia");
                    referencias.ShowPopup();
                    try
                    {
                        // The LookUpEdit's private dropDown field holds a ToolStripDropDown whose
                        // first item hosts the DataGridView of references.
                        var lista = (DataGridView)((ToolStripControlHost)((ToolStripDropDown)typeof(PopupBaseEdit).GetField("dropDown", Privado).GetValue(referencias)).Items[0]).Control;
                        // Finds the row whose first cell names the reference; Single throws if no
                        // row or several rows match.
                        int linha = lista.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[0].Value, referencia)).Index;
                        typeof(DataGridView).GetMethod("OnCellClick", Privado).Invoke(lista, new object[] { new DataGridViewCellEventArgs(0, linha) });
                    }
                    finally { referencias.ClosePopup(); }
                    Campo<SpinEdit>(tela, "spinValor").EditValue = porcentagem;
                    Clicar(tela, "btnAplicar");
                }
                // Only 710004 is selected, so 710005 shows what happens to a row outside the
                // selection.
                grade.ClearSelection();
                grade.SelectRow(Linhas(grade, 710004).Single());

                // 8 × 1.12345 = 8.9876, which is rounded to cents as 8.99; the unselected 710005
                // keeps 12.5.
                Aplicar("PrecoVenda", "PrecoCusto", 12.345m);
                Assert.Equal(8.99m, Convert.ToDecimal(Linha(710004)["PrecoVenda"]));
                Assert.Equal(12.5m, Convert.ToDecimal(Linha(710005)["PrecoVenda"]));

                // 15 × (1 − 0.12345) = 13.14825, which is kept unrounded and compared to five
                // places; the unselected row's promotion price stays 0.
                Aplicar("PrecoPromocao", "PrecoMaximo", 12.345m);
                Assert.Equal(13.14825, Convert.ToDouble(Linha(710004)["PrecoPromocao"]), 5);
                Assert.Equal(0m, Convert.ToDecimal(Linha(710005)["PrecoPromocao"]));
            });
        }

        [Fact]
        public void A_resent_offer_updates_its_row_and_a_reset_clears_the_marketplace_and_the_table()
        {
            Preparar((710003, "7890000710003"));
            NaTela(tela =>
            {
                // Once sent, the offer's stock and price are what later comparisons are measured
                // against.
                Enviar(tela, 710003);
                // an offer lists among the updates only once its stock or price changed since it was sent
                Clicar(tela, "btnDiferencaEnvio");
                var grade = Grade(tela);
                Assert.Empty(Linhas(grade, 710003));
                // Stock drops from the 4 sent to 3, so the next difference list includes the
                // offer.
                Executar("UPDATE SoldarenNew..ProdEstoque SET Quantidade = 3 WHERE CodProduto = @p0 AND CodEmpresa = @p1", 710003, Loja);
                Clicar(tela, "btnDiferencaEnvio");
                // a price typed in the list ticks its row, which the next send takes
                grade.FocusedRowHandle = Linhas(grade, 710003).Single();
                grade.FocusedColumn = grade.Columns["PrecoVenda"];
                grade.ShowEditor();
                grade.ActiveEditor.EditValue = 11m;
                grade.CloseEditor();
                EnviarOfertas(tela);
                // Only a resent offer has DataAtualizacao set, so this reads the price of the
                // update, 11, and not the first send.
                var comando = DbHelper.CriarComando("SELECT PrecoApp FROM DetNew..OfertasFarmaciasApp WHERE CodProduto = @p0 AND DataAtualizacao IS NOT NULL");
                comando.AddParametros("@p0", 710003L);
                Assert.Equal(11m, Convert.ToDecimal(Banco.Db().ExecuteScalar(comando)));

                // The private ResetarOfertas also returns a Task, which is awaited by pumping
                // messages in the same way.
                Aguardar((Task)typeof(ProdutosFarmaciasApp).GetMethod("ResetarOfertas", Privado).Invoke(tela, null));
                Assert.Equal(0, Registradas(710003));
                // After the reset, the service lists no offers at all.
                Assert.Equal("[]", new WebClient().DownloadString("http://127.0.0.1:8101/offers"));
            });
        }
    }
}
