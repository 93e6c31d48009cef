/*
 * DPEC submission root: a versao attribute and one infDPEC block beneath it.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DPEC
{
    [XmlRoot("envDPEC", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class envDPEC
    {
        [XmlAttribute]
        public string versao { get; set; }
        public infDPEC infDPEC { get; set; }
    }
}
