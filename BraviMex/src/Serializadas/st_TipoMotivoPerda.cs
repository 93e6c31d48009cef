/*
 * Serializes as "1" to "9", while the integer values run from 0 to 8, so (int)Item3 is 2 but it is
 * written as "3".
 */
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    public enum st_TipoMotivoPerda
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
        [XmlEnum("6")]
        Item6,
        [XmlEnum("7")]
        Item7,
        [XmlEnum("8")]
        Item8,
        [XmlEnum("9")]
        Item9,
    }
}
