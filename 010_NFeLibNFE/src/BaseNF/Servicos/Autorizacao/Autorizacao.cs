using System.Collections.Generic;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Protocolo;

namespace NFeLib.NFE.BaseNF.Servicos.Autorizacao
{
    /// <summary>Lot of notes sent for authorisation; indSinc 1 asks for a synchronous answer.</summary>
    [XmlRoot("enviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class enviNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string idLote { get; set; }
        public string indSinc { get; set; }
        [XmlElement("NFe")]
        public List<NFe> NFe { get; set; }
    }

    /// <summary>
    /// Answer to a lot: cStat 104 with protNFe when processed at once, 103 with infRec when it
    /// must be fetched later with consReciNFe.
    /// </summary>
    [XmlRoot("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retEnviNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        public infRec infRec { get; set; }
        public protNFe protNFe { get; set; }
    }

    public class infRec
    {
        public string nRec { get; set; }
        public string tMed { get; set; }
    }

    [XmlRoot("consReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class consReciNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string nRec { get; set; }
    }

    [XmlRoot("retConsReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retConsReciNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string nRec { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        [XmlElement("protNFe")]
        public List<protNFe> protNFe { get; set; }
    }
}
