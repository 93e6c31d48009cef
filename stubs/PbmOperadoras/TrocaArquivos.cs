// Stand-in for the operators' client programs that exchange files with the pharmacy: it watches
// each operator's request folder (named in ConfigPBM.xml), answers every request with the reply
// file the pharmacy waits for, and removes the request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace PbmOperadoras
{
    public static class TrocaArquivos
    {
        /// <summary>
        /// The folder names as the pharmacy writes them (C:\…, .\…); on this machine they stand
        /// under the working directory, as Mono maps them.
        /// </summary>
        public static string Local(string caminho)
        {
            return Path.GetFullPath(caminho.Replace('\\', '/'));
        }

        /// <summary>
        /// Polls the request folders until the process ends. Each handler takes the request's
        /// lines and the reply path, and writes the reply.
        /// </summary>
        public static void Vigiar(string pasta, string envio, string resposta, Func<string, string[], List<string>> atender)
        {
            // Held as a full path: the host program may change its working folder later.
            pasta = Path.GetFullPath(Local(pasta));
            Directory.CreateDirectory(Path.Combine(pasta, envio));
            Directory.CreateDirectory(Path.Combine(pasta, resposta));
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(200);
                    if (!Directory.Exists(Path.Combine(pasta, envio))) continue;
                    foreach (var arquivo in Directory.GetFiles(Path.Combine(pasta, envio)))
                    {
                        // A request still being written is left for the next pass.
                        if (arquivo.EndsWith(".tmp") || DateTime.Now - File.GetLastWriteTime(arquivo) < TimeSpan.FromMilliseconds(300))
                            continue;
                        var linhas = File.ReadAllLines(arquivo);
                        File.Delete(arquivo);
                        if (linhas.Length == 0) continue;
                        List<string> retorno;
                        try
                        {
                            retorno = atender(Path.GetFileName(arquivo), linhas);
                        }
                        catch (Exception e)
                        {
                            Console.Error.WriteLine(arquivo + ": " + e.Message);
                            continue;
                        }
                        if (retorno == null) continue;
                        var destino = Path.Combine(pasta, resposta, NomeResposta(Path.GetFileName(arquivo)));
                        File.WriteAllLines(destino + ".part", retorno);
                        File.Delete(destino);
                        File.Move(destino + ".part", destino);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        // Requests published as .ENV or .001 are answered under .RSP or .001.
        private static string NomeResposta(string pedido)
        {
            return pedido.EndsWith(".ENV") ? Path.ChangeExtension(pedido, ".RSP") : pedido;
        }

        public static string Num(long valor, int tamanho)
        {
            return valor.ToString().PadLeft(tamanho, '0');
        }

        public static string Texto(string valor, int tamanho)
        {
            valor = valor ?? "";
            return valor.Length > tamanho ? valor.Substring(0, tamanho) : valor.PadRight(tamanho);
        }

        public static long Centavos(string valor)
        {
            return long.Parse(valor.Trim());
        }
    }
}
