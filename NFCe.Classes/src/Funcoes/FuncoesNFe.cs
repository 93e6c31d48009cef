using System.IO;
using System.Xml;
using System.Xml.Serialization;
using NFeLib.NFE.Utils;

namespace NFCe.Classes.NFE.Funcoes
{
    /// <summary>
    /// SEFAZ services as CAIXA..SefazWSUrls names them in its Servico column;
    /// ConfigServWeb.ConfigServico finds a row by the member's name.
    /// </summary>
    public enum TipoServico
    {
        NFeAutorizacao,
        NfeConsultaProtocolo,
        NFeRecepcaoEvento,
        NFeInutilizacao,
        NFeStatusServico
    }

    /// <summary>
    /// XML helpers of the NFC-e classes. The NF-e layout helpers are NFeLib's (FunctionNFe);
    /// SerializeXml and DeserializeXml carry any object as plain XML, without a namespace.
    /// </summary>
    public static class FuncoesNFe
    {
        public static XmlDocument Serializar(object objeto, string strUrl)
        {
            return FunctionNFe.Serializar(objeto, strUrl);
        }

        public static XmlDocument SerializeXml(object objeto)
        {
            var doc = new XmlDocument();
            using (var texto = new StringWriter())
            {
                new XmlSerializer(objeto.GetType()).Serialize(texto, objeto);
                doc.LoadXml(texto.ToString());
            }
            return doc;
        }

        public static T DeserializeXml<T>(string xml)
        {
            using (var leitor = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
        }

        /// <summary>Puts one signed event in an envEvento lot of event layout 1.00.</summary>
        public static XmlDocument GerarLoteEventoNFe(XmlDocument xmlEvento, int numLote)
        {
            if (xmlEvento.FirstChild is XmlDeclaration)
                xmlEvento.RemoveChild(xmlEvento.FirstChild);
            return FunctionNFe.GerarLoteEventoNFe(xmlEvento, numLote, "1.00");
        }

        public static XmlDocument GeraXmlNFeProc(string versao, XmlDocument xmlAssinado, XmlDocument xmlProtocolo)
        {
            return FunctionNFe.GeraXmlNFeProc(versao, xmlAssinado, xmlProtocolo);
        }
    }
}
