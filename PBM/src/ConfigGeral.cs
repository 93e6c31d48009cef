/*
 * Maps a settings object to and from an XML file: LoadFromFile builds a ConfigGeral from the file
 * and SaveToFile writes one back, both through one shared serializer, so each public property is a
 * child element.
 */
using System.IO;
using System.Xml.Serialization;

namespace PBM
{
    /// <summary>
    /// C:\SOLDAREN\ConfigPBM.xml: the exchange folders of the file-based operators, the store's
    /// CNPJ and the logins of Farmácia Popular, PharmaSystem and BigConnecta (PEC).
    /// </summary>
    public class ConfigGeral
    {
        public string DirOrizon { get; set; }
        public string DirEpharma { get; set; }
        public string DirTrn { get; set; }
        public string DirVidaLink { get; set; }
        public string DirFPop { get; set; }
        public string DirRenrilio { get; set; }
        public string DirFuncional { get; set; }
        public string CNPJ { get; set; }
        public string CNPJFp { get; set; }
        public string UsuarioFP { get; set; }
        public string SenhaFP { get; set; }
        public string autenticaPH { get; set; }
        public string UsuarioPEC { get; set; }
        public string SenhaPEC { get; set; }
        public string NomeRedePEC { get; set; }
        public string NomeEst { get; set; }

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(ConfigGeral));

        public static ConfigGeral LoadFromFile(string fileName)
        {
            // A missing file throws from StreamReader, malformed XML throws
            // InvalidOperationException, and elements absent from the file leave their properties
            // null.
            using (var leitor = new StreamReader(fileName))
                return (ConfigGeral)Serializer.Deserialize(leitor);
        }

        public void SaveToFile(string fileName)
        {
            // StreamWriter creates or truncates the file, so every save rewrites the whole
            // document.
            using (var escritor = new StreamWriter(fileName))
                Serializer.Serialize(escritor, this);
        }
    }
}
