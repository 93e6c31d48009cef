/*
 * Holds three decimal values for a CIDE entry, stored exactly as assigned.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class CIDE
    {
        public decimal qBCProd { get; set; }
        public decimal vAliqProd { get; set; }
        public decimal vCIDE { get; set; }
    }
}
