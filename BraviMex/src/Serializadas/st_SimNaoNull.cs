/*
 * S and N serialize by name, while Item maps to empty text.
 */
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    public enum st_SimNaoNull
    {
        S,
        N,
        [XmlEnum("")]
        Item,
    }
}
