/*
 * Describes one group of transported volumes for XML. Optional fields are paired with
 * ShouldSerialize tests, and seals are listed inline.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.TranspVolumes
{
    public class vol
    {

        public int qVol { get; set; }

        bool ShouldSerializeqVol()
        {
            // Zero stands for unset in this non-nullable count: qVol = 0 returns false, and qVol =
            // 3 returns true.
            return qVol != 0;
        }

        public string esp { get; set; }

        public bool ShouldSerializeesp()
        {
            return esp != null && esp != string.Empty;
        }

        public string marca { get; set; }

        public bool ShouldSerializemarca()
        {
            return marca != null && marca != string.Empty;
        }

        public string nVol { get; set; }

        bool ShouldSerializenVol()
        {
            return nVol != null;
        }

        /// <summary>
        /// The weight is nullable so that a missing weight can be told apart from zero.
        /// ShouldSerializepesoL below leaves the element out when no value is set.
        /// </summary>
        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal? pesoL { get; set; }

        public bool ShouldSerializepesoL()
        {
            return pesoL.HasValue;
        }

        [XmlElement(DataType = "decimal", Type = typeof(decimal), IsNullable = false)]
        public decimal? pesoB { get; set; }

        public bool ShouldSerializepesoB()
        {
            return pesoB.HasValue;
        }


        /// <summary>
        /// Each lacres entry becomes its own element directly inside vol, with no wrapping list
        /// element.
        /// </summary>
        [XmlElement("")]
        public List<lacres> lacres { get; set; }

    }
}
