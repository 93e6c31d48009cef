using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests.PBM
{
    /// <summary>
    /// The library reads C:\SOLDAREN\ConfigPBM.xml and SitePBM.xml; under Mono those C:\ paths
    /// stand under the working directory, as do the exchange folders (.\PBM\…) that the shipped
    /// ConfigPBM.xml names. The shipped files go there once, and the operators' stand-in starts on them.
    /// </summary>
    internal static class Ambiente
    {
        // Under Mono, the first SOAP call in the tests' application domain puts System.Web's
        // configuration in place of the domain's, and the other tests' appSettings vanish: the
        // domain's own is put back after each PBM test.
        private static readonly FieldInfo Configuracao = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        private static readonly object ConfiguracaoOriginal = Ler();

        private static object Ler()
        {
            _ = ConfigurationManager.AppSettings;
            return Configuracao?.GetValue(null);
        }

        public static void RestaurarConfiguracao()
        {
            Configuracao?.SetValue(null, ConfiguracaoOriginal);
        }

        private static readonly Lazy<bool> Pronto = new Lazy<bool>(() =>
        {
            var pasta = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = pasta;
            foreach (var anterior in new[] { "C:", "PBM", "FPopular" })
                if (Directory.Exists(Path.Combine(pasta, anterior))) Directory.Delete(Path.Combine(pasta, anterior), true);
            Directory.CreateDirectory(Path.Combine(pasta, "C:", "SOLDAREN"));
            foreach (var arquivo in new[] { "ConfigPBM.xml", "SitePBM.xml" })
                File.Copy(Path.Combine(pasta, arquivo), Path.Combine(pasta, "C:", "SOLDAREN", arquivo), true);
            // Farmácia Popular's DNA program and the shell that runs it (Mono seeks "cmd.exe " verbatim).
            Directory.CreateDirectory(Path.Combine(pasta, "FPopular"));
            File.Copy(Path.Combine(StandIn.Raiz, "stubs", "FPopular", "gbasmsb.exe"), Path.Combine(pasta, "FPopular", "gbasmsb.exe"), true);
            File.Copy(Path.Combine(StandIn.Raiz, "stubs", "FPopular", "cmd.exe"), Path.Combine(pasta, "cmd.exe "), true);
            PbmOperadoras.Programa.Iniciar(@"C:\SOLDAREN\ConfigPBM.xml");
            return true;
        });

        public static void Preparar()
        {
            _ = Pronto.Value;
        }
    }

    /// <summary>
    /// The PBM tests share the operators' stand-in and the working directory; they run on their own.
    /// </summary>
    [CollectionDefinition("PBM", DisableParallelization = true)]
    public class ColecaoPbm
    {
    }
}
