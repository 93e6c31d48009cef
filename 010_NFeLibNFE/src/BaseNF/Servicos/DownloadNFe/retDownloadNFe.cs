using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DownloadNFe
{
    [XmlRoot("retDownloadNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retDownloadNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string dhResp { get; set; }
    }

    /// <summary>Asks for the XML of a note issued to the company (service "DOWNLOAD NFE").</summary>
    [XmlRoot("downloadNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class downloadNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string xServ { get; set; }
        public string CNPJ { get; set; }
        public string chNFe { get; set; }
    }
}
