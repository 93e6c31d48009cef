/*
 * Describes one medicine batch: its number, quantity, manufacture and expiry dates, and a maximum
 * price, each written as one element.
 */
using NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao;
using NFeLib.NFE.BaseNF.Informacoes.TranspVolumes;
using System;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes
{
    public class med
    {
        public string nLote { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal qLote { get; set; }

        /// <summary>
        /// The date data type writes only year, month and day in yyyy-MM-dd form and drops the
        /// time. An unset DateTime writes the minimum date rather than being left out.
        /// </summary>
        [XmlElement(DataType = "date", Type = typeof(DateTime), IsNullable = false)]
        public DateTime dFab { get; set; }

        [XmlElement(DataType = "date", Type = typeof(DateTime), IsNullable = false)]
        public DateTime dVal { get; set; }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal vPMC { get; set; }

    }

}
