/*
 * XmlEnumAttribute is the same attribute as XmlEnum: members serialize as "1" to "4", with integer
 * values 0 to 3.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    public enum st_TipoUnidadeFarmacotecnica
    {
        [XmlEnumAttribute("1")]
        Item1,
        [XmlEnumAttribute("2")]
        Item2,
        [XmlEnumAttribute("3")]
        Item3,
        [XmlEnumAttribute("4")]
        Item4,
    }
}
