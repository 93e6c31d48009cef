using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.AssinaturaDig;

namespace NFeLib.NFE.BaseNF.Servicos.Inutilizacao
{
    /// <summary>Voiding of a range of unused note numbers; infInut is signed by Id.</summary>
    [XmlRoot("inutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class inutNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public infInutEnv infInut { get; set; }
        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public Signature Signature { get; set; }

        public inutNFe()
        {
            infInut = new infInutEnv();
        }
    }

    public class infInutEnv
    {
        [XmlAttribute]
        public string Id { get; set; }
        public string tpAmb { get; set; }
        public string xServ { get; set; } = "INUTILIZAR";
        public string cUF { get; set; }
        public string ano { get; set; }
        public string CNPJ { get; set; }
        public string mod { get; set; }
        public string serie { get; set; }
        public string nNFIni { get; set; }
        public string nNFFin { get; set; }
        public string xJust { get; set; }
    }

    [XmlRoot("retInutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retInutNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public infInutRet infInut { get; set; }
    }

    public class infInutRet
    {
        [XmlAttribute]
        public string Id { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string ano { get; set; }
        public string CNPJ { get; set; }
        public string mod { get; set; }
        public string serie { get; set; }
        public string nNFIni { get; set; }
        public string nNFFin { get; set; }
        public string dhRecbto { get; set; }
        public string nProt { get; set; }
    }
}
