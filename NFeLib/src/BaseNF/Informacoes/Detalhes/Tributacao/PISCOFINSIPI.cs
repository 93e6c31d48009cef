/*
 * PIS, COFINS and IPI groups of an item. Every amount is a non-nullable decimal, so it is always
 * written, as 0 when unset. A null CST or cEnq is left out.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class PISAliq
    {
        public string CST { get; set; }
        public decimal vBC { get; set; }
        public decimal pPIS { get; set; }
        public decimal vPIS { get; set; }
    }

    public class COFINSAliq
    {
        public string CST { get; set; }
        public decimal vBC { get; set; }
        public decimal pCOFINS { get; set; }
        public decimal vCOFINS { get; set; }
    }

    public class COFINSQtde
    {
        public string CST { get; set; }
        public decimal qBCProd { get; set; }
        public decimal vAliqProd { get; set; }
        public decimal vCOFINS { get; set; }
    }

    /// <summary>IPI of the item with its legal framework code.</summary>
    public class IPI
    {
        public string cEnq { get; set; }
        /// <summary>
        /// Written as a child element named IPITrib; a null value writes no element.
        /// </summary>
        public IPITrib IPITrib { get; set; }
    }
}
