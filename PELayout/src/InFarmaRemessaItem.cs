/*
 * Order item whose TipoCodigoProduto is a plain int defaulting to 2, with a text product code and
 * a decimal quantity.
 */
namespace PELayout
{
    public class InFarmaRemessaItem
    {
        public int TipoCodigoProduto { get; set; } = 2;//I.CodigoEAN=2;
        public string CodigoProduto { get; set; } = string.Empty;//I.CodigoBarras
        public decimal Quantidade { get; set; }//I.Quantidade
    }
}
