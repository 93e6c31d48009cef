/*
 * Holds four plain decimal amounts: an ICMS base and value plus their ST counterparts, with no
 * rounding or optional fields.
 */
using NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMSComb
    {
        public decimal vBCICMS { get; set; }
        public decimal vICMS { get; set; }
        public decimal vBCICMSST { get; set; }
        public decimal vICMSST { get; set; }
    }
}
