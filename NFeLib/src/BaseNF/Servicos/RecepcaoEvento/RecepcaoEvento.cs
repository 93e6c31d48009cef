/*
 * Event request and answer types. An evento holds one infEventoEnv, whose constructor creates
 * detEvento so its fields can be set in place, and a Signature written in the xmldsig namespace.
 * retEnvEvento reads the answer to a lot, with its status and one retEvento per event sent. CNPJ
 * and CPF are each written only when they hold text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.AssinaturaDig;

namespace NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento
{
    /// <summary>
    /// One event on a note (cancellation, correction letter, recipient's manifestation). Its
    /// infEvento is signed by Id: "ID" + tpEvento + key + two-digit sequence.
    /// </summary>
    [XmlRoot("evento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class evento
    {
        [XmlAttribute]
        public string versao { get; set; }
        public infEventoEnv infEvento { get; set; }
        /// <summary>
        /// Overrides the element namespace so Signature is written and read as xmldsig rather than
        /// in the note's namespace.
        /// </summary>
        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public Signature Signature { get; set; }
    }

    public class infEventoEnv
    {
        /// <summary>
        /// Set by the caller; nothing here builds it from tpEvento, chNFe and nSeqEvento. A
        /// sequence of "1" must already be padded to "01" when the Id is filled.
        /// </summary>
        [XmlAttribute]
        public string Id { get; set; }
        public string cOrgao { get; set; }
        public string tpAmb { get; set; }
        public string CNPJ { get; set; }
        /// <summary>
        /// IsNullOrEmpty also drops "", so only the identifier that was filled is written.
        /// </summary>
        public bool ShouldSerializeCNPJ() { return !string.IsNullOrEmpty(CNPJ); }
        public string CPF { get; set; }
        public bool ShouldSerializeCPF() { return !string.IsNullOrEmpty(CPF); }
        public string chNFe { get; set; }
        public string dhEvento { get; set; }
        public string tpEvento { get; set; }
        public string nSeqEvento { get; set; }
        public string verEvento { get; set; }
        public detEvento detEvento { get; set; }

        /// <summary>
        /// detEvento is created up front, so infEvento.detEvento.xJust can be set on a new instance
        /// without a null check.
        /// </summary>
        public infEventoEnv()
        {
            detEvento = new detEvento();
        }
    }

    /// <summary>Event detail; the texts that a type of event doesn't use stay null.</summary>
    public class detEvento
    {
        /// <summary>
        /// versao is written as an attribute of detEvento, separate from the versao on evento.
        /// </summary>
        [XmlAttribute]
        public string versao { get; set; }
        public string descEvento { get; set; }
        public string nProt { get; set; }
        public string xJust { get; set; }
        public string xCorrecao { get; set; }
        public string xCondUso { get; set; }
    }

    /// <summary>Answer to an event lot: one retEvento per event sent.</summary>
    [XmlRoot("retEnvEvento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retEnvEvento
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string idLote { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cOrgao { get; set; }
        /// <summary>
        /// An int, so an answer without a numeric cStat fails to deserialize.
        /// </summary>
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        /// <summary>
        /// Repeated retEvento siblings with no wrapper, one per event of the lot.
        /// </summary>
        [XmlElement("retEvento")]
        public List<retEvento> retEvento { get; set; }
    }

    public class infEventoRet
    {
        [XmlAttribute]
        public string Id { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cOrgao { get; set; }
        /// <summary>
        /// The status of this single event, read apart from the lot status in retEnvEvento.cStat.
        /// </summary>
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string chNFe { get; set; }
        public string tpEvento { get; set; }
        public string xEvento { get; set; }
        public string nSeqEvento { get; set; }
        public string dhRegEvento { get; set; }
        public string nProt { get; set; }
    }
}
