/*
 * Holds one ICMS group for CST_B00 codes as XML-serializable properties. XmlSerializer calls the
 * ShouldSerialize methods to omit pRedBC and motDesICMS when they are null.
 */
using DalviZa.IntegracaoXML.Serial;
using NFeLib.Enumeradores.NFe.Versao400;
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    /// <summary>
    /// ICMS group for CST_B00 codes. Optional elements depend on nullable fields and on
    /// ShouldSerialize methods that XmlSerializer reads.
    /// </summary>
    public class ICMS20
    {
        public string orig { get; set; }
        public CST_B00 CST { get; set; }
        public Modalidade_BC_ICMS modBC { get; set; }

        public decimal? pRedBC { get; set; }
        [XmlIgnoreWhenNull]
        public decimal vBC { get; set; }
        [XmlIgnoreWhenNull]
        public decimal pICMS { get; set; }
        [XmlIgnoreWhenNull]
        public decimal vICMS { get; set; }
        [XmlIgnoreWhenNull(CompareValue =0)]
        public decimal vICMSDeson { get; set; } = 0;
        public MotDesICMS? motDesICMS { get; set; }
        public decimal? vBCFCP { get; set; }
        public decimal? pFCP { get; set; }
        public decimal? vFCP { get; set; }

        public bool ShouldSerializepRedBC()
        {
            // Returning false makes XmlSerializer skip pRedBC, so an unset value writes no tag
            // instead of an empty one.
            return pRedBC != null;
        }

        public bool ShouldSerializemotDesICMS()
        {
            return motDesICMS != null;
        }
    }
}
