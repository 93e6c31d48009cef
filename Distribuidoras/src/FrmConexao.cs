/*
 * Runs the transfer once the form is shown, on the UI thread. For each base name it finds the file
 * in Upload and, when Func is 0, sends it by FTP. It then polls the FTP folder Retorno for the
 * reply, saves the reply in Download and passes it to Dist.ProcessaRetorno, which fills Retornos.
 * Inicializar must be called before the form is shown, because Transmitir reads every field it
 * sets. The form closes itself when the work ends or fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace Dist_Comp
{
    /// <summary>
    /// Transmite por FTP os arquivos de pedido gerados em Upload para o endereço eletrônico da
    /// distribuidora (Params: login, endereço, senha, tentativas), aguarda o arquivo de retorno na
    /// pasta Retorno do FTP, baixa-o em Download e o entrega ao ProcessaRetorno da distribuidora.
    /// Func 0 transmite e busca o retorno; outro valor só busca o retorno.
    /// </summary>
    public class FrmConexao : Form
    {
        private readonly Label lblMensagem = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private List<string> Params;
        private int CodDist;
        private List<string> Arquivos;
        private byte Func;
        private List<Retorno> Retornos;
        private Distribuidora Dist;
        private string CodigoPrincipal;

        public FrmConexao()
        {
            Text = "Conexão com a distribuidora";
            ClientSize = new Size(420, 90);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(lblMensagem);
            // BeginInvoke queues Transmitir, so the Shown handler returns and the form paints
            // before the blocking work starts.
            Shown += (s, e) => BeginInvoke(new Action(Transmitir));
        }

        public void Inicializar(List<string> Params, int CodDist, List<string> Arquivos, byte Func, List<Retorno> Retornos, Distribuidora Dist, string CodigoPrincipal)
        {
            this.Params = Params;
            this.CodDist = CodDist;
            this.Arquivos = Arquivos;
            this.Func = Func;
            this.Retornos = Retornos;
            this.Dist = Dist;
            this.CodigoPrincipal = CodigoPrincipal;
        }

        private void AtualizarMensagem(string mensagem)
        {
            lblMensagem.Text = mensagem;
            // Transmitir blocks the UI thread, so DoEvents is what lets the label repaint. It also
            // processes any other pending input.
            Application.DoEvents();
        }

        private FtpWebRequest Requisicao(string caminho, string metodo)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create("ftp://" + Params[1] + "/" + caminho);
            req.Method = metodo;
            req.Credentials = new NetworkCredential(Params[0], Params[2]);
            // Binary mode transfers the bytes unchanged in both directions.
            req.UseBinary = true;
            return req;
        }

        private void Transmitir()
        {
            try
            {
                // This also creates Download, which File.Create below needs.
                Directory.CreateDirectory(Path.Combine(Geral.DiretAtual, "Download", "Bk"));
                foreach (string nome in Arquivos)
                {
                    // First throws when no file matches name.*. The outer catch then stops every
                    // remaining file. When several files match, the one GetFiles lists first is
                    // used.
                    string local = Directory.GetFiles(Path.Combine(Geral.DiretAtual, "Upload"), nome + ".*").First();
                    string remoto = Path.GetFileName(local);
                    if (Func == 0)
                    {
                        AtualizarMensagem("Enviando " + remoto + " ...");
                        FtpWebRequest envio = Requisicao(remoto, WebRequestMethods.Ftp.UploadFile);
                        byte[] dados = File.ReadAllBytes(local);
                        using (Stream s = envio.GetRequestStream()) s.Write(dados, 0, dados.Length);
                        // GetResponse completes the upload. A WebException here also ends the
                        // whole run.
                        envio.GetResponse().Close();
                    }
                    // If this file is left from an earlier run, the polling loop is skipped and
                    // the old file is processed.
                    string retorno = Path.Combine(Geral.DiretAtual, "Download", nome + ".soldaren");
                    // Zero or a negative count means no attempt is made. Non-numeric text throws
                    // and ends the run.
                    int tentativas = Convert.ToInt32(Params[3]);
                    for (int t = 1; t <= tentativas && !File.Exists(retorno); t++)
                    {
                        AtualizarMensagem("Aguardando retorno de " + remoto + " tentativa " + t + " de " + tentativas + " ...");
                        try
                        {
                            using (WebResponse resp = Requisicao("Retorno/" + remoto, WebRequestMethods.Ftp.DownloadFile).GetResponse())
                            using (FileStream arq = File.Create(retorno))
                                resp.GetResponseStream().CopyTo(arq);
                            // The remote reply is deleted so it is not fetched again. If the
                            // delete fails, the catch discards the local copy and the next attempt
                            // downloads the reply again.
                            Requisicao("Retorno/" + remoto, WebRequestMethods.Ftp.DeleteFile).GetResponse().Close();
                        }
                        catch (WebException)
                        {
                            // A partial file would make the loop and the check below treat the
                            // reply as received.
                            if (File.Exists(retorno)) File.Delete(retorno);
                            // Each failed attempt waits 3 s, so a count of 10 waits at most about
                            // 30 s plus request time, with the UI frozen.
                            Thread.Sleep(3000);
                        }
                    }
                    if (!File.Exists(retorno))
                    {
                        Geral.Mensagem("Retorno de " + remoto + " não recebido da distribuidora " + CodDist + ".");
                        // A missing reply shows one message box and moves on to the next file.
                        continue;
                    }
                    AtualizarMensagem("Processando retorno ...");
                    // Because of ref, ProcessaRetorno can add to or replace the list held in the
                    // Retornos field.
                    Dist.ProcessaRetorno(retorno, ref Retornos);
                }
            }
            catch (Exception e)
            {
                // Any failure stops the remaining files.
                Geral.Mensagem("Erro na transmissão: " + e.Message);
            }
            // Reached on success and on failure, so a ShowDialog caller always gets control back.
            Close();
        }
    }
}
