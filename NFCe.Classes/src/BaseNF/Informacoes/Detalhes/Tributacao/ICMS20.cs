/*
 * Carries an ICMS group with a reduced calculation base: origin, CST and base mode as strings,
 * then the reduction percentage, base, rate and tax amount as decimals. Each decimal is always
 * written, even when zero, because no ShouldSerialize method covers it.
 */
using System.Xml.Serialization;
using System;

namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class ICMS20
    {
        public string orig { get; set; }
        public string CST { get; set; }
        public string modBC { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal pRedBC { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vBC { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal pICMS { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vICMS { get; set; }
    }
}
