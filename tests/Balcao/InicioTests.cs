using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using EvveTia.Classes.AcessoDados;
using Xunit;
using Geral = Balcao.Geral;

namespace Tests.Balcao
{
    public class InicioTests : IClassFixture<BalcaoFixture>
    {
        public InicioTests(BalcaoFixture servicos) { }

        [Fact]
        public void The_main_window_reads_its_settings_and_the_store_connection_and_stays_locked_when_the_licence_is_refused()
        {
            string conexaoAnterior = DAL.StringConnection;
            DAL.StringConnection = string.Empty;
            try
            {
                using (var janela = new global::Balcao.MDIPrincipal())
                {
                    janela.Show();
                    Application.DoEvents();

                    Assert.Equal("http://127.0.0.1:8092/ws/Wspbms.asmx", Geral.ApiWsPbm.Url);
                    Assert.Equal("http://127.0.0.1:8090/Ws/WsSNGPC.asmx", Geral.WsSn.Url);
                    Assert.Equal("Data Source=127.0.0.1,1433;User ID=sa;Password=sa;Initial Catalog=soldarenNEW", DAL.StringConnection);
                    Assert.Equal(1, global::EvveTia.Classes.Geral.Geral.NumeroLoja);
                    var ribbon = (RibbonControl)typeof(global::Balcao.MDIPrincipal).GetField("ribbon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(janela);
                    Assert.False(ribbon.Enabled);
                    Assert.True(janela.IsMdiContainer);
                    janela.Close();
                }
            }
            finally
            {
                DAL.StringConnection = conexaoAnterior;
            }
        }

        [Fact]
        public void The_update_check_finds_a_version_only_when_the_server_holds_one_newer_than_the_running_one()
        {
            Geral.LeArquivoIni();
            Sql("DELETE FROM HISTORICO..Atualizacao WHERE Software_Atu = 4");
            Assert.False(DAL.Replic.VerificaAtualizacao(4, Geral.VersaoAtual));

            Sql("INSERT INTO HISTORICO..Atualizacao (Software_Atu, Versao_Atu, Arquivo_Atu) VALUES (4, @p0, @p1)", Geral.VersaoAtual + 1, new byte[] { 0x4D, 0x5A });
            try
            {
                Assert.True(DAL.Replic.VerificaAtualizacao(4, Geral.VersaoAtual));
                int versao = 0;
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
                Assert.Same(primeira, Geral.AbrirForm("Balcao.Restrito.FrmUsuarios"));
                Assert.Same(primeira, Geral.TelasAbertas["Balcao.Restrito.FrmUsuarios"]);
                Assert.Null(Geral.AbrirForm("Balcao.Balcao.frmListaAbcFarma"));
            }
            finally
            {
                primeira.Show();
                primeira.Close();
            }
            Assert.False(Geral.TelasAbertas.ContainsKey("Balcao.Restrito.FrmUsuarios"));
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
