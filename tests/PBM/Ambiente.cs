using System;
using System.IO;

namespace Tests.PBM
{
    /// <summary>
    /// The library reads C:\SOLDAREN\ConfigPBM.xml and SitePBM.xml; under Mono those C:\ paths
    /// stand under the working directory, as do the exchange folders (.\PBM\…) that the shipped
    /// ConfigPBM.xml names. The shipped files go there once, and the operators' stand-in starts on them.
    /// </summary>
    internal static class Ambiente
    {
        private static readonly Lazy<bool> Pronto = new Lazy<bool>(() =>
        {
            var pasta = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = pasta;
            foreach (var anterior in new[] { "C:", "PBM" })
                if (Directory.Exists(Path.Combine(pasta, anterior))) Directory.Delete(Path.Combine(pasta, anterior), true);
            Directory.CreateDirectory(Path.Combine(pasta, "C:", "SOLDAREN"));
            foreach (var arquivo in new[] { "ConfigPBM.xml", "SitePBM.xml" })
                File.Copy(Path.Combine(pasta, arquivo), Path.Combine(pasta, "C:", "SOLDAREN", arquivo), true);
            PbmOperadoras.Programa.Iniciar(@"C:\SOLDAREN\ConfigPBM.xml");
            return true;
        });

        public static void Preparar()
        {
            _ = Pronto.Value;
        }
    }
}
