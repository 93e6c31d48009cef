using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.ConsSitNFe
{
    /// <summary>Query of a note's situation by its access key.</summary>
    [XmlRoot("consSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class consSitNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string xServ { get; set; } = "CONSULTAR";
        public string chNFe { get; set; }
    }
}
