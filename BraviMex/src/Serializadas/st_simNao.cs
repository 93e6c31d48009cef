using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;

namespace BraviMex.Serializadas
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "urn:sngpc-schema")]
    public enum st_simNao
    {
        S,
        N,
    }
}
