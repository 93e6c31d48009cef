using System.Collections.Generic;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Protocolo;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;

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

    [XmlRoot("retConsSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retConsSitNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        public string chNFe { get; set; }
        public protNFe protNFe { get; set; }
        [XmlElement("procEventoNFe")]
        public List<procEventoNFe> procEventoNFe { get; set; }
    }
}
