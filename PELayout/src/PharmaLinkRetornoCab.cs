/*
 * Return header with file type, CNPJs, order numbers and dates; it does not derive from
 * RetornoCab. DateTime fields have no initializer and read DateTime.MinValue until set, and
 * HoraGerRetDist is text rather than a DateTime.
 */
using System;

namespace PELayout
{
    public class PharmaLinkRetornoCab
    {
        public TipoArquivoRetorno TipoArquivo { get; set; } // RP.TipoArquivo
        public string CnpjPedido { get; set; } //RP.CnpjPedido
        public string CnpjEntrega { get; set; }//RP.CnpjEntrega
        public long NumPedPLK { get; set; } // RP.CodigoPedPLK
        public string NumPedCliente { get; set; } //RP.NumeroPedido
        public string CnpjDistribuidor { get; set; }
        public DateTime DataGerRetDist { get; set; } //RP.DataGerPedDist
        public string HoraGerRetDist { get; set; } //RP.HoraGerPedDist
        public DateTime DataFatPed { get; set; } //RP.DataFatPed()

    }
}
