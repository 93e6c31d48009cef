/*
 * Integration tests that drive the distributors' order send and reply handling against a local SQL
 * Server database and the fixtures' FTP and web-service servers. Each test seeds a distributor,
 * its store link and a three-item order through Pedido. It then runs GerarArquivo or
 * ProcessaRetorno inside Enviar, which records and closes each dialog the run opens, and checks
 * the files in Upload and the PedidoRetornos rows through Itens and AssertAtendido. The base
 * constructor gives each test instance its own working folder, and Dispose puts back the store
 * CNPJ that Pedido overwrote. All classes share one xUnit collection, so they run one at a time
 * over the shared folder setting and database rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalviZa.Db;
using Dist_Comp;
using EvveTia.Classes.AcessoDados;
using Xunit;

namespace Tests.Distribuidoras
{
    /// <summary>The file distributors' FTP site on 2121 (and the web service on 5001), with its own stock.</summary>
    public class FtpFixture : StandIn
    {
        public FtpFixture() : base("PedidoEletronico", 5001, "--ftp 2121") { }
    }

    /// <summary>The web-service distributors' PeDados2.asmx on 5002, with its own stock.</summary>
    public class WebServiceFixture : StandIn
    {
        /// <summary>
        /// No extra option: only the web service on 5002, which the Pe_Distribuidores rows of the
        /// web-service tests point at.
        /// </summary>
        public WebServiceFixture() : base("PedidoEletronico", 5002) { }
    }

    /// <summary>The distributors' working folder (Geral.DiretAtual) is shared.</summary>
    [CollectionDefinition("Distribuidoras")]
    public class DistribuidorasCollection { }

    /// <summary>
    /// xUnit builds a new instance for every test, so this constructor and Dispose run around each
    /// test.
    /// </summary>
    public abstract class DistribuidorasBase : IDisposable
    {
        /// <summary>Store 1's CNPJ before the test: other tests' stores share it, and the replies name the store by it.</summary>
        private static string _cnpjLoja1;

        /// <summary>
        /// One connection string feeds DAL, DataBaseHelper and the raw ADO.NET helpers, so setup
        /// SQL and the code under test reach the same DetNew database.
        /// </summary>
        const string Conexao = "Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa";

        /// <summary>
        /// Both data layers get the connection before any test code runs. The working folder is a
        /// fresh temp directory named with a new GUID, so files one test writes never show up in
        /// another. Upload receives the order files the sends write, and the reply tests place
        /// their files under Download.
        /// </summary>
        protected DistribuidorasBase()
        {
            DAL.StringConnection = Conexao;
            DataBaseHelper.UrlBanco = Conexao;
            Geral.DiretAtual = Path.Combine(Path.GetTempPath(), "dist-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Geral.DiretAtual, "Upload"));
            Directory.CreateDirectory(Path.Combine(Geral.DiretAtual, "Download"));
        }

        /// <summary>
        /// Restores store 1's CNPJ only when Pedido saved one. Clearing the field afterwards makes
        /// the next test's Pedido read the restored original rather than keep this copy.
        /// </summary>
        public void Dispose()
        {
            if (_cnpjLoja1 == null) return;
            var volta = CommandSql.Select("UPDATE DETNEW..EmpresaNf SET Cnpj = @Cnpj WHERE CodEmpresa = 1");
            volta.Parameters.AddRange(CommandSql.CreateCommandParams("@Cnpj", _cnpjLoja1));
            DAL.ExecuteNonQuerySR(volta);
            _cnpjLoja1 = null;
        }

        /// <summary>
        /// Runs a batch on its own connection, outside DAL, and returns nothing, so it serves only
        /// for setup and cleanup statements.
        /// </summary>
        protected static void Sql(string sql)
        {
            using (var cn = new SqlConnection(Conexao))
            {
                cn.Open();
                new SqlCommand(sql, cn).ExecuteNonQuery();
            }
        }

        /// <summary>A store's order 3890 x5 (stand-in stock 50), 3891 x4 (stock 1), 3892 x2 (stock 0).</summary>
        protected static void Pedido(int dist, long numPedido, string codCliente, string endereco)
        {
            // Clears the order's rows and the distributor with its store link first, so a rerun
            // with the same numbers starts from the same rows.
            Sql($"DELETE FROM DETNEW..PedidoRetornos WHERE NumPedido = {numPedido}; DELETE FROM DETNEW..DistribuidoresLoja WHERE Distribuidor = {dist}; DELETE FROM DETNEW..Distribuidores WHERE Codigo = {dist}");
            Sql($"INSERT INTO DETNEW..Distribuidores (Codigo, Nome, Nome_Dpe, Condicao, CodPessoa) VALUES ({dist}, 'DIST {dist}', 'DIST {dist}', '01', 50)");
            // NumUltPed starts at 100. A send that takes a new order number leaves 101, the value
            // the Servimed test checks and the NumPedido the reply tests give their Retorno.
            Sql($"INSERT INTO DETNEW..DistribuidoresLoja (CodEmpresa, Distribuidor, Codigo, codPrincipal, EndEletronico, login, senha, CmpExt1, CmpExt2, NumUltPed) VALUES (1, {dist}, '{codCliente}', '{codCliente}', '{endereco}', 'cliente', 'senha', '02', '1', 100)");
            Sql("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (1, 'LOJA 1', '12345678000195')");
            // The ?? keeps the first CNPJ read. Without it, a second Pedido in the same test would
            // save the value set on the next line, and Dispose would restore that instead of the
            // original.
            _cnpjLoja1 = _cnpjLoja1 ?? Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("SELECT Cnpj FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1")));
            // The replies the tests use carry this CNPJ, so store 1 must hold it while the test
            // runs.
            Sql("UPDATE DETNEW..EmpresaNf SET Cnpj = '11444777000161' WHERE CodEmpresa = 1");
            foreach (var p in new[] { (3890, "DIPIRONA", 5), (3891, "PARACETAMOL", 4), (3892, "AMOXICILINA", 2) })
            {
                Sql($"IF NOT EXISTS (SELECT 1 FROM DETNEW..Produto WHERE CodProduto = {p.Item1}) INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES ({p.Item1}, '{p.Item2}')");
                // Each item starts with QuantAtual and QuantFaturada both equal to the ordered
                // quantity, price 10 and no Faturado value, which Itens reads as 0.
                Sql($"INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, Distribuidora, CodPessoa, CodProduto, CodProdDist, QuantAtual, QuantFaturada, Preco, DataEnvio) VALUES (1, {numPedido}, {dist}, 50, {p.Item1}, '{p.Item1}', {p.Item3}, {p.Item3}, 10, GETDATE())");
            }
        }

        /// <summary>
        /// Reads the order's rows sorted by product code into named tuples. A null Faturado comes
        /// back as 0 through COALESCE, and an order with no rows gives an empty list.
        /// </summary>
        protected static List<(long CodProduto, string CodProdDist, int QuantAtual, int QuantFaturada, int Faturado)> Itens(long numPedido)
        {
            var itens = new List<(long, string, int, int, int)>();
            using (var cn = new SqlConnection(Conexao))
            {
                cn.Open();
                var dr = new SqlCommand($"SELECT CodProduto, CodProdDist, QuantAtual, QuantFaturada, COALESCE(Faturado, 0) FROM DETNEW..PedidoRetornos WHERE NumPedido = {numPedido} ORDER BY CodProduto", cn).ExecuteReader();
                while (dr.Read())
                    itens.Add((Convert.ToInt64(dr[0]), Convert.ToString(dr[1]), Convert.ToInt32(dr[2]), Convert.ToInt32(dr[3]), Convert.ToInt32(dr[4])));
            }
            return itens;
        }

        /// <summary>Runs the send as the order screen does, closing each dialog that the run opens (the reply log, any message) and giving back their texts.</summary>
        protected static List<string> Enviar(Action envio)
        {
            var dialogos = new List<string>();
            // A Windows Forms timer ticks on the UI thread. While envio runs on that same thread,
            // the tick fires only when the code under test pumps messages, as a modal dialog does,
            // and each tick then records and closes the dialog so envio can go on.
            var relogio = new Timer { Interval = 200 };
            relogio.Tick += (s, e) =>
            {
                // FrmConexao is left open. The forms are copied with ToList first because closing
                // a form removes it from OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is FrmConexao)).ToList())
                {
                    // Mono's message box keeps its text in the field msgbox_text.
                    dialogos.Add(f is FrmErros erros ? erros.Log : f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text);
                    f.Close();
                }
            };
            relogio.Start();
            // Inside the test runner's domain, Mono's web-service client swaps the configuration
            // system for the web one, after which the settings of App.config read empty: it goes back.
            var configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // Saved before envio so the finally block can put it back even when the send throws.
            object salvo = configSystem?.GetValue(null);
            try { envio(); }
            finally
            {
                // Disposed in finally so the timer stops ticking whether or not envio throws.
                relogio.Dispose();
                configSystem?.SetValue(null, salvo);
            }
            // Texts come in the order the dialogs were closed; a run that opens none gives an
            // empty list.
            return dialogos;
        }

        /// <summary>
        /// Needs the order seeded by Pedido and a reply already recorded. It matches rows by
        /// product code and content, not by how many rows there are.
        /// </summary>
        protected static void AssertAtendido(long numPedido)
        {
            var itens = Itens(numPedido);
            // 3890 served in full: billed again as Faturado 2 with its 5 units.
            Assert.Contains(itens, i => i.CodProduto == 3890 && i.Faturado == 2 && i.QuantFaturada == 5);
            Assert.DoesNotContain(itens, i => i.CodProduto == 3890 && i.Faturado != 2);
            // 3891 cut: 1 of 4 accepted, 3 left open; 3892 refused: all 2 left open; both unmet.
            Assert.Contains(itens, i => i.CodProduto == 3891 && i.Faturado == 0 && i.QuantAtual == 3 && i.CodProdDist == "1");
            Assert.Contains(itens, i => i.CodProduto == 3892 && i.Faturado == 0 && i.QuantAtual == 2 && i.CodProdDist == "1");
        }

    }

    /// <summary>
    /// Servimed is distributor 3; the FTP fixture is started once for the class and shared by its
    /// tests.
    /// </summary>
    [Collection("Distribuidoras")]
    public class ServimedTests : DistribuidorasBase, IClassFixture<FtpFixture>
    {
        [Fact]
        public void Servimed_order_file_goes_by_FTP_and_its_reply_marks_accepted_and_cut_items()
        {
            // The address is FtpFixture's FTP port, and client code 1234 names the upload file.
            Pedido(3, 500, "1234", "127.0.0.1:2121");
            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(3).GerarArquivo(1, "500", 0, 1, 0, false));

            // The order file is named by client code 1234 padded to eight digits.
            var arquivo = File.ReadAllLines(Path.Combine(Geral.DiretAtual, "Upload", "00001234.soldaren"));
            // Each item line holds the product code and quantity, as 3890 with 00005, and the
            // lines come in the order 3892, 3890, 3891 rather than by product code.
            Assert.Equal(new[] { "A00001234102DF00", "B00389200002", "B00389000005", "B00389100004" }, arquivo);
            Assert.Single(dialogos, d => d.Contains("Quant. Itens Faturados : 2"));
            AssertAtendido(500);
            // The send took order number 101, one past the 100 that Pedido set.
            Assert.Equal(101L, Convert.ToInt64(DAL.ExecuteScalar(CommandSql.Select("SELECT NumUltPed FROM DETNEW..DistribuidoresLoja WHERE Distribuidor = 3"))));
        }

        [Fact]
        public void Order_with_nothing_pending_for_the_distributor_keeps_its_last_order_number()
        {
            // The address is empty because nothing is expected to be sent for order 599.
            Pedido(3, 500, "1234", "");
            // Removes order 599's rows so the distributor has nothing pending for it; Pedido's
            // order 500 stays.
            Sql("DELETE FROM DETNEW..PedidoRetornos WHERE NumPedido = 599");
            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(3).GerarArquivo(1, "599", 0, 1, 0, false));

            Assert.Contains(dialogos, d => d.Contains("Não existe pedido"));
            // With nothing sent, NumUltPed keeps Pedido's 100.
            Assert.Equal(100L, Convert.ToInt64(DAL.ExecuteScalar(CommandSql.Select("SELECT NumUltPed FROM DETNEW..DistribuidoresLoja WHERE Distribuidor = 3"))));
        }

    }

    [Collection("Distribuidoras")]
    public class MedCentroTests : DistribuidorasBase, IClassFixture<FtpFixture>
    {
        [Fact]
        public void MedCentro_order_file_goes_by_FTP_and_its_reply_of_units_served_marks_accepted_and_cut_items()
        {
            // MedCentro is distributor 14, on the same FTP site.
            Pedido(14, 511, "1234", "127.0.0.1:2121");
            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(14).GerarArquivo(1, "511", 0, 1, 0, false));

            // Passing the dialog texts as the failure message shows what the run reported when no
            // item got billed.
            Assert.True(Itens(511).Any(i => i.Faturado == 2), string.Join(" | ", dialogos));
            AssertAtendido(511);
        }

        [Fact]
        public void MedCentro_reply_ending_in_a_blank_line_is_recorded()
        {
            // Empty address: the reply file is written by hand and processed directly, with no
            // send.
            Pedido(14, 515, "1234", "");
            Directory.CreateDirectory(Path.Combine(Geral.DiretAtual, "Download", "Bk"));
            string arquivo = Path.Combine(Geral.DiretAtual, "Download", "MC1234.soldaren");
            // Header: the store's CNPJ; items: code (13), units served (7); then a blank line.
            File.WriteAllLines(arquivo, new[] { "0111444777000161", "0900000000038900000005", "0900000000038910000001", "0900000000038920000000", "" });
            // The Retorno ties the reply to client 1234, store 1 and order 515, sent as 101. By
            // the lines, 3891 served 1 of 4 leaves 3 open, and 3892 served 0 leaves 2.
            var retornos = new List<Retorno> { new Retorno { Distribuidora = 14, CodCliente = "1234", NumLoja = 1, NumPedido = 101, NumPedOrig = 515 } };

            // Run inside Enviar so any dialog the processing opens is closed instead of blocking
            // the test.
            Enviar(() => _Distribuidoras.RetornaDist(14).ProcessaRetorno(arquivo, ref retornos));

            AssertAtendido(515);
        }
    }

    [Collection("Distribuidoras")]
    public class PharmLinkTests : DistribuidorasBase, IClassFixture<FtpFixture>
    {
        [Fact]
        public void PharmLink_order_file_goes_by_FTP_and_its_reply_marks_accepted_and_cut_items()
        {
            // PharmLink is distributor 8, on the same FTP site.
            Pedido(8, 512, "1234", "127.0.0.1:2121");
            Directory.CreateDirectory(Path.Combine(Geral.DiretAtual, "Arquiv"));
            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(8).GerarArquivo(1, "512", 0, 1, 0, false));

            Assert.True(Itens(512).Any(i => i.Faturado == 2), string.Join(" | ", dialogos));
            AssertAtendido(512);
        }
    }

    [Collection("Distribuidoras")]
    public class PanarelloTests : DistribuidorasBase, IClassFixture<FtpFixture>
    {
        [Fact]
        public void Panarello_order_sent_from_Soldarens_folder_is_copied_into_Epans_send_folder_and_its_Epan_XML_reply_marks_accepted_and_cut_items()
        {
            // Panarello is distributor 2.
            Pedido(2, 514, "1234", "127.0.0.1:2121");
            // Panarello knows 3890 and 3891 by the store's barcodes: the order sent holds those two; 3892 stays open.
            Sql("UPDATE DETNEW..Produto SET CodBarra = '7890000003890' WHERE CodProduto = 3890; UPDATE DETNEW..Produto SET CodBarra = '7890000003891' WHERE CodProduto = 3891");
            // ItensDist maps distributor 2's items to those same barcodes; old rows are cleared
            // first so reruns do not duplicate them.
            Sql("DELETE FROM DETNEW..ItensDist WHERE CodDist = 2; INSERT INTO DETNEW..ItensDist (CodDist, CodProduto, CodBarra) VALUES (2, '3890', '7890000003890'), (2, '3891', '7890000003891')");
            // Saved so the finally block can put back the process-wide current directory for later
            // tests.
            string pasta = Environment.CurrentDirectory;
            // Soldaren's folder, whose FrmPedidos sends it, under MONO_IOMAP: c:\PanPharma\Epan\Envio is c:/PanPharma/Epan/Envio there.
            Environment.CurrentDirectory = Path.Combine(StandIn.Raiz, "Soldaren", "bin", "Debug");
            try
            {
                var dialogos = Enviar(() => _Distribuidoras.RetornaDist(2).GerarArquivo(1, "514", 0, 1, 0, false));

                Assert.DoesNotContain(dialogos, d => d.Contains("Erro ao enviar pedido para Panarello"));
                // Single fails if a copy from an earlier run is still there, so the file is
                // deleted once checked; order number 101 is part of its name.
                string ped = Directory.GetFiles("c:/PanPharma/Epan/Envio", "pedido101_*.ped").Single();
                // The copy in Epan's send folder must have the same text as the .soldaren file of
                // the same name in Upload.
                Assert.Equal(File.ReadAllText(Path.Combine(Geral.DiretAtual, "Upload", Path.GetFileNameWithoutExtension(ped) + ".soldaren")), File.ReadAllText(ped));
                File.Delete(ped);
                Assert.Single(dialogos, d => d.Contains("Quant. Itens Faturados : 2"));
                AssertAtendido(514);
            }
            finally { Environment.CurrentDirectory = pasta; }
        }
    }

    [Collection("Distribuidoras")]
    public class DrogaCenterTests : DistribuidorasBase, IClassFixture<FtpFixture>
    {
        [Fact]
        public void DrogaCenter_reply_names_the_store_by_the_CNPJ_of_its_FTP_login_and_marks_accepted_and_cut_items()
        {
            // DrogaCenter is distributor 9, with client code 123456.
            Pedido(9, 513, "123456", "127.0.0.1:2121");
            // The FTP login is set to the CNPJ that Pedido gave store 1, so a reply naming the
            // store by its login's CNPJ points at store 1.
            Sql("UPDATE DETNEW..DistribuidoresLoja SET login = '11444777000161' WHERE Distribuidor = 9");
            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(9).GerarArquivo(1, "513", 0, 1, 0, false));

            Assert.True(Itens(513).Any(i => i.Faturado == 2), string.Join(" | ", dialogos));
            AssertAtendido(513);
        }
    }

    [Collection("Distribuidoras")]
    public class GoyazTests : DistribuidorasBase, IClassFixture<WebServiceFixture>
    {
        [Fact]
        public void Goyaz_order_goes_to_the_web_service_and_its_reply_marks_accepted_and_cut_items()
        {
            // Empty address: distributor 10 is reached through its Pe_Distribuidores row instead.
            Pedido(10, 600, "777", "");
            // Points distributor 10 at WebServiceFixture's port 5002 with the same login and
            // password as the store link; the old row is removed first.
            Sql("DELETE FROM Pe_Distribuidores WHERE Distribuidor_ped = 10; INSERT INTO Pe_Distribuidores VALUES (10, 1, '127.0.0.1:5002', 'cliente', 'senha')");
            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(10).GerarArquivo(1, "600", 0, 1, 0, false));

            Assert.Contains(dialogos, d => d.Contains("Quant. Itens Faturados : 2"));
            AssertAtendido(600);
        }

        [Fact]
        public void Goyaz_test_order_is_not_sent()
        {
            Pedido(10, 602, "779", "");
            Sql("DELETE FROM Pe_Distribuidores WHERE Distribuidor_ped = 10; INSERT INTO Pe_Distribuidores VALUES (10, 1, '127.0.0.1:5002', 'cliente', 'senha')");
            // The last argument true marks a test order.
            Enviar(() => _Distribuidoras.RetornaDist(10).GerarArquivo(1, "602", 0, 1, 0, true));

            // All three rows keep Faturado 0, so no reply was recorded for the test order.
            Assert.All(Itens(602), i => Assert.Equal(0, i.Faturado));
        }
    }

    [Collection("Distribuidoras")]
    public class DistribuiSoldarenTests : DistribuidorasBase, IClassFixture<WebServiceFixture>
    {
        [Fact]
        public void Web_service_distributor_999_sent_as_the_order_screen_sends_it_reads_its_own_settings_and_the_reply()
        {
            Pedido(999, 601, "778", "");
            // Same setup as Goyaz, for distributor 999 and client 778.
            Sql("DELETE FROM Pe_Distribuidores WHERE Distribuidor_ped = 999; INSERT INTO Pe_Distribuidores VALUES (999, 1, '127.0.0.1:5002', 'cliente', 'senha')");
            // FrmPedidos' transmit: the distributor picked, CodDistAux 0.
            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(999).GerarArquivo(1, "601", 0, 1, 0, false));

            Assert.Contains(dialogos, d => d.Contains("Quant. Itens Faturados : 2"));
        }

        [Fact]
        public void Web_service_distributor_999_test_order_is_not_sent()
        {
            Pedido(999, 603, "780", "");
            Sql("DELETE FROM Pe_Distribuidores WHERE Distribuidor_ped = 999; INSERT INTO Pe_Distribuidores VALUES (999, 1, '127.0.0.1:5002', 'cliente', 'senha')");
            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(999).GerarArquivo(1, "603", 0, 1, 0, true));

            // A test order yields no dialog with a billed-item count.
            Assert.DoesNotContain(dialogos, d => d.Contains("Quant. Itens Faturados"));
        }
    }
}

namespace Tests.Distribuidoras
{
    /// <summary>
    /// Needs no server fixture: the rows are inserted directly and read back through the order
    /// list.
    /// </summary>
    [Collection("Distribuidoras")]
    public class PedidosFinalizadosTests : DistribuidorasBase
    {
        [Fact]
        public void Sent_orders_are_listed_as_received_in_full_in_part_or_not_at_all()
        {
            // Clears orders 700 to 702 so the rows below are the only ones for them.
            Sql("DELETE FROM DETNEW..PedidoRetornos WHERE NumPedido BETWEEN 700 AND 702");
            Sql("IF NOT EXISTS (SELECT 1 FROM DETNEW..Pessoa WHERE CodPessoa = 50) INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (50, 'DISTRIBUIDORA')");
            Sql("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (1, 'LOJA 1', '12345678000195')");
            // Order 700 has nothing open on either item, 701 has one item with 3 open, and 702 has
            // both open (2 and 3).
            foreach (var (pedido, produto, quant) in new[] { (700, 3890, 0), (700, 3891, 0), (701, 3890, 0), (701, 3891, 3), (702, 3890, 2), (702, 3891, 3) })
                Sql($"INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, QuantAtual, DataEnvio) VALUES (1, {pedido}, 50, {produto}, {quant}, '2024-05-02')");

            // Filtered to 700–702 because the table also holds other tests' orders, then keyed by
            // order number for the checks.
            var pedidos = global::BRINOFEN.Compras.Pedidos.Pedido.GetPedidosFinalizados().Where(p => p.IdPedido >= 700 && p.IdPedido <= 702).ToDictionary(p => p.IdPedido);

            // From the rows: 700 with nothing open gives F, 701 partly open gives P, and 702 with
            // both items open gives A.
            Assert.Equal("F", pedidos[700].Status);
            Assert.Equal("P", pedidos[701].Status);
            Assert.Equal("A", pedidos[702].Status);
            // The supplier text joins CodPessoa 50 and the Pessoa name with " | ".
            Assert.Equal("50 | DISTRIBUIDORA", pedidos[700].Fornecedor);
        }
    }
}

namespace Tests.Distribuidoras
{
    [Collection("Distribuidoras")]
    public class SantaCruzTests : DistribuidorasBase
    {
        [Fact]
        public void SantaCruz_reply_file_is_read_back_as_ordered_less_not_served()
        {
            // Santa Cruz is distributor 6, with no server: the reply file is written by hand.
            Pedido(6, 800, "SC0001", "");
            Directory.CreateDirectory(Path.Combine(Geral.DiretAtual, "Download", "Bk"));
            string arquivo = Path.Combine(Geral.DiretAtual, "Download", "SC0001.soldaren");
            // Header: client and order; items: code (14), ordered (5), not served (5).
            File.WriteAllLines(arquivo, new[] { "1sc0001000000000800", "2000000000038900000500000", "2000000000038910000400003", "2000000000038920000200012" });
            // The Retorno links client SC0001 and order 800, sent as 101; ProcessaRetorno fills
            // its Itens from the file.
            var retornos = new List<Retorno> { new Retorno { Distribuidora = 6, CodCliente = "SC0001", NumLoja = 1, NumPedido = 101, NumPedOrig = 800 } };

            var dialogos = Enviar(() => _Distribuidoras.RetornaDist(6).ProcessaRetorno(arquivo, ref retornos));

            // QuantAceita is ordered less not served: 3890 gives 5 - 0 = 5, 3891 gives 4 - 3 = 1,
            // and 3892 ends at 0.
            Assert.Equal(new double[] { 5, 1, 0 }, retornos[0].Itens.Select(i => i.QuantAceita));
            Assert.Contains(dialogos, d => d.Contains("Quant. Itens Faturados : 2"));
            AssertAtendido(800);
            // After processing, the reply file no longer exists at its Download path.
            Assert.False(File.Exists(arquivo));
        }
    }
}

namespace Tests.Distribuidoras
{
    [Collection("Distribuidoras")]
    public class ArquivoSemEnvioTests : DistribuidorasBase
    {
        [Fact]
        public void Real_order_file_is_only_written_to_Upload_in_its_space_padded_layout()
        {
            // Distributor 12, client 55 and no address, so the file is only written.
            Pedido(12, 900, "55", "");
            Enviar(() => _Distribuidoras.RetornaDist(12).GerarArquivo(1, "900", 0, 1, 0, false));

            // The file name is client code 55 padded to 15 digits, with the .rrl extension.
            var linhas = File.ReadAllLines(Path.Combine(Geral.DiretAtual, "Upload", "000000000000055.rrl"));
            string cnpj = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select("SELECT Cnpj FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1")));
            // The second line carries order number 101 right-aligned in spaces. The third carries
            // store 1's CNPJ, read back here because Pedido sets it.
            Assert.Equal(new[] { "1      5501", "2       101", "3" + cnpj, "4" }, linhas.Take(4));
            Assert.Equal(new[] { "7      389200002      3892", "7      389000005      3890", "7      389100004      3891", "80000000003" }, linhas.Skip(6));
            // With no send and no reply, 3890 keeps its 5 open units.
            Assert.Equal(5, Itens(900).Single(i => i.CodProduto == 3890).QuantAtual);
        }

        [Fact]
        public void Distributor_list_leaves_out_code_1_unless_asked_and_names_come_from_the_register()
        {
            // Pedido is used here only to register distributor 3 as DIST 3.
            Pedido(3, 500, "1234", "");
            // Code 1 is recreated as GERAL so the list has it to leave out or include.
            Sql("DELETE FROM DETNEW..Distribuidores WHERE Codigo = 1; INSERT INTO DETNEW..Distribuidores (Codigo, Nome, Nome_Dpe) VALUES (1, 'GERAL', 'GERAL')");

            Assert.DoesNotContain(_Distribuidoras.CarregarDists(false), d => d.Codigo == 1);
            // When asked to include it, code 1 comes first.
            Assert.Equal(1, _Distribuidoras.CarregarDists(true).First().Codigo);
            Assert.Equal("DIST 3", _Distribuidoras.CarregarDists(false).Single(d => d.Codigo == 3).Nome);
            Assert.Equal("DIST 3", _Distribuidoras.RetornaNomeDist(3));
        }
    }
}
