/*
 * Extends RetornoCab with date, time and status text. DataPedido defaults to midnight of the
 * construction day, and HoraProcPedido to that time as "HH:mm:ss" text, such as 14:05:09.
 */
using System;

namespace PELayout
{
    public class AmericanRetornoCab: RetornoCab
    {
        public DateTime DataPedido { get; set; } = DateTime.Now.Date;
        public string HoraProcPedido { get; set; } = DateTime.Now.ToString("HH:mm:ss");
        public string CodSituacaoPedido { get; set; } = string.Empty; // ape_cod_situacao
        public string DescricaoSituacaoPedido { get; set; } = string.Empty; // ape_desc_situacao
    }
}
