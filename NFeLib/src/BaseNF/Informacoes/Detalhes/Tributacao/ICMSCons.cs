/*
 * Holds an ST base, an ST amount and a UFcons string as plain settable values.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMSCons
    {
        public decimal vBCICMSSTCons { get; set; }
        public decimal vICMSSTCons { get; set; }
        public string UFcons { get; set; }
    }
}
