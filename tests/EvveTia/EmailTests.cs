/*
 * Sends one e-mail with an XML attachment through the program's Email class to a minimal SMTP
 * responder on the loopback address. The responder is started before sending. It replies to each
 * command and collects the lines between DATA and the lone "." line. The test then checks the
 * collected text for the subject and the attachment's file name.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Tests.EvveTia
{
    /// <summary>
    /// The invoice XML mailed as the exit-invoice screen mails it, to a one-message SMTP listener on
    /// this machine.
    /// </summary>
    public class EmailTests
    {
        /// <summary>Answers one SMTP session and returns the message data it received.</summary>
        private static async Task<string> ReceberUmaMensagem(TcpListener servidor)
        {
            // Only one client is accepted, so a second connection would go unanswered.
            using (var cliente = await servidor.AcceptTcpClientAsync())
            using (var leitor = new StreamReader(cliente.GetStream(), Encoding.ASCII))
            using (var escritor = new StreamWriter(cliente.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                var dados = new StringBuilder();
                // The greeting is sent first because an SMTP client waits for it before its first
                // command.
                escritor.WriteLine("220 teste");
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    string comando = linha.ToUpperInvariant();
                    if (comando.StartsWith("DATA"))
                    {
                        escritor.WriteLine("354 envie");
                        while ((linha = leitor.ReadLine()) != ".") dados.AppendLine(linha);
                        escritor.WriteLine("250 recebida");
                    }
                    else if (comando.StartsWith("QUIT")) { escritor.WriteLine("221 fim"); break; }
                    else escritor.WriteLine("250 ok");
                }
                return dados.ToString();
            }
        }

        [Fact]
        public void Invoice_xml_is_mailed_with_its_attachment()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            var servidor = new TcpListener(IPAddress.Loopback, 0);
            servidor.Start();
            // Started before sending so that the accept is already waiting when the client
            // connects.
            var recebida = ReceberUmaMensagem(servidor);
            string anexo = Path.Combine(Path.GetTempPath(), "nota-" + BancoEvveTia.NovoCodigo() + "-nfe-proc.xml");
            File.WriteAllText(anexo, "<nfeProc/>");

            var email = new global::EvveTia.Classes.Gerenciadores.Email();
            email.SetarConfig("loja@farmacia.test", "senha", "127.0.0.1", "FARMACIA", false, ((IPEndPoint)servidor.LocalEndpoint).Port);
            // The attachment list is separated by ';', so a single file is passed with a trailing
            // ';'.
            email.EnviarEmail("cliente@farmacia.test", "XML NFE", "Segue em anexo o Xml da NFe 200", anexo + ";");

            // Waits up to ten seconds for the session to end with QUIT.
            Assert.True(recebida.Wait(10000));
            servidor.Stop();
            Assert.Contains("Subject: XML NFE", recebida.Result);
            Assert.Contains(Path.GetFileName(anexo), recebida.Result);
        }
    }
}
