/*
 * Provides static helpers that turn objects into XmlDocuments and back through XmlSerializer.
 * Other helpers wrap a signed document with its protocol or event response in a process envelope,
 * build an event batch, round decimals and write a document to disk. GeraXmlNFeProc and
 * XmlEventoProcessado remove XML declarations before merging documents, because a declaration is
 * only allowed at the very start of a document. Those removals change the documents the caller
 * passed in. XmlEventoProcessado builds its envelope and its response element through Serializar.
 * No state is shared between calls.
 */
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using NFeLib.NFE.WebServices;

namespace NFeLib.NFE.Utils
{
    public static class FunctionNFe
    {
        /// <summary>
        /// Converte um objeto em um xml do objeto serializado  
        /// </summary>
        /// <param name="objectToSerialize"></param>
        /// <returns></returns>
        public static XmlDocument Serializar(this object objectToSerialize, String strUrl = null)
        {
            //Cria um namespace sem prefixos.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // The namespace is mapped to the empty prefix so the serializer writes it as the
            // default xmlns. With only that mapping it also leaves out its usual xsi and xsd
            // declarations.
            if (strUrl == null)
                strUrl = "http://www.portalfiscal.inf.br/nfe";
            ns.Add("", strUrl);

            // Serializing into a memory stream and loading it back keeps the declaration the
            // XmlWriter writes, which merging callers then strip.
            Stream streamMem = new MemoryStream();
            //Cria um xml na memória
            XmlDocument doc = new XmlDocument();
            XmlWriter writerMem = XmlWriter.Create(streamMem);

            XmlSerializer ser = new XmlSerializer(objectToSerialize.GetType());
            ser.Serialize(writerMem, objectToSerialize, ns);
            // Both flushes push buffered output into the stream, and rewinding to 0 lets Load read
            // from the start; without these steps Load sees no content.
            writerMem.Flush();
            streamMem.Flush();
            streamMem.Position = 0;
            //Carrega o conteudo serializado na memória para um objeto XmlDocument
            doc.Load(streamMem);
            return doc;
        }

        /// <summary>
        /// Converte o xml em um objeto do tipo T 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static T DeserializarNFe<T>(this string xml) where T : class, new()
        {
            // The instance only supplies the runtime type for the serializer and is replaced by
            // the deserialized object. A root element that does not match T makes Deserialize
            // throw InvalidOperationException.
            T result = new T();
            StringReader stringReader = new StringReader(xml);
            XmlSerializer ser = new XmlSerializer(result.GetType());
            result = ser.Deserialize(stringReader) as T;
            return result;
        }

        /// <summary>
        /// Gera o nfeProc do xml processado 
        /// </summary>
        /// <param name="xmlAssinado"></param>
        /// <param name="xmlProtocolo"></param>
        /// <returns></returns>
        public static XmlDocument GeraXmlNFeProc(string versao, XmlDocument xmlAssinado, XmlDocument xmlProtocolo)
        {
            // Both inputs lose their declarations because their text is concatenated inside a new
            // root, and a declaration in the middle would make LoadXml throw.
            if (xmlAssinado.FirstChild is XmlDeclaration)
            {
                xmlAssinado.RemoveChild(xmlAssinado.FirstChild);
            }

            if (xmlProtocolo.FirstChild is XmlDeclaration)
            {
                xmlProtocolo.RemoveChild(xmlProtocolo.FirstChild);
            }

            // The signed document comes first and the protocol second, so the nfeProc root holds
            // them in that order.
            var concatXml = xmlAssinado.OuterXml + xmlProtocolo.OuterXml;

            StringBuilder builderString = new StringBuilder();
            builderString.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
            builderString.Append(@"<nfeProc versao =""" + versao + @""" xmlns=""http://www.portalfiscal.inf.br/nfe"">");
            builderString.Append(concatXml);
            builderString.Append(@"</nfeProc>");

            XmlDocument xmlFinalDoc = new XmlDocument();
            xmlFinalDoc.LoadXml(builderString.ToString());
            // The ds and xsi prefixes are declared on the root after parsing, so they appear in
            // OuterXml and in saved output.
            xmlFinalDoc.DocumentElement.SetAttribute("xmlns:ds", @"http://www.w3.org/2000/09/xmldsig#");
            xmlFinalDoc.DocumentElement.SetAttribute("xmlns:xsi", @"http://www.w3.org/2001/XMLSchema-instance");
            return xmlFinalDoc;
        }

        public static XmlDocument GerarLoteEventoNFe(XmlDocument xmlEventos, int numLote, string versao)
        {
            StringBuilder sb = new StringBuilder();
            // The quotes are added here because the format string below has none around {0}; the
            // spaces around "=" are legal XML.
            versao = "\"" + versao + "\"";
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendFormat("<envEvento versao = {0} xmlns=\"http://www.portalfiscal.inf.br/nfe\">", versao);
            // The batch number is zero-padded to fifteen digits, for example 42 becomes
            // 000000000000042.
            sb.AppendFormat("<idLote>{0}</idLote>", numLote.ToString("000000000000000"));
            // The events are inserted as text, so xmlEventos must carry no XML declaration or
            // LoadXml rejects the batch.
            sb.Append(xmlEventos.OuterXml);
            sb.Append("</envEvento>");

            XmlDocument xmlEndoc = new XmlDocument();
            xmlEndoc.LoadXml(sb.ToString());
            return xmlEndoc;
        }

        public static XmlDocument XmlEventoProcessado(string versao, XmlDocument xmlDocAssinado, retEvento retornoEvento)
        {
            procEventoNFe procEvento = new procEventoNFe();
            procEvento.versao = versao;
            // The envelope is an empty procEventoNFe with only versao set, serialized to get its
            // root element and namespace.
            XmlDocument retorno = Serializar(procEvento, null);

            if(xmlDocAssinado.FirstChild is XmlDeclaration)
            {
                xmlDocAssinado.RemoveChild(xmlDocAssinado.FirstChild);
            }

            // After the declaration is removed, the first child is taken as the root element.
            // ImportNode makes a deep copy because a node from another document cannot be appended
            // directly.
            retorno.DocumentElement.AppendChild(retorno.ImportNode(xmlDocAssinado.FirstChild, true));

            // The response is appended after the signed event, so the envelope holds the event and
            // then the response.
            var xml = Serializar(retornoEvento);

            if(xml.FirstChild is XmlDeclaration)
            {
                xml.RemoveChild(xml.FirstChild);
            }

            retorno.DocumentElement.AppendChild(retorno.ImportNode(xml.FirstChild, true));

            return retorno;
        }

        public static decimal RoundDecimal(decimal valor, int casasDecimais)
        {
            // decimal.Round uses banker's rounding here, so 2.345 to two places gives 2.34 and
            // 2.355 gives 2.36.
            decimal novoValor = decimal.Round(valor, casasDecimais);
            // The format and parse round trip, both in the current culture, fixes the scale to
            // casasDecimais. For example, 2.3 with two places comes back as 2.30.
            string temp = novoValor.ToString("F" + casasDecimais, CultureInfo.CurrentCulture);
            return decimal.Parse(temp);
        }

        public static decimal? RoundDecimal(decimal? valor, int casasDecimais)
        {
            // A null value passes through as null.
            if (!valor.HasValue)
                return null;

            return RoundDecimal(valor.Value, casasDecimais);
        }

        public static void SalvarXml(XmlDocument xmlDoc, string pathDir, string nameFile)
        {
            if(!Directory.Exists(pathDir))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(pathDir);
            }

            // The path is joined with a backslash. XmlTextWriter creates or overwrites the file,
            // and Encoding.UTF8 writes a byte order mark.
            using (var tw = new XmlTextWriter(pathDir + @"\" + nameFile, Encoding.UTF8))
            {
                // Formatting.None writes no indentation or line breaks.
                tw.Formatting = System.Xml.Formatting.None;
                xmlDoc.Save(tw);
            }
        }
    }
}
