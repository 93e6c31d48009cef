using System;

namespace PELayout
{
    public class PharmaLinkRemessaCab
    {
        public string VersaoLayout { get; set; } //PHARMALINKOPERACAO.VersaoLayout
        public string CnpjPedido { get; set; } //C.Cnpj
        public string CnpjEntrega { get; set; } = string.Empty;//EMPTY
        public PharmaLinkTipoFat Faturamento { get; set; } //PHARMALINKOPERACAO.Faturamento
        public PharmaLinkTipoPedido TipoPedido { get; set; } // C.TipoPedido        
        /// <summary>
        /// Fixed at "PHLINK" with no setter, so it is always written as that value.
        /// </summary>
        public string Origem { get => "PHLINK"; } //default "PHLINK"
        public string CodProjetoGeradorPed { get; set; }  //PHARMALINKOPERACAO.CodProjetoGeradorPed
        public string CodigoProjeto { get; set; } //PHARMALINKOPERACAO.CodigoProjeto
        public long NumPedPLK { get; set; } //P.NumeroPedPLK
        public long NumPedEletronico { get; set; } //P.Numero_Pedido
        /// <summary>
        /// Same source as NumPedEletronico but held as text.
        /// </summary>
        public string NumPedCliente { get; set; } //P.Numero_Pedido
        public string CnpjDistribuidor { get; set; } //PHARMALINKOPERACAO.CnpjDistribuidor
        public PharmaLinkTipoPagto TipoPagto { get; set; } //PHARMALINKOPERACAO.TipoPagamento
        public string CodigoPrazoDeterminado { get; set; } //OC.Codigo
        /// <summary>
        /// First payment-term day count only.
        /// </summary>
        public int NumeroDiasPrazo { get; set; } //OC.Prazo.Prazo1
        /// <summary>
        /// Despite the long type, this is filled from the project-generator code.
        /// </summary>
        public long NumPedPrincipal { get; set; } //P.CodProjetoGerPed
        public DateTime DataGerPedPdv { get; set; } //P.Data_Pedido
        public DateTime HoraGerPedPdv { get; set; } //P.Hora_Pedido
        /// <summary>
        /// These four plus DataFatPed have no default, so they hold DateTime.MinValue until set.
        /// </summary>
        public DateTime DataGerPedPLK { get; set; } //DateTime.Now dentro do método ConverterRemessaPL
        public DateTime HoraGerPedPLK { get; set; } //DateTime.Now dentro do método ConverterRemessaPL
        public DateTime DataEnvioArquivoPLK { get; set; } //DateTime.Now dentro do método ConverterRemessaPL
        public DateTime HoraEnvioArquivoPLK { get; set; } //DateTime.Now dentro do método ConverterRemessaPL
        public DateTime DataFatPed { get; set; } //P.Data_Pedido
    }
}
