using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests.Balcao
{
    /// <summary>
    /// What the counter's and the administration's starts reach: the licence service (8097), the PBM
    /// server's stand-in (8092, also at /wspbm with the site at /SNGPC, as XmlMultiConexoes.xml names
    /// them) and the WebSNGPC site (8090), at the addresses of Soldaren.ini and App.config.
    /// </summary>
    public class BalcaoFixture : IDisposable
    {
        private readonly StandIn licenca = new StandIn("Licenca", 8097);
        private readonly Process wspbm, site;

        public BalcaoFixture()
        {
            wspbm = Servir("--applications /:stubs/Wspbm,/wspbm:stubs/Wspbm,/SNGPC:WebSNGPC", 8092);
            site = Servir("--root WebSNGPC", 8090);
        }

        private static Process Servir(string opcoes, int porta)
        {
            string xsp = Path.Combine(StandIn.Raiz, "stubs", "Xsp", "bin", "Debug", "Xsp.exe");
            Process processo = Process.Start(new ProcessStartInfo("mono", $"\"{xsp}\" {opcoes} --address 127.0.0.1 --port {porta}")
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = StandIn.Raiz });
            processo.OutputDataReceived += (s, e) => { };
            processo.BeginOutputReadLine();
            for (int i = 0; i < 150; i++)
            {
                try { using (new TcpClient("127.0.0.1", porta)) return processo; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException(opcoes + " não respondeu na porta " + porta);
        }

        public void Dispose()
        {
            licenca.Dispose();
            foreach (Process processo in new[] { wspbm, site })
                try { processo.Kill(); processo.WaitForExit(5000); } catch (InvalidOperationException) { }
        }
    }
}
