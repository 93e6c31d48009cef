/*
 * Serializes as "1" or "2", with integer values 0 and 1.
 */
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    public enum st_UnidadeMedidaMedicamento
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }
}
