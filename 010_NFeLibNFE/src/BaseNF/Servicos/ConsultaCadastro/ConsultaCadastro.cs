using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro
{
    /// <summary>Taxpayer registry query by CNPJ, CPF or IE in one state.</summary>
    [XmlRoot("ConsCad", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class ConsCad
    {
        [XmlAttribute]
        public string versao { get; set; }
        public infConsEnv infCons { get; set; }

        public ConsCad()
        {
            infCons = new infConsEnv();
        }
    }

    public class infConsEnv
    {
        public string xServ { get; set; } = "CONS-CAD";
        public string UF { get; set; }
        public string CNPJ { get; set; }
        public bool ShouldSerializeCNPJ() { return !string.IsNullOrEmpty(CNPJ); }
        public string CPF { get; set; }
        public bool ShouldSerializeCPF() { return !string.IsNullOrEmpty(CPF); }
        public string IE { get; set; }
        public bool ShouldSerializeIE() { return !string.IsNullOrEmpty(IE); }
    }

    [XmlRoot("retConsCad", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retConsCad
    {
        [XmlAttribute]
        public string versao { get; set; }
        public infConsRet infCons { get; set; }
    }

    public class infConsRet
    {
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string UF { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public string dhCons { get; set; }
        public string cUF { get; set; }
        [XmlElement("infCad")]
        public List<infCad> infCad { get; set; }
    }

    public class infCad
    {
        public string IE { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string UF { get; set; }
        public string cSit { get; set; }
        public string xNome { get; set; }
    }
}
