using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace EvveTia.Classes.Config
{
    /// <summary>
    /// Reads lists kept as XML in the database (ArrayOf{T}, as XmlSerializer writes them).
    /// </summary>
    public static class SerializadorXml
    {
        /// <summary>
        /// The list that strXml holds; nameSpace is the XML namespace of its elements ("" for none).
        /// Empty text, as a report with no parameters keeps, is an empty list.
        /// </summary>
        public static List<T> DeserializeStringListT<T>(string strXml, string nameSpace)
        {
            if (string.IsNullOrWhiteSpace(strXml))
                return new List<T>();
            var serializador = new XmlSerializer(typeof(List<T>), nameSpace);
            using (var leitor = new StringReader(strXml.Trim()))
                return (List<T>)serializador.Deserialize(leitor);
        }
    }
}
