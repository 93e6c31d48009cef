/*
 * Converts the operators' request and answer objects to XML text and back with XmlSerializer,
 * building a new serializer on every call.
 */
using System.IO;
using System.Xml.Serialization;

namespace PBM.Serializadas
{
    /// <summary>
    /// Text form of the XML documents exchanged with the operators.
    /// </summary>
    internal static class Xml
    {
        public static string Serializar(object objeto)
        {
            var namespaces = new XmlSerializerNamespaces();
            // An empty prefix mapped to no namespace keeps xmlns:xsi and xmlns:xsd off the root.
            namespaces.Add("", "");
            using (var escritor = new StringWriter())
            {
                new XmlSerializer(objeto.GetType()).Serialize(escritor, objeto, namespaces);
                return escritor.ToString();
            }
        }

        public static T Desserializar<T>(string xml)
        {
            using (var leitor = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
        }
    }
}
