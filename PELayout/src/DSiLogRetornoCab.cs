/*
 * Return header with two long order numbers and text for NumeroPedidoOL, position, observation,
 * date and time. NumeroPedidoOL, DataArquivo and HoraArquivo start null, and the other strings
 * start empty.
 */
namespace PELayout
{
    public class DSiLogRetornoCab
    {
        public long NumeroPedidoCliente { get; set; }//RP.NumeroPedidoCliente

        public long NumeroPedidoCentralPed { get; set; } //RP.NumeroPedidoCentralPed 

        public string NumeroPedidoOL { get; set; } //RP.NumeroPedidoOL

        public string PosicaoPedido { get; set; } = string.Empty;//RP.PosicaoPedido

        public string CodigoPosicao { get; set; } = string.Empty;//RP.CodigoPosicaoPed
        public string Observacao { get; set; } = string.Empty;//RP.Observacao
        public string DataArquivo { get; set; } //RP.DataArquivo
        public string HoraArquivo { get; set; } //RP.HoraArquivo
    }
}
