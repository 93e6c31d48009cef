/*
 * XmlSerializer maps the request and the reply of the SEFAZ service-status query. consStatServ is
 * written in the portalfiscal namespace, with versao as an attribute and its other properties as
 * child elements, and retConsStatServ is read back from the answer in the same way.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.Status
{
    [XmlRoot("consStatServ", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class consStatServ
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string cUF { get; set; }
        /// <summary>
        /// Defaults to STATUS, so a new request only needs versao, tpAmb and cUF to be set.
        /// </summary>
        public string xServ { get; set; } = "STATUS";
    }

    /// <summary>Service status; cStat 107 means in operation.</summary>
    [XmlRoot("retConsStatServ", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retConsStatServ
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        /// <summary>
        /// Typed as int, so a cStat that is not a number makes deserialization of the whole reply
        /// throw.
        /// </summary>
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        public string tMed { get; set; }
    }
}
