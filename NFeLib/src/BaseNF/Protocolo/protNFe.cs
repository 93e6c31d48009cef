/*
 * Binds the authorisation protocol SEFAZ returns for a note. protNFe carries the version attribute
 * and infProt, which holds the status, reason, protocol number, digest and an optional signature.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Protocolo
{
    /// <summary>
    /// Authorisation protocol of a note as SEFAZ returns it; cStat 100 means authorised.
    /// </summary>
    [XmlRoot("protNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class protNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public infProt infProt { get; set; }
    }

    public class infProt
    {
        /// <summary>
        /// Id and versao are attributes, not child elements, so they must be read from the tag
        /// itself.
        /// </summary>
        [XmlAttribute]
        public string Id { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string chNFe { get; set; }
        public string dhRecbto { get; set; }
        public string nProt { get; set; }
        public string digVal { get; set; }
        /// <summary>
        /// cStat is an int, so an answer whose cStat is empty or not numeric fails to deserialize.
        /// </summary>
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string xMsg { get; set; }
        public AssinaturaDig.Signature Signature { get; set; }
    }
}
