/*
 * Extends RetornoItem with a decimal unmet quantity and a reason code.
 */
namespace PELayout
{
    public class AmericanRetornoItem : RetornoItem
    {
        public decimal QuantidadeNaoAtendida { get; set; }
        public string CodMotivo { get; set; } = string.Empty;

    }
}
