namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    /// <summary>
    /// Interstate destination values; both are always written.
    /// </summary>
    public class ICMSInter
    {
        /// <summary>
        /// Valor da BC do ICMS da UF de destino
        /// </summary>
        public decimal vBCICMSSTDest { get; set; }

        /// <summary>
        /// Valor do ICMS da UF de destino
        /// </summary>
        public decimal vICMSSTDest { get; set; }
    }
}
