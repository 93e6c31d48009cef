/*
 * Holds a fully taxed ICMS group: origin, CST, base mode, base, rate and tax amount, plus an
 * optional FCP percentage and amount.
 */
using System.Xml.Serialization;
using System;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMS00
    {
        public string orig { get; set; }
        public string CST { get; set; }
        public string modBC { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vBC { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal pICMS { get; set; }

        public decimal vICMS { get; set; }
        /// <summary>
        /// pFCP and vFCP are left out only when null. Zero is still written, unlike the zero checks
        /// in ICMS10.
        /// </summary>
        public decimal? pFCP { get; set; }
        public bool ShouldSerializepFCP() { return pFCP != null; }
        public decimal? vFCP { get; set; }
        public bool ShouldSerializevFCP() { return vFCP != null; }

    }
}
