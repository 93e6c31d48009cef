/*
 * Starts the counter application's main window and checks what start-up leaves in static state:
 * web service URLs, the connection string, the store number, the replication list, the general
 * settings and a disabled ribbon. Every later test in the process reads those statics, so each
 * test that changes one saves it first and puts it back in a finally block. Other tests cover the
 * update check, opening screens by type name through the cache of open screens, and the ABC Farma
 * list. Sql writes test rows through its own connection, so it works whatever DAL.StringConnection
 * holds at that moment.
 */
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DalviZa.Db;
using DalviZa.Util;
using EvveTia.Classes.AcessoDados;
using Tests.ValdaRo;
using Xunit;
using Geral = Balcao.Geral;

namespace Tests.Balcao
{
    public class InicioTests : IClassFixture<BalcaoFixture>
    {
        /// <summary>
        /// The fixture is not kept; taking it in the constructor is what ties the class to the
        /// single BalcaoFixture that xUnit creates before the class's first test.
        /// </summary>
        public InicioTests(BalcaoFixture servicos) { }

        [Fact]
        public void The_main_window_reads_its_settings_and_the_store_connection_and_stays_locked_when_the_licence_is_refused()
        {
            string conexaoAnterior = DAL.StringConnection;
            // Emptied so the window must read the connection itself; with the old value left in
            // place, the equality check below could pass without the window reading anything.
            DAL.StringConnection = string.Empty;
            try
            {
                using (var janela = new global::Balcao.MDIPrincipal())
                {
                    janela.Show();
                    // Pumps the messages that Show leaves queued, so handlers posted for later,
                    // such as Shown, run before the checks.
                    Application.DoEvents();

                    Assert.Equal("http://127.0.0.1:8092/ws/Wspbms.asmx", Geral.ApiWsPbm.Url);
                    Assert.Equal("http://127.0.0.1:8090/Ws/WsSNGPC.asmx", Geral.WsSn.Url);
                    Assert.Equal("Data Source=127.0.0.1,1433;User ID=sa;Password=sa;Initial Catalog=soldarenNEW", DAL.StringConnection);
                    Assert.Equal(1, global::EvveTia.Classes.Geral.Geral.NumeroLoja);
                    // ribbon is a private field, so it is read by reflection; if it is renamed,
                    // GetField returns null and the GetValue call throws.
                    var ribbon = (RibbonControl)typeof(global::Balcao.MDIPrincipal).GetField("ribbon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(janela);
                    Assert.False(ribbon.Enabled);
                    Assert.True(janela.IsMdiContainer);
                    janela.Close();
                }
            }
            finally
            {
                // Restored even when an assertion throws, since later tests read the same static.
                DAL.StringConnection = conexaoAnterior;
            }
        }

        [Fact]
        public void The_start_loads_the_replication_list_and_the_general_settings_before_the_licence_check()
        {
            string conexaoAnterior = DAL.StringConnection, urlAnterior = DataBaseHelper.UrlBanco, descontoAnterior = ConfiguracaoGeral.W_DESCONTO_TOTAL;
            DAL.StringConnection = string.Empty;
            // Nulled so that the NotNull check proves this start filled the list again, rather
            // than finding a copy left by an earlier test.
            DataBaseHelper._conexoesReplicacoes = null;
            // Deleting before inserting leaves exactly one W_DESCONTO_TOTAL row, even after an
            // earlier run that stopped before its cleanup.
            Sql("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_DESCONTO_TOTAL'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_DESCONTO_TOTAL', '1')");
            try
            {
                Ui.Run(() =>
                {
                    using (var janela = new global::Balcao.MDIPrincipal())
                    {
                        janela.Show();
                        Application.DoEvents();
                        // DbHelper copies both when first used: a replicating write needs the list (the copy
                        // taken in this test process depends on the tests that ran before).
                        Assert.NotNull(DataBaseHelper._conexoesReplicacoes);
                        Assert.Equal(DAL.StringConnection, DataBaseHelper.UrlBanco);

                        // As the ribbon's code 0 opens it: the whole-sale discount is on, so the net total is editable.
                        var tela = (global::Balcao.FrmPreVenda)Geral.AbrirForm("Balcao.FrmPreVenda");
                        tela.MdiParent = janela;
                        tela.Show();
                        // txtValorLiquido is private; it is expected enabled because the row
                        // inserted above set W_DESCONTO_TOTAL to '1'.
                        Assert.True(((Control)typeof(global::Balcao.FrmPreVenda).GetField("txtValorLiquido", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela)).Enabled);
                        janela.Close();
                    }
                });
            }
            finally
            {
                Sql("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_DESCONTO_TOTAL'");
                ConfiguracaoGeral.W_DESCONTO_TOTAL = descontoAnterior;
                DAL.StringConnection = conexaoAnterior;
                DataBaseHelper.UrlBanco = urlAnterior;
            }
        }

        [Fact]
        public void The_update_check_finds_a_version_only_when_the_server_holds_one_newer_than_the_running_one()
        {
            // Runs before the first read of Geral.VersaoAtual, the baseline for every check below.
            Geral.LeArquivoIni();
            Sql("DELETE FROM HISTORICO..Atualizacao WHERE Software_Atu = 4");
            // With no update rows for software 4, the check must find nothing.
            Assert.False(DAL.Replic.VerificaAtualizacao(4, Geral.VersaoAtual));

            // Stores a version one above the running one, e.g. running 10 gives a row with 11; @p0
            // and @p1 take the arguments in order.
            Sql("INSERT INTO HISTORICO..Atualizacao (Software_Atu, Versao_Atu, Arquivo_Atu) VALUES (4, @p0, @p1)", Geral.VersaoAtual + 1, new byte[] { 0x4D, 0x5A });
            try
            {
                Assert.True(DAL.Replic.VerificaAtualizacao(4, Geral.VersaoAtual));
                int versao = 0;
                // BaixaAtualizacao returns the stored file as text and writes the row's version
                // into versao through ref.
                Assert.Equal("TVo=", DAL.Replic.BaixaAtualizacao(4, ref versao));
                Assert.Equal(Geral.VersaoAtual + 1, versao);
            }
            finally
            {
                Sql("DELETE FROM HISTORICO..Atualizacao WHERE Software_Atu = 4");
            }
        }

        [Fact]
        public void A_screen_opens_by_type_name_once_and_the_open_one_comes_back_the_second_time()
        {
            Form primeira = Geral.AbrirForm("Balcao.Restrito.FrmUsuarios");
            try
            {
                Assert.IsType<global::Balcao.Restrito.FrmUsuarios>(primeira);
                // A second request for the same name returns the instance already open, which
                // TelasAbertas keeps under the full type name.
                Assert.Same(primeira, Geral.AbrirForm("Balcao.Restrito.FrmUsuarios"));
                Assert.Same(primeira, Geral.TelasAbertas["Balcao.Restrito.FrmUsuarios"]);
                // A name that AbrirForm does not turn into a screen yields null rather than an
                // exception.
                Assert.Null(Geral.AbrirForm("Balcao.frmNFDevCliente"));
            }
            finally
            {
                // The screen was never shown, so it is shown before Close; closing it must drop
                // its TelasAbertas entry, as checked after the finally.
                primeira.Show();
                primeira.Close();
            }
            Assert.False(Geral.TelasAbertas.ContainsKey("Balcao.Restrito.FrmUsuarios"));
        }

        [Fact]
        public void The_ABC_Farma_list_of_the_ribbon_shows_the_imported_table_and_finds_a_product_by_its_barcode()
        {
            // Random.Next excludes its upper bound, so the barcode is always "78" plus eight
            // digits, e.g. "7812345678"; a fresh value keeps the find filter from matching rows of
            // other runs.
            string barra = "78" + new System.Random().Next(10000000, 99999999);
            Sql("INSERT INTO DETNEW..AbcFarma (MED_ABC, MED_BARRA, MED_DES, MED_PLA18, MED_PCO18) VALUES ('1', @p0, 'AMOXICILINA 500MG', 10.5, 14.2)", barra);
            Ui.Run(() =>
            {
                // As the ribbon's code 2 opens it.
                var lista = (global::Balcao.Balcao.frmListaAbcFarma)Geral.AbrirForm("Balcao.Balcao.frmListaAbcFarma");
                lista.Show();
                var grade = (DevExpress.XtraGrid.Views.Grid.GridView)lista.dgcAbcFarma.MainView;
                grade.ApplyFindFilter(barra);
                // Exactly one row must pass the filter on the fresh barcode.
                Assert.Equal(1, grade.RowCount);
                var linha = (global::EvveTia.Classes.Cadastros.AbcFarma)grade.GetRow(0);
                Assert.Equal("AMOXICILINA 500MG", linha.MED_DES);
                Assert.Equal(14.2m, linha.MED_PCO18);
                lista.Close();
            });
            Sql("DELETE FROM DETNEW..AbcFarma WHERE MED_BARRA = @p0", barra);
        }

        private static void Sql(string sql, params object[] valores)
        {
            using (var conexao = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=Historico;User ID=sa;Password=sa"))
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
