/*
 * Order header holding identifiers, CNPJ strings, a decimal general discount, date and time stamps
 * and contact text. Strings start empty, numbers zero, and both DateTime fields take DateTime.Now
 * at construction.
 */
using System;

namespace PELayout
{
    public class DSiLogRemessaCab
    {
        public int CodigoDSiLogPlataforma { get; set; } // DO.CodigoDSiLogPlataforma                     
        /// <summary>
        /// An int, while NumeroPedidoCliente is long, so values above 2,147,483,647 do not fit
        /// here.
        /// </summary>
        public int NumeroPedidoCentralPed { get; set; } //P.Numero_pedido_central.
        public long NumeroPedidoCliente { get; set; } //P.Numero_Pedido
        public string CnpjDistribuidor { get; set; } = string.Empty; // DO.CnpjDistribuidor
        public string CnpjCliente { get; set; } = string.Empty; //P.Cnpj
        public decimal DescontoGeral { get; set; } //P.Desconto_Geral

        public DateTime DataPedido { get; set; } = DateTime.Now;//P.Data_Pedido
        public DateTime HoraPedido { get; set; } = DateTime.Now;//P.Hora_Pedido
        /// <summary>
        /// The setter is private, so code outside the class cannot assign it and callers see "0000"
        /// unless the class changes it.
        /// </summary>
        public string CodigoPrazo { get; private set; } = "0000"; // OC.CodigoPrazo
        public string RazaoSocial { get; set; } = string.Empty;// P.Razao_Social_Cliente
        public string NomeFantasia { get; set; } = string.Empty; // P.Nome_Fantasia_Cliente
        public string DDDTelefone { get; set; } = string.Empty;//P.Ddd
        public string NumeroTelefone { get; set; } = string.Empty;//P.Telefone
        public string Contato { get; set; } = string.Empty; // P.Contato
        public string CargoFuncao { get; set; } = string.Empty;//OC.CargoFuncao		
                        
    }
}
