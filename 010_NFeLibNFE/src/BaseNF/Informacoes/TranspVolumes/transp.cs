using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.TranspVolumes
{
    /// <summary>Transport: modFrete 9 means no freight.</summary>
    public class transp
    {
        public string modFrete { get; set; }
        public transporta transporta { get; set; }
        [XmlElement("vol")]
        public List<vol> vol { get; set; }
    }

    public class transporta
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public string IE { get; set; }
        public string xEnder { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
    }

    public class vol
    {
        public string qVol { get; set; }
        public string esp { get; set; }
        public string marca { get; set; }
        public string nVol { get; set; }
        public decimal? pesoL { get; set; }
        public bool ShouldSerializepesoL() { return pesoL.HasValue; }
        public decimal? pesoB { get; set; }
        public bool ShouldSerializepesoB() { return pesoB.HasValue; }
    }
}
