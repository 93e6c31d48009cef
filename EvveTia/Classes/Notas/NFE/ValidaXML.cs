using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace EvveTia.Classes.Notas.NFE
{
    /// <summary>Validação de um documento da NF-e contra o seu schema (arquivo .xsd).</summary>
    public static class ValidaXML
    {
        /// <summary>Vazio quando o documento confere com o schema; senão uma linha por erro.</summary>
        public static string Validar(XmlDocument documento, string arquivoXsd)
        {
            var erros = new StringBuilder();
            var config = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            config.Schemas.Add(null, arquivoXsd);
            config.ValidationEventHandler += (s, e) => erros.AppendLine(e.Message);
            using (var leitor = XmlReader.Create(new XmlNodeReader(documento), config))
                while (leitor.Read()) { }
            return erros.ToString();
        }
    }
}
