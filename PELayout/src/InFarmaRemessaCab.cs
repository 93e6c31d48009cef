/*
 * Order header with client code, a layout version string defaulting to "1.03", an int order
 * number, CNPJ, date and time taken at construction, and two integer codes.
 */
using System;

namespace PELayout
{
    public class InFarmaRemessaCab
    {
        public int CodigoClienteDistrib { get; set; }//INFARMAOPERACAO.CodigoClienteDistrib
        public string VersaoLayoutArquivo { get; set; } = "1.03"; //INFARMAOPERACAO.VersaoLayoutArquivo
        public int NumeroPedidoCliente { get; set; } //P.Numero
        /// <summary>
        /// Defaults to "0" rather than empty, unlike CnpjCliente in the other layouts.
        /// </summary>
        public string CnpjCliente{ get; set; } = "0";//P.Cnpj
        public DateTime DataPedido { get; set; } = DateTime.Now;//P.Data_Pedido
        public DateTime HoraPedido { get; set; } = DateTime.Now;//P.Hora_Pedido
        public int ChavePoliticaComer { get; set; }//INFARMAOPERACAO.IdentPoliticaComer
        public int CodigoTabelaPrazo { get; set; }//INFARMAOPERACAO.CodigoTabelaPrazo
    }
}
