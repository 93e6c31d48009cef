/*
 * Stores a terminal's theme settings as JSON in a file. LerArquivoConfigTerminal reads the file at
 * a fixed path and deserializes it. SalvarArquivoConfig serializes an instance back to that same
 * path. ExisteArquivoConfiguracao checks for the file by its bare name, which resolves against the
 * current directory.
 */
using Newtonsoft.Json;
using System.IO;

namespace DalviZa
{
    public class ArquivoConfiguracao
    {
        public string Tema { get; set; }
        public string CorTema { get; set; }
        public static bool ExisteArquivoConfiguracao()
        {
            return File.Exists("ConfigTerminal.json");
        }
        public static ArquivoConfiguracao LerArquivoConfigTerminal()
        {
            // A missing file gives an instance whose Tema and CorTema are null, instead of an
            // error.
            if(!File.Exists(@"C:\Soldaren\ConfigTerminal.json"))
                return new ArquivoConfiguracao();

            string configTerminal = File.ReadAllText(@"C:\Soldaren\ConfigTerminal.json");
            ArquivoConfiguracao objAppConfigTerminal = JsonConvert.DeserializeObject<ArquivoConfiguracao>(configTerminal);
            return objAppConfigTerminal;
        }
        public static void SalvarArquivoConfig(ArquivoConfiguracao configTerminal)
        {
            string strConfigTerminal = JsonConvert.SerializeObject(configTerminal);
            File.WriteAllText(@"C:\Soldaren\ConfigTerminal.json", strConfigTerminal);
        }
    }
}
