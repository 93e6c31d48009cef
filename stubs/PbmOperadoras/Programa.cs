// Stand-in for the pharmacy-benefit operators (see Operadora.cs): starts the file exchanges of the
// operators named in ConfigPBM.xml and the SOAP services on 127.0.0.1.
using System;
using System.Threading;
using System.Xml.Linq;

namespace PbmOperadoras
{
    public static class Programa
    {
        public const int PortaSoap = 8093;

        /// <summary>
        /// Usage: PbmOperadoras.exe [C:\SOLDAREN\ConfigPBM.xml]; run from the pharmacy program's
        /// working directory, as its C:\ paths stand under it.
        /// </summary>
        public static void Main(string[] args)
        {
            Iniciar(args.Length > 0 ? args[0] : @"C:\SOLDAREN\ConfigPBM.xml");
            Console.WriteLine("Operadoras PBM prontas (SOAP em 127.0.0.1:" + PortaSoap + ").");
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Iniciar(string configuracao)
        {
            var cfg = XDocument.Load(TrocaArquivos.Local(configuracao)).Root;
            string Pasta(string nome) => (string)cfg.Element(nome) ?? "";
            if (Pasta("DirEpharma") != "") TrocaArquivos.Vigiar(Pasta("DirEpharma"), "ENV", "REC", LayoutEpharma.Atender);
            if (Pasta("DirRenrilio") != "") TrocaArquivos.Vigiar(Pasta("DirRenrilio"), "ENV", "REC", LayoutEpharma.Atender);
            if (Pasta("DirOrizon") != "") TrocaArquivos.Vigiar(Pasta("DirOrizon"), "ENVIO", "RECEBIMENTO", LayoutEpharma.Atender);
            if (Pasta("DirTrn") != "") TrocaArquivos.Vigiar(Pasta("DirTrn"), "Req", "Resp", LayoutChaveValor.AtenderTrn);
            if (Pasta("DirFuncional") != "") TrocaArquivos.Vigiar(Pasta("DirFuncional"), "Req", "Resp", LayoutChaveValor.AtenderFuncional);
            if (Pasta("DirVidaLink") != "") TrocaArquivos.Vigiar(Pasta("DirVidaLink"), "Envio", "Resposta", LayoutVidaLink.Atender);
            ServicoSoap.Iniciar(PortaSoap);
        }
    }
}
