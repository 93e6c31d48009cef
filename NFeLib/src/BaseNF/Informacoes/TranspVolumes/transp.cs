/*
 * Transport group: the freight mode, an optional carrier and each vol written as a repeated vol
 * element directly under transp, with no wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.TranspVolumes
{
    /// <summary>Transport: modFrete 9 means no freight.</summary>
    public class transp
    {
        public string modFrete { get; set; }
        public transporta transporta { get; set; }
        [XmlElement("vol")]
        public List<vol> vol { get; set; }
    }
}
