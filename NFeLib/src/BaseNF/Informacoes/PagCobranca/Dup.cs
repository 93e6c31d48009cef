/*
 * Describes one installment: its number, its due date written as a plain date without time, and
 * its amount. All three are always written.
 */
using System.Xml.Serialization;
using System;

namespace NFeLib.NFE.BaseNF.Informacoes.PagCobranca
{
    public class dup
    {
        public string nDup { get; set; }
        [XmlElement(DataType = "date", Type = typeof(DateTime), IsNullable = false)]
        public DateTime dVenc { get; set; }
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vDup { get; set; }
    }
}
