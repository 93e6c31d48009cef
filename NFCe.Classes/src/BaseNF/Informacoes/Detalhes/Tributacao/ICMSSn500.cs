namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    /// <summary>
    /// Both retained values are non-nullable, so they are always written, even when 0.
    /// </summary>
    public class ICMSSN500
    {
        public string orig { get; set; }
        public string CSOSN { get; set; }

        /// <summary>
        /// Valor do vBC do ICMS ST retido na UF remetente nas operações de venda 
        /// à consumidor final com ICMS ST cobrado anteriormente (v2.0) na nota de entrada
        /// </summary>
        public decimal vBCSTRet { get; set; }

        /// <summary>
        /// Valor do vICMS do ICMS ST retido na UF remetente nas operações de venda 
        /// à consumidor final com ICMS ST cobrado anteriormente (v2.0) na nota de entrada
        /// </summary>
        public decimal vICMSSTRet { get; set; }
    }
}
