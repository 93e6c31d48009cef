/*
 * Reply to inutNFe with the same shape as the request, but its infInut block is read into
 * infInutRet instead of infInutEnv, followed by an optional xmldsig Signature.
 */
using NFeLib.NFE.BaseNF.AssinaturaDig;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.Inutilizacao
{
    [XmlRoot("retInutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class retInutNFe
    {
        [XmlAttribute]
        public string versao { get; set; }

        public infInutRet infInut { get; set; }

        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public Signature Signature { get; set; }
    }
}
