/*
 * Extends RetornoCab with NumeroPedidoDistribuidor as a long.
 */
namespace PELayout
{
    public class InFarmaRetornoCab:RetornoCab
    {
        public long NumeroPedidoDistribuidor { get; set; } //RP.CodigoPedDistribuidor
    }
}
