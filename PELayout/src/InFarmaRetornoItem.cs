/*
 * Extends RetornoItem with an int code type defaulting to 2, a decimal unit price and a reason
 * code.
 */
namespace PELayout
{
    public class InFarmaRetornoItem: RetornoItem
    {
        public int TipoCodigoProduto { get; set; } = 2; //PI.TipoCodigo
        public decimal PrecoUnitarioProduto { get; set; }//PI.PrecoUnitario
        public string CodMotivo { get; set; } = string.Empty;//M.Codigo
    }
}
