/*
 * Holds the invoice-wide tax and value totals, written as one element per property under ICMSTot.
 * Some amounts carry no XmlElement attribute but serialize the same way, because XmlSerializer
 * writes public read-write properties by default. Callers must fill in every total; this class
 * stores values as given and sums nothing.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Totais
{
    /// <summary>
    /// Totals block in layout 4.00 order. Every non-nullable decimal is always written, even when
    /// zero; only vICMSDeson, the interstate-destination amounts and vTotTrib are optional.
    /// </summary>
    public class ICMSTot
    {
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vBC { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vICMS { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal? vICMSDeson { get; set; }

        /// <summary>
        /// vICMSDeson is left out only when null, so an explicit zero is still written.
        /// </summary>
        public bool ShouldSerializevICMSDeson() { return vICMSDeson != null; }

        public decimal vFCPUFDest { get; set; }
        /// <summary>
        /// The destination amounts use a positive check, so zero and negative values are both left
        /// out, while 0.01 is written.
        /// </summary>
        public bool ShouldSerializevFCPUFDest() { return vFCPUFDest > 0; }
        public decimal vICMSUFDest { get; set; }
        public bool ShouldSerializevICMSUFDest() { return vICMSUFDest > 0; }
        public decimal vFCP { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vBCST { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vST { get; set; }

        public decimal vFCPST { get; set; }
        public decimal vFCPSTRet { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vProd { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vFrete { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vSeg { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vDesc { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vII { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vIPI { get; set; }

        public decimal vIPIDevol { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vPIS { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vCOFINS { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vOutro { get; set; }

        /// <summary>
        /// vNF is written as stored, with no check against the other totals.
        /// </summary>
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vNF { get; set; }

        public decimal vTotTrib { get; set; }

        /// <summary>
        /// Unlike the destination amounts, vTotTrib is written for any nonzero value, negative
        /// included, and left out only at exactly zero.
        /// </summary>
        public bool ShouldSerializevTotTrib() { return vTotTrib != 0.00m; }

    }
}
