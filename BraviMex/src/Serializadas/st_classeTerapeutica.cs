/*
 * Serializes as "1" or "2", with integer values 0 and 1.
 */
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    public enum st_classeTerapeutica
    {
        [XmlEnumAttribute("1")]
        Item1,
        [XmlEnumAttribute("2")]
        Item2,
    }
}
