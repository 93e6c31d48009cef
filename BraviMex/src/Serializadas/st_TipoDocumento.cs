/*
 * Each member serializes as the number in its XmlEnum, which differs from its integer value.
 * Declaration order is not numeric, so (int)Item39 is 2 and (int)Item38 is 8. Convert through the
 * XML text, not through casts.
 */
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    public enum st_TipoDocumento
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("39")]
        Item39,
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
        [XmlEnum("38")]
        Item38,
        [XmlEnum("10")]
        Item10,
        [XmlEnum("11")]
        Item11,
        [XmlEnum("40")]
        Item40,
        [XmlEnum("13")]
        Item13,
        [XmlEnum("14")]
        Item14,
        [XmlEnum("19")]
        Item19,
        [XmlEnum("20")]
        Item20,
        [XmlEnum("21")]
        Item21,
        [XmlEnum("22")]
        Item22,
        [XmlEnum("50")]
        Item50,
        [XmlEnum("62")]
        Item62,
    }
}
