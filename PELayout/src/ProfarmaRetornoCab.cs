/*
 * Extends RetornoCab with date, time and two number fields, all held as strings. Only
 * NumeroPedidoDistribuidor starts empty; the rest start null.
 */
namespace PELayout
{
  public class ProfarmaRetornoCab: RetornoCab
  {
    public string DataProcessamento { get; set; } //RP.DATA
    public string HoraProcessamento { get; set; } //RP.HORA
    public string NumeroNotaFiscal { get; set; } //RP.NOTA_FISCAL
    public string NumeroPedidoDistribuidor { get; set; } = ""; //RP.PEDIDO_DISTRIBUIDOR
  }
}
