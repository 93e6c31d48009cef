/*
 * Request that asks for the result of a submitted batch by its receipt number nRec. It is sent in
 * the portalfiscal nfe namespace, with versao as an attribute.
 */
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using System.Xml;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.Autorizacao
{
    [XmlRoot("consReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class consReciNFe
    {
        [XmlAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string nRec { get; set; }
    }
}
