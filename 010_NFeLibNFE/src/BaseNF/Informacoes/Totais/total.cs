namespace NFeLib.NFE.BaseNF.Informacoes.Totais
{
    public class total
    {
        public ICMSTot ICMSTot { get; set; }
    }

    /// <summary>
    /// Totals of the note in layout 4.00 order. The interstate-destination amounts are written
    /// only when positive, vICMSDeson when set.
    /// </summary>
    public class ICMSTot
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vICMSDeson { get; set; }
        public bool ShouldSerializevICMSDeson() { return vICMSDeson != null; }
        public decimal vFCPUFDest { get; set; }
        public bool ShouldSerializevFCPUFDest() { return vFCPUFDest > 0; }
        public decimal vICMSUFDest { get; set; }
        public bool ShouldSerializevICMSUFDest() { return vICMSUFDest > 0; }
        public decimal vFCP { get; set; }
        public decimal vBCST { get; set; }
        public decimal vST { get; set; }
        public decimal vFCPST { get; set; }
        public decimal vFCPSTRet { get; set; }
        public decimal vProd { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSeg { get; set; }
        public decimal vDesc { get; set; }
        public decimal vII { get; set; }
        public decimal vIPI { get; set; }
        public decimal vIPIDevol { get; set; }
        public decimal vPIS { get; set; }
        public decimal vCOFINS { get; set; }
        public decimal vOutro { get; set; }
        public decimal vNF { get; set; }
        public decimal vTotTrib { get; set; }
        public bool ShouldSerializevTotTrib() { return vTotTrib != 0.00m; }
    }
}
