using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    /// <summary>
    /// Request to the national DF-e distribution: documents after a NSU, one NSU, or one
    /// note by key.
    /// </summary>
    [XmlRoot("distDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class distDFeInt
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string cUFAutor { get; set; }
        public string CNPJ { get; set; }
        public bool ShouldSerializeCNPJ() { return !string.IsNullOrEmpty(CNPJ); }
        public string CPF { get; set; }
        public bool ShouldSerializeCPF() { return !string.IsNullOrEmpty(CPF); }
        public distNSU distNSU { get; set; }
        public consNSU consNSU { get; set; }
        public consChNFe consChNFe { get; set; }
    }

    public class distNSU
    {
        public string ultNSU { get; set; }
    }

    public class consNSU
    {
        public string NSU { get; set; }
    }

    public class consChNFe
    {
        public string chNFe { get; set; }
    }

    [XmlRoot("retDistDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retDistDFeInt
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string dhResp { get; set; }
        public string ultNSU { get; set; }
        public string maxNSU { get; set; }
        public loteDistDFeInt loteDistDFeInt { get; set; }

        public retDistDFeInt()
        {
            loteDistDFeInt = new loteDistDFeInt();
        }
    }

    public class loteDistDFeInt
    {
        [XmlElement("docZip")]
        public List<docZip> docZip { get; set; }

        public loteDistDFeInt()
        {
            docZip = new List<docZip>();
        }
    }

    /// <summary>One document, GZip-compressed, with its NSU and schema name.</summary>
    public class docZip
    {
        [XmlAttribute]
        public string NSU { get; set; }
        [XmlAttribute]
        public string schema { get; set; }
        [XmlText(DataType = "base64Binary")]
        public byte[] Value { get; set; }
    }
}
