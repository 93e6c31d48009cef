/*
 * Holds a taxed IPI group. CST, base, rate and amount are always written, while unit quantity and
 * unit value appear only when set.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class IPITrib
    {
        public string CST { get; set; }
        public decimal vBC { get; set; }
        public decimal? qUnid { get; set; }

        /// <summary>
        /// Zero counts as set here; only null leaves the element out.
        /// </summary>
        public bool ShouldSerializeqUnid()
        {
            return qUnid.HasValue;
        }
        public decimal? vUnid { get; set; }

        public bool ShouldSerializevUnid()
        {
            return vUnid.HasValue;
        }
        public decimal pIPI { get; set; }
        public decimal vIPI { get; set; }
    }
}
