/*
 * Holds the origin and CSOSN of an ICMS group, written as two elements.
 */
using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMSSN102
    {
        public string orig { get; set; }
        public string CSOSN { get; set; }
    }
}
