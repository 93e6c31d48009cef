/*
 * Holds an ICMS group whose four tax amounts are nullable. Each ShouldSerialize method lets
 * XmlSerializer write that element only when a value was set.
 */
using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMS60
    {
        public string orig { get; set; }
        public string CST { get; set; }

        public decimal? vBCST { get; set; }

        /// <summary>
        /// A value of zero still counts as set and is written; only null leaves the element out.
        /// </summary>
        public bool ShouldSerializevBCST()
        {
            return this.vBCST.HasValue;
        }

        public decimal? vICMSST { get; set; }

        public bool ShouldSerializevICMSST()
        {
            return this.vICMSST.HasValue;
        }

        public decimal? vBCSTRet { get; set; }

        public bool ShouldSerializevBCSTRet()
        {
            return this.vBCSTRet.HasValue;
        }

        public decimal? vICMSSTRet { get; set; }

        public bool ShouldSerializevICMSSTRet()
        {
            return this.vICMSSTRet.HasValue;
        }
    }
}
