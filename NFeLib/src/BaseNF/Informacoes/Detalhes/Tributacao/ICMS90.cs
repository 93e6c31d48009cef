/*
 * Models one item's ICMS group for XML serialization, with its own-tax fields plus optional ST and
 * FCP-ST fields. The required amounts are plain decimals and are always present. Each nullable ST
 * and FCP-ST value has a Specified property, and some also a ShouldSerialize method, that is true
 * only when a value is set. No rounding is applied here, so callers must supply values already at
 * the precision they need.
 */
using DalviZa.IntegracaoXML.Serial;
using NFeLib.Enumeradores.NFe.Versao400;
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    /// <summary>
    /// CST
    /// </summary>
    public class ICMS90
    {

        public string orig { get; set; }
        public CST_B02 CST { get; set; }
        public decimal vBC { get; set; }
        public decimal pRedBC { get; set; }
        public decimal pICMS { get; set; }
        public decimal vICMS { get; set; }
        public decimal vICMSDeson { get;  set; }
        public MotDesICMS motDesICMS { get; set; }
        public decimal? vBCFCP { get;  set; }
        public decimal? pFCP { get; set; }
        public decimal? vFCP { get; set; }


        /// <summary>
        /// Maps the capitalized property name to the lowercase modBC element name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("modBC")]
        public ModalidadeBC_ICMS? ModBC { get; set; }
        public ModalidadeBC_ICMS_ST? modBCST{ get; set; }
        public decimal? pRedBCST{ get; set; }

        public decimal? vBCST { get; set; }
        /// <summary>
        /// This property and ShouldSerializevBCST below test the same condition.
        /// </summary>
        public bool vBCSTSpecified => vBCST != null;

        public decimal? pICMSST { get; set; }
        public bool pICMSSTSpecified => pICMSST != null;

        public decimal? vICMSST { get; set; }
        public bool vICMSSTSpecified => vICMSST != null;

        public decimal? vBCFCPST { get; set; }
        public bool vBCFCPSTSpecified => vBCFCPST != null;

        public decimal? pFCPST { get; set; }
        public bool pFCPSTSpecified => pFCPST != null;

        public decimal? vFCPST { get; set; }
        public bool vFCPSTSpecified => vFCPST != null;

        public bool ShouldSerializevICMSST()
        {
            return vICMSST != null;
        }
        public bool ShouldSerializepICMSST()
        {
            return pICMSST != null;
        }
        public bool ShouldSerializevBCST()
        {
            return vBCST != null;
        }

        public bool ShouldSerializepRedBCST()
        {
            return pRedBCST != null;
        }
        /// <summary>
        /// Returns true unconditionally, so pRedBC is written even when it is zero.
        /// </summary>
        public bool ShouldSerializepRedBC()
        {
            return true;
        }
        public decimal? pMVAST { get; set; }
    }
}
