/*
 * Checks two start-up pieces. One is reading the ini file that points the web services and sets
 * the version and terminal. The other is the form that picks one of several connections from an
 * XML list. Each test swaps a global input, the ini path or the working directory, and restores it
 * in finally so later tests see the usual value.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using Soldaren;
using Soldaren.Geral;
using Xunit;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class InicioTests
    {
        [Fact]
        public void Ini_points_the_services_and_gives_version_and_terminal()
        {
            string ini = Path.GetTempFileName();
            File.WriteAllLines(ini, new[] { "[WebServices]", "Logon=http://127.0.0.1:8092/ws/Wspbms.asmx",
                "Auxiliar=http://127.0.0.1:8090/Ws/WsSNGPC.asmx", "[Geral]", "Terminal=3", "VersaoAtual=12" });
            // PaginaWeb.Arquivo is the global path that LeArquivoIni reads, hence the swap and
            // restore.
            string anterior = PaginaWeb.Arquivo;
            PaginaWeb.Arquivo = ini;
            try
            {
                Controle.LeArquivoIni();
            }
            finally
            {
                PaginaWeb.Arquivo = anterior;
            }
            Assert.Equal("http://127.0.0.1:8092/ws/Wspbms.asmx", Controle.Ws.Url);
            Assert.Equal("http://127.0.0.1:8090/Ws/WsSNGPC.asmx", Controle.WsSn.Url);
            Assert.Equal(Controle.Ws.Url, global::Balcao.Geral.ApiWsPbm.Url);
            // The replication service takes the host of the Auxiliar entry with WsGeral.asmx. The
            // integrator below takes the Logon host with WS/WsIntegrador.asmx.
            Assert.Equal("http://127.0.0.1:8090/Ws/WsGeral.asmx", DAL.Replic.Url);
            Assert.Equal("http://127.0.0.1:8092/WS/WsIntegrador.asmx", DAL.WsIntegra.Url);
            Assert.Equal(12, Controle.VersaoAtual);
            Assert.Equal(3, Controle.NumTerminal);
        }

        [Fact]
        public void The_connection_picked_from_the_list_is_returned_and_closing_returns_none()
        {
            // A unique folder per run makes this XML list the only one in the working directory.
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "multconex-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText(Path.Combine(pasta, "XmlMultiConexoes.xml"), "<ArrayOfConnectionStringDb>" +
                "<ConnectionStringDb><CodEmpresa>1</CodEmpresa><TypeDb>127.0.0.1:8092</TypeDb><ConnectionString>Data Source=a</ConnectionString></ConnectionStringDb>" +
                "<ConnectionStringDb><CodEmpresa>2</CodEmpresa><TypeDb>127.0.0.2</TypeDb><ConnectionString>Data Source=b</ConnectionString></ConnectionStringDb>" +
                "</ArrayOfConnectionStringDb>");
            string anterior = Environment.CurrentDirectory;
            // The XML is placed in the working directory, where the form finds it.
            Environment.CurrentDirectory = pasta;
            try
            {
                Ui.Run(() =>
                {
                    var escolha = new FrmMultConex();
                    escolha.Show();
                    // Index 1 is the second entry, store 2, and the label shows its connection
                    // string.
                    Campo<ComboBox>(escolha, "cmbEmpresa").SelectedIndex = 1;
                    Assert.Equal("Data Source=b", Campo<Label>(escolha, "lblConexao").Text);
                    Campo<Button>(escolha, "btnConfirma").PerformClick();
                    // Confirming fills Retorno with that entry's TypeDb and connection string.
                    Assert.Equal("127.0.0.2", escolha.Retorno.TypeDb);
                    Assert.Equal("Data Source=b", escolha.Retorno.ConnectionString);

                    var fechada = new FrmMultConex();
                    fechada.Show();
                    // Closing without confirming leaves Retorno null.
                    fechada.Close();
                    Assert.Null(fechada.Retorno);
                });
            }
            finally
            {
                Environment.CurrentDirectory = anterior;
            }
        }

        private static T Campo<T>(object dono, string nome)
        {
            // Reads a private instance field by reflection. An unknown name gives a
            // NullReferenceException, and a wrong T gives an InvalidCastException.
            return (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dono);
        }
    }
}
