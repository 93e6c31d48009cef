/*
 * Extends RetornoCab with NumeroPedidoDistribuidor as a long.
 */
namespace PELayout
{
    public class ProcFitRetornoCab: RetornoCab
    {
   
    public long NumeroPedidoDistribuidor { get; set; } ////RP.Numero_pedido_dist

  }
}
