/*
 * Order header with client code, a layout version defaulting to "1.00", a long order number and
 * CNPJ. Its date and hour fields are both set to DateTime.Now at construction.
 */
using System;

namespace PELayout
{
  public class ProcFitRemessaCab
  {
    public int CodigoClienteDistrib { get; set; } //PROCFITOPERACAO.CodigoClienteDistrib
    public string VersaoLayoutArquivo { get; set; } = "1.00"; //PROCFITOPERACAO.VersaoLayoutArquivo

    public long NumeroPedidoCliente { get; set; } // P.Numero

    public string CnpjCliente { get; set; } = string.Empty; // P.CNPJ

    public DateTime DataPedido { get; set; } = DateTime.Now; // P.Data_Pedido

    public DateTime HoraPedido { get; set; } = DateTime.Now; // P.Hora_Pedido
  }
}
