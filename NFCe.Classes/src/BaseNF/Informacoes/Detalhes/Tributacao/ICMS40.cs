/*
 * Holds only the origin and CST of an ICMS group, written as two elements.
 */
using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMS40
    {
        public string orig { get; set; }
        public string CST { get; set; }
    }
}
