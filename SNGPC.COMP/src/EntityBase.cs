/*
 * Generic XML round-trip through XmlSerializer for settings and message types, with file helpers
 * that write and read UTF-8.
 */
namespace SNGPC.COMP
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Base of the XML message and settings types: turns the object into its XML text and back,
    /// and keeps it in a file.
    /// </summary>
    public class EntityBase<T>
    {
        /// <summary>
        /// Static per closed type, so each T builds its serializer once, on first use.
        /// </summary>
        private static XmlSerializer serializer;

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializer(typeof(T));
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // UTF8Encoding(false) keeps the byte-order mark out of the stream, so the returned
                // string does not start with one.
                XmlWriter xmlWriter = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
                Serializer.Serialize(xmlWriter, this);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public static T Deserialize(string xml)
        {
            using (StringReader textReader = new StringReader(xml))
                return (T)Serializer.Deserialize(XmlReader.Create(textReader));
        }

        public virtual void SaveToFile(string fileName)
        {
            // Appends a CRLF and writes with Encoding.UTF8, which puts a byte-order mark at the
            // start of the file; LoadFromFile reads it back as UTF-8.
            File.WriteAllText(fileName, Serialize() + "\r\n", Encoding.UTF8);
        }

        public static T LoadFromFile(string fileName)
        {
            return Deserialize(File.ReadAllText(fileName, Encoding.UTF8));
        }
    }
}
