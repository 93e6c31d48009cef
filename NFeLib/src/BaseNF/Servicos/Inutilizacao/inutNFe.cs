/*
 * Signed inutNFe request: a versao attribute, the infInut body and a Signature element in the
 * xmldsig namespace.
 */
using NFeLib.NFE.BaseNF.AssinaturaDig;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.Inutilizacao
{
    [XmlRoot("inutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class inutNFe
    {
        [XmlAttribute]
        public string versao { get; set; }

        public infInutEnv infInut { get; set; }

        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public Signature Signature { get; set; }

        /// <summary>
        /// Pre-creates infInut; Signature stays null until it is set.
        /// </summary>
        public inutNFe()
        {
            this.infInut = new infInutEnv();
        }

    }
}
