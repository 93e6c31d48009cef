/*
 * Runs the NF-e worker form's voiding flow twice for the same number range, against the
 * SefazFixture shared through the SEFAZ collection. The test seeds a city row and an NFeConfig row
 * carrying the fixture's certificate. Inutilizar then opens the form for the range and pumps
 * messages until the form closes or settles with its close button enabled. The first run must list
 * status 102, save one NFeInutilizadas row and leave a signed INUTILIZACAO.XML in the working
 * folder. The repeat must list status 256, stay open and save no new row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas.NFE;
using SelroVia._FormsNotas;
using Tests.Balcao.Notas;
using Tests.EvveTia;
using Tests.NFe;
using Xunit;

namespace Tests.SelroVia
{
    /// <summary>SelroVia's own SEFAZ worker against the SEFAZ stand-in.</summary>
    [Collection("SEFAZ")]
    public class NFeEnviarWSTests
    {
        /// <summary>
        /// Provided by xUnit for the SEFAZ collection. It supplies the certificate bytes and the
        /// password used in the configuration row.
        /// </summary>
        private readonly SefazFixture _sefaz;

        public NFeEnviarWSTests(SefazFixture sefaz)
        {
            _sefaz = sefaz;
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, and the
        /// call then throws.
        /// </summary>
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dono);

        [Fact]
        public void Voiding_a_range_is_sent_signed_stored_and_refused_when_repeated()
        {
            // The working folder is kept so that finally can restore it, because the change below
            // applies to the whole process.
            string pasta = Environment.CurrentDirectory;
            using var banco = new NotasBanco();
            try
            {
                // The worker reads its schemas (SchemasNFe4\) from the working folder, as from the program's folder.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                NotasBanco.Executar("IF NOT EXISTS (SELECT 1 FROM DETNEW..Cidades WHERE CodMunicipio = 3550308) INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (3550308, 'SAO PAULO', 'SP')");
                // Configuration for the test store, using the fixture's certificate bytes and
                // password.
                NotasBanco.Executar("INSERT INTO DETNEW..NFeConfig (CodEmpresa, IdTerminal, TipoAmbiente, NFeVersao, NFeVersaoEvento, NFeVersaoDownload, NumBuscaRespWS, IntervaloBuscaWS, SenhaCertificadoDigital, IsA3, CertificadoDigital) " +
                                    "VALUES (@Loja, 0, '2', '4.00', '1.00', '1.00', 3, 5, @Senha, 0, @Pfx)", "@Loja", banco.Loja, "@Senha", SefazFixture.Senha, "@Pfx", _sefaz.Pfx);
                int inicial = BancoEvveTia.NovoCodigo();

                List<string> linhas = Inutilizar(banco, inicial, out bool aberta);
                Assert.False(aberta);
                Assert.Contains("STATUS.....:102", linhas);
                Assert.Contains("Salvo com sucesso...", linhas);
                DataRow salva = Assert.Single(Inutilizadas(banco.Loja).Rows.Cast<DataRow>());
                // The saved row covers the whole range, from inicial to inicial + 2.
                Assert.Equal(inicial + 2, Convert.ToInt32(salva["NumFinal"]));
                Assert.Equal("GERENTE", salva["Usuario"]);
                Assert.NotEmpty(salva["NumProtocolo"].ToString());

                var enviado = new XmlDocument();
                enviado.Load(Path.Combine(Environment.CurrentDirectory, "INUTILIZACAO.XML"));
                // The Id joins the year's two digits, the store's CNPJ, model 55, series 1 written
                // as 001, and both ends of the range padded to nine digits. For example, inicial
                // 123 ends the Id with 000000123000000125.
                Assert.Equal("ID35" + DateTime.Today.ToString("yy") + banco.CnpjLoja + "55001" + inicial.ToString().PadLeft(9, '0') + (inicial + 2).ToString().PadLeft(9, '0'),
                    ((XmlElement)enviado.GetElementsByTagName("infInut")[0]).GetAttribute("Id"));
                Assert.Equal(1, enviado.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#").Count);

                // The same range is sent again; this time the form stays open and saves nothing.
                linhas = Inutilizar(banco, inicial, out aberta);
                Assert.True(aberta);
                Assert.Contains("STATUS.....:256", linhas);
                Assert.Single(Inutilizadas(banco.Loja).Rows.Cast<DataRow>());
            }
            finally
            {
                Environment.CurrentDirectory = pasta;
            }
        }

        private static DataTable Inutilizadas(int loja)
        {
            var comando = CommandSql.Select("SELECT NumFinal, Usuario, NumProtocolo FROM DETNEW..NFeInutilizadas WHERE CodLoja = @Loja");
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@Loja", loja));
            return DAL.GetDataTable(comando);
        }

        /// <summary>The worker's voiding flow as a caller starts it; the lines it listed and whether it stayed open.</summary>
        private static List<string> Inutilizar(NotasBanco banco, int inicial, out bool aberta)
        {
            EmpresaNf empresa = EmpresaNf.GetFindEmpresa(banco.Loja);
            // The form receives the company, the user and the voiding data before Show, and
            // ProcessoNFe selects the voiding flow.
            using (var envio = new frmNFeEnviarWS
            {
                EmitenteNFe = empresa, UFEmissaoNFe = "SP", cnpjEmpresa = empresa.Cnpj, Usuario = "GERENTE", ProcessoNFe = TipoProcessoNFe.Inutilizar,
                NFeInutilizadas = new NFeInutilizadas { Ano = DateTime.Today.ToString("yyyy"), ModeloNf = "55", Serie = 1, NumInicial = inicial, NumFinal = inicial + 2, Justificativa = "NUMERACAO PULADA POR FALHA NO SISTEMA" }
            })
            {
                var lista = Campo<ListBox>(envio, "listBoxMsg");
                var fechar = Campo<DevExpress.XtraBars.BarItem>(envio, "BtnFechar");
                var linhas = new List<string>();
                envio.Show();
                // Overall time limit. DoEvents in the loop lets the form's own work and timers run
                // on this thread.
                DateTime limite = DateTime.Now.AddSeconds(60);
                do
                {
                    Application.DoEvents();
                    linhas = lista.Items.Cast<object>().Select(i => i.ToString()).ToList();
                } while (envio.Visible && !(envio.Enabled && fechar.Enabled) && DateTime.Now < limite);
                aberta = envio.Visible;
                return linhas;
            }
        }
    }
}
