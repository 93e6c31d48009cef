/*
 * ICMS tax groups for an item, one class per tax situation code, to be set as the single group
 * that applies. Non-nullable decimals are always written, as 0 when unset. Nullable amounts are
 * written according to their ShouldSerialize methods, which XmlSerializer calls before writing
 * each property. Some of those methods test for null and others test for a value above zero.
 */
namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    /// <summary>
    /// ICMS groups by CST/CSOSN. Codes are text as the layout writes them; optional amounts are
    /// nullable and left out when null.
    /// </summary>
    public class ICMS30
    {
        public string orig { get; set; }
        public string CST { get; set; }
        public string modBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
    }

    public class ICMS51
    {
        public string orig { get; set; }
        public string CST { get; set; }
        public string modBC { get; set; }
        public decimal? vBC { get; set; }
        /// <summary>
        /// Tests only for null, so a vBC of 0 is still written as 0 and differs from an unset vBC,
        /// which is left out.
        /// </summary>
        public bool ShouldSerializevBC() { return vBC != null; }
        public decimal? pICMS { get; set; }
        public bool ShouldSerializepICMS() { return pICMS != null; }
        public decimal? vICMS { get; set; }
        public bool ShouldSerializevICMS() { return vICMS != null; }
    }

    public class ICMS70
    {
        public string orig { get; set; }
        public string CST { get; set; }
        public string modBC { get; set; }
        public decimal pRedBC { get; set; }
        public decimal vBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vBCFCP { get; set; }
        /// <summary>
        /// A lifted comparison: null &gt; 0 is false, so both null and 0 are left out. For example,
        /// vBCFCP = 0 writes nothing, while 1.50 writes 1.50.
        /// </summary>
        public bool ShouldSerializevBCFCP() { return vBCFCP > 0; }
        public decimal? pFCP { get; set; }
        public bool ShouldSerializepFCP() { return pFCP > 0; }
        public decimal? vFCP { get; set; }
        public bool ShouldSerializevFCP() { return pFCP > 0; }
        public string modBCST { get; set; }
        public decimal? pMVAST { get; set; }
        /// <summary>
        /// Unlike the FCP amounts, pMVAST and pRedBCST are tested only for null, so an explicit 0
        /// is still written.
        /// </summary>
        public bool ShouldSerializepMVAST() { return pMVAST != null; }
        public decimal? pRedBCST { get; set; }
        public bool ShouldSerializepRedBCST() { return pRedBCST != null; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal? vBCFCPST { get; set; }
        public bool ShouldSerializevBCFCPST() { return pFCPST > 0; }
        public decimal? pFCPST { get; set; }
        public bool ShouldSerializepFCPST() { return pFCPST > 0; }
        public decimal? vFCPST { get; set; }
        public bool ShouldSerializevFCPST() { return pFCPST > 0; }
    }

    public class ICMSSN101
    {
        public string orig { get; set; }
        public string CSOSN { get; set; }
        /// <summary>
        /// pCredSN and vCredICMSSN are non-nullable, so the simplified-regime groups always write
        /// both credit fields, as 0 when no credit is set.
        /// </summary>
        public decimal pCredSN { get; set; }
        public decimal vCredICMSSN { get; set; }
    }

    public class ICMSSN201
    {
        public string orig { get; set; }
        public string CSOSN { get; set; }
        public string modBCST { get; set; }
        public decimal vBCST { get; set; }
        public decimal pICMSST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal pCredSN { get; set; }
        public decimal vCredICMSSN { get; set; }
    }
}
