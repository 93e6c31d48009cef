/*
 * Order header with an int client code, text billing type, long order number, two CNPJ strings,
 * and date and hour fields set at construction. TipoFaturamento has no initializer, so it starts
 * null.
 */
using System;

namespace PELayout
{
  public class ProfarmaRemessaCab
  {
    public int CodigoClienteDistrib { get; set; }//PROPARMAOPERACAO.CodigoClienteDistrib
    public string TipoFaturamento { get; set; } // PROPARMAOPERACAO.TipoFaturamento
    public long NumeroPedidoCliente { get; set; } //P.Numero_Pedido
    public string CnpjCliente{ get; set; } = string.Empty;//P.Cnpj
    public string OrigemPedidoCnpj { get; set; } = string.Empty;//PROPARMAOPERACAO.OrigemPedidoCnpj
    public DateTime DataPedido { get; set; } = DateTime.Now;//P.Data_Pedido
    public DateTime HoraPedido { get; set; } = DateTime.Now;//P.Hora_Pedido
  }
}
