/*
 * Holds only the origin and CSOSN codes as strings, with no tax amounts.
 */
using DalviZa.IntegracaoXML.Serial;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMSSN102
    {
        public string orig { get; set; }
        public string CSOSN { get; set; }
    }
}
