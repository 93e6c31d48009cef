/*
 * Holds two plain decimal values, the destination ST base and amount.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMSInter
    {
        public decimal vBCICMSSTDest { get; set; }
        public decimal vICMSSTDest { get; set; }
    }
}
