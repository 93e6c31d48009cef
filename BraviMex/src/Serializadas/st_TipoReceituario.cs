/*
 * Five members serialize as "1" to "5", one above their integer values.
 */
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    public enum st_TipoReceituario
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
    }
}
