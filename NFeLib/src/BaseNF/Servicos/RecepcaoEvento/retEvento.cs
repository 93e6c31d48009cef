/*
 * Event reply: a versao attribute, the infEvento result block and a Signature in the xmldsig
 * namespace.
 */
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.AssinaturaDig;

namespace NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento
{
    [XmlRoot("retEvento", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class retEvento
    {
        [XmlAttribute]
        public string versao { get; set; }

        public infEventoRet infEvento { get; set; }

        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public Signature Signature { get; set; }

        /// <summary>
        /// Pre-creates infEvento, so a reply read without that element leaves an empty object
        /// instead of null.
        /// </summary>
        public retEvento()
        {
            this.infEvento = new infEventoRet();
        }


    }
}
