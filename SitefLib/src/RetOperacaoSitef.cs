/*
 * Result of one SiTef operation, filled by FrmSitef and returned by IniciaSitef. Every field is a
 * string, including amounts, installment count and date-time.
 */
namespace SitefLib
{
    public class RetOperacaoSitef
    {
        public string NsuTef { get; set; }
        public string NsuHostTef { get; set; }
        public string NumBinCartaoTef { get; set; }
        public string CodBandeiraTef { get; set; }
        public string ModalidadeTef { get; set; }
        public string CodAutorizacaoTef { get; set; }
        public string DataHoraTransacao { get; set; }
        public string QuantParcelaTef { get; set; }
        public string NsuCancelamentoTef { get; set; }
        public string TextoComprovante { get; set; }
        public string TipoCartaoLidoTef { get; set; }
        public string CodigoRedeTef { get; set; }
        public string CupomFiscal { get; set; }
        public string DataFiscal { get; set; }
        public string HoraFiscal { get; set; }
        public string ValorPagto { get; set; }
        public string ValorTroco { get; set; }
        public string ValorDesconto { get; set; }
        public string ValorTotalComDesconto { get; set; }



        /// <summary>
        /// No property starts as null.
        /// </summary>
        public RetOperacaoSitef()
        {
            NsuTef = string.Empty;
            NsuHostTef = string.Empty;
            NumBinCartaoTef = string.Empty;
            CodBandeiraTef = string.Empty;
            ModalidadeTef = string.Empty;
            CodAutorizacaoTef = string.Empty;
            DataHoraTransacao = string.Empty;
            // Defaults to one installment until the operation reports another count.
            QuantParcelaTef = "1";
            NsuCancelamentoTef = string.Empty;
            TextoComprovante = string.Empty;
            TipoCartaoLidoTef = string.Empty;
            CodigoRedeTef = string.Empty;
            CupomFiscal = string.Empty;
            DataFiscal = string.Empty;
            HoraFiscal = string.Empty;
            ValorPagto = string.Empty;
            // The money defaults use a comma as the decimal separator, so any code that parses
            // them must use a culture that reads "0,00" as zero.
            ValorTroco = "0,00";
            ValorDesconto= "0,00";
            ValorTotalComDesconto = "0,00";

        }


    }
}
