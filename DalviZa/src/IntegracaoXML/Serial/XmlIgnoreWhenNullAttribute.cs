using System;

namespace DalviZa.IntegracaoXML.Serial
{
    /// <summary>
    /// Marks a property whose element is left out of the XML when it is null or equals
    /// CompareValue.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class XmlIgnoreWhenNullAttribute : Attribute
    {
        public object CompareValue { get; set; }
    }
}
