/*
 * Plain data holders for average-ticket figures per store and per seller. Neither class has
 * behaviour, and no field here is computed from the others.
 */
using DalviZa.Db;
using System;

namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// This class has no access modifier, so it is internal to its assembly, unlike
    /// TicketMedioVendedor.
    /// </summary>
    class TicketMedioLoja
    {
        public long CodEmpresa { get;set; }

        public string Mes { get; set; }

        public long Atendimentos { get; set; }

        public long QuantProdutos { get; set; }

        public double TotalVenda { get; set; }

        public double ValorTicketMedio { get; set; }

        public double Diferenca { get; set; }

        public DateTime DataOrder { get; set; }
    }

    public class TicketMedioVendedor
    {
        public long CodEmpresa { get; set; }

        public string NomeVendedor { get; set; }
        public string data { get; set; }

        public long Atendimentos { get; set; }

        public long QuantProdutos { get; set; }

        public double TotalVenda { get; set; }

        public double TicketMedio { get; set; }

        public double Rentabilidade { get; set; }

        public DateTime DataOrder { get; set; }

    }
}
