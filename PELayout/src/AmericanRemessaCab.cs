/*
 * Order header with client code, long order number, CNPJ text and a DataPedido that takes date and
 * time at construction.
 */
using System;

namespace PELayout
{
    public class AmericanRemessaCab
    {
        public int CodigoClienteDistrib { get; set; }//AMEOPERACAO.CodigoClienteDistrib
        public long NumeroPedidoCliente { get; set; }//P.Numero_Pedido
        public string CnpjCliente { get; set; } = string.Empty;//P.Cnpj
        public DateTime DataPedido { get; set; } = DateTime.Now;//P.Data_Pedido
    }

}
