/*
 * Serializes as "1" to "3"; the integer values are one lower.
 */
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    public enum st_TipoOperacaoNotaFiscal
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
    }
}
