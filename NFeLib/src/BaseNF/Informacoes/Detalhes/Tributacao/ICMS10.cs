/*
 * Holds an ICMS group with a tax substitution part. It has the item's own base, rate and amount,
 * then the substitution base mode, optional margin and reduction percentages, and the substitution
 * base, rate and amount. Every non-nullable decimal is written even when zero.
 */
using System.Xml.Serialization;
using System;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMS10
    {
        public string orig { get; set; }
        public string CST { get; set; }
        public string modBC { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vBC { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal pICMS { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vICMS { get; set; }
        public string modBCST { get; set; }
        public decimal? pMVAST { get; set; }

        /// <summary>
        /// Leaves the margin out when it is null or numerically zero. Decimal equality ignores
        /// scale, so 0m and 0.00m are both left out, while 40.00m is written.
        /// </summary>
        public bool ShouldSerializepMVAST()
        {
            return pMVAST != null && pMVAST != 0.0000m;
        }
        public decimal? pRedBCST { get; set; }

        /// <summary>
        /// Uses the same rule as pMVAST: null or any zero reduction percentage is left out.
        /// </summary>
        public bool ShouldSerializepRedBCST()
        {
            return pRedBCST != null && pRedBCST != 0.0000m;
        }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vBCST { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal pICMSST { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vICMSST { get; set; }
    }
}
