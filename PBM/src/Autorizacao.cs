using System;
using System.Collections.Generic;

namespace PBM
{
    /// <summary>
    /// One authorisation as it goes through an operator: the card and prescription sent, the
    /// numbers the operator gives back (NSU, NumTrans), the receipt text and the products.
    /// </summary>
    public class Autorizacao
    {
        public Convenio Convenio { get; set; } = new Convenio();
        public string NumCartao { get; set; } = "";
        public byte TipoCartao { get; set; }
        public long NumTransInter { get; set; }
        public int NumTrans { get; set; }
        public string NSU { get; set; } = "";
        public string NumChave { get; set; } = "";
        public string Status { get; set; } = "";
        public string Mensagem { get; set; } = "";
        public string NomePac { get; set; }
        public double SaldoPac { get; set; }
        public DateTime DataReceita { get; set; } = DateTime.Today;
        public int TipoPrescritor { get; set; }
        public int Crm { get; set; }
        public string UfCrm { get; set; } = "";
        public int NumVendedorPv { get; set; }
        public string Gerente { get; set; }
        public int PDV { get; set; }
        public int NumCupom { get; set; }
        public string Cupom { get; set; }
        public string Aux { get; set; }
        public List<ProdAutorizacao> Produtos { get; set; } = new List<ProdAutorizacao>();
    }
}
