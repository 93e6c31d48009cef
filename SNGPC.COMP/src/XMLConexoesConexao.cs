/*
 * Holds one connection entry (store number, name, description, type and connection string) and
 * converts it to and from XML text or a file through one shared XmlSerializer. Every save path
 * ends in Serialize(Encoding) and every load path ends in Deserialize(string), so the XML shape is
 * decided in one place. Overloads without an encoding use UTF-8. Overloads with an out Exception
 * catch any failure and return false instead of throwing, leaving any out object null.
 */
namespace SNGPC.COMP
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// With no root name set, the root element is named XMLConexoesConexao and all five values are
    /// attributes on it. Renaming a property therefore renames its attribute, and older files stop
    /// matching it.
    /// </summary>
    [DesignerCategory("code"), GeneratedCode("System.Xml", "4.0.30319.1"), Serializable, XmlType(AnonymousType=true)]
    public class XMLConexoesConexao
    {
        /// <summary>
        /// Loja is a byte, so a Loja attribute above 255 or below 0 makes deserialization throw.
        /// </summary>
        private byte lojaField;
        private string nomeField;
        private string descricaoField;
        private string typeField;
        private string stringConectionField;
        /// <summary>
        /// Shared by all instances and built on first use by Serializer, because constructing an
        /// XmlSerializer is costly.
        /// </summary>
        private static XmlSerializer serializer;

        [XmlAttribute]
        public byte Loja
        {
            get
            {
                return this.lojaField;
            }
            set
            {
                this.lojaField = value;
            }
        }

        [XmlAttribute]
        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        [XmlAttribute]
        public string Descricao
        {
            get
            {
                return this.descricaoField;
            }
            set
            {
                this.descricaoField = value;
            }
        }

        [XmlAttribute]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [XmlAttribute]
        public string StringConection
        {
            get
            {
                return this.stringConectionField;
            }
            set
            {
                this.stringConectionField = value;
            }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (XMLConexoesConexao.serializer == null)
                {
                    XMLConexoesConexao.serializer = new XmlSerializer(typeof(XMLConexoesConexao));
                }
                return XMLConexoesConexao.serializer;
            }
        }

        /// <summary>
        /// Writes into a memory buffer with the given encoding, which also goes into the XML
        /// declaration, then rewinds and decodes the buffer back to a string.
        /// </summary>
        public virtual string Serialize(Encoding encoding)
        {
            StreamReader streamReader = null;
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = encoding;
                XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
                XMLConexoesConexao.Serializer.Serialize(xmlWriter, this);
                // Without the rewind the reader would start at the end of the buffer and return an
                // empty string.
                stream.Seek(0, SeekOrigin.Begin);
                streamReader = new StreamReader(stream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Dispose();
                }
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
        }

        public virtual string Serialize()
        {
            return this.Serialize(Encoding.UTF8);
        }

        /// <summary>
        /// Any failure is caught and returned in exception with obj left null, such as a null
        /// string, malformed XML or a different root element.
        /// </summary>
        public static bool Deserialize(string xml, out XMLConexoesConexao obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = XMLConexoesConexao.Deserialize(xml);
                return true;
            }
            catch (Exception exception1)
            {
                exception = exception1;
                return false;
            }
        }

        public static bool Deserialize(string xml, out XMLConexoesConexao obj)
        {
            Exception exception = null;
            return XMLConexoesConexao.Deserialize(xml, out obj, out exception);
        }

        /// <summary>
        /// Throws on the same inputs the Try overloads catch; a null xml already fails when the
        /// StringReader is built.
        /// </summary>
        public static XMLConexoesConexao Deserialize(string xml)
        {
            StringReader textReader = null;
            XMLConexoesConexao obj;
            try
            {
                textReader = new StringReader(xml);
                obj = (XMLConexoesConexao) XMLConexoesConexao.Serializer.Deserialize(XmlReader.Create(textReader));
            }
            finally
            {
                if (textReader != null)
                {
                    textReader.Dispose();
                }
            }
            return obj;
        }

        public virtual bool SaveToFile(string fileName, Encoding encoding, out Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName, encoding);
                return true;
            }
            catch (Exception exception1)
            {
                exception = exception1;
                return false;
            }
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            return this.SaveToFile(fileName, Encoding.UTF8, out exception);
        }

        public virtual void SaveToFile(string fileName)
        {
            this.SaveToFile(fileName, Encoding.UTF8);
        }

        /// <summary>
        /// Serializes before opening the file, so a serialization failure leaves an existing file
        /// unchanged. Otherwise the file is overwritten, not appended, and ends with a line break
        /// after the XML. The same encoding is named in the declaration and used for the bytes.
        /// </summary>
        public virtual void SaveToFile(string fileName, Encoding encoding)
        {
            StreamWriter streamWriter = null;
            try
            {
                string str = this.Serialize(encoding);
                streamWriter = new StreamWriter(fileName, false, encoding);
                streamWriter.WriteLine(str);
                streamWriter.Close();
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Catches any failure, including a missing file, and reports it through exception instead
        /// of throwing.
        /// </summary>
        public static bool LoadFromFile(string fileName, Encoding encoding, out XMLConexoesConexao obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = XMLConexoesConexao.LoadFromFile(fileName, encoding);
                return true;
            }
            catch (Exception exception1)
            {
                exception = exception1;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out XMLConexoesConexao obj, out Exception exception)
        {
            return XMLConexoesConexao.LoadFromFile(fileName, Encoding.UTF8, out obj, out exception);
        }

        public static bool LoadFromFile(string fileName, out XMLConexoesConexao obj)
        {
            Exception exception = null;
            return XMLConexoesConexao.LoadFromFile(fileName, out obj, out exception);
        }

        public static XMLConexoesConexao LoadFromFile(string fileName)
        {
            return XMLConexoesConexao.LoadFromFile(fileName, Encoding.UTF8);
        }

        /// <summary>
        /// FileMode.Open throws when the file does not exist. The whole text is read with the given
        /// encoding, unless a byte-order mark in the file names another one.
        /// </summary>
        public static XMLConexoesConexao LoadFromFile(string fileName, Encoding encoding)
        {
            FileStream fileStream = null;
            StreamReader streamReader = null;
            XMLConexoesConexao obj;
            try
            {
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                streamReader = new StreamReader(fileStream, encoding);
                string xml = streamReader.ReadToEnd();
                streamReader.Close();
                fileStream.Close();
                // Parsing happens after both streams are closed, so the file is no longer held
                // open while the XML is read.
                obj = XMLConexoesConexao.Deserialize(xml);
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Dispose();
                }
                if (streamReader != null)
                {
                    streamReader.Dispose();
                }
            }
            return obj;
        }
    }
}
