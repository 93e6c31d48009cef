/*
 * Identification group of the note, plus the referenced-note and environment types. Most fields
 * are text and are always written when not null. dhSaiEnt, dhCont and xJust have ShouldSerialize
 * methods that drop null and empty values. NFref entries are written as repeated siblings.
 * TipoAmbiente maps its members to the texts "1" and "2" through XmlEnum.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Identificacao
{
    /// <summary>
    /// Identification of the note. Dates are the text SEFAZ expects (yyyy-MM-ddTHH:mm:sszzz);
    /// the optional ones are left out when null.
    /// </summary>
    public class ide
    {
        public string cUF { get; set; }
        public string cNF { get; set; }
        public string natOp { get; set; }
        public string mod { get; set; }
        public string serie { get; set; }
        public string nNF { get; set; }
        /// <summary>
        /// dhEmi has no ShouldSerialize method, so it is written whenever it is not null, even as
        /// an empty string.
        /// </summary>
        public string dhEmi { get; set; }
        public string dhSaiEnt { get; set; }
        /// <summary>
        /// Drops both null and "", so a caller can clear the exit date with an empty string instead
        /// of getting an empty dhSaiEnt element.
        /// </summary>
        public bool ShouldSerializedhSaiEnt()
        {
            return !string.IsNullOrEmpty(dhSaiEnt);
        }
        public string tpNF { get; set; }
        public string idDest { get; set; }
        public string cMunFG { get; set; }
        public string tpImp { get; set; }
        public string tpEmis { get; set; }
        public string cDV { get; set; }
        public string tpAmb { get; set; }
        public string finNFe { get; set; }
        public string indFinal { get; set; }
        public string indPres { get; set; }
        public string procEmi { get; set; }
        public string verProc { get; set; }
        public string dhCont { get; set; }
        /// <summary>
        /// dhCont and xJust use the same empty-string check, so either can be left as "" when the
        /// note is not in contingency.
        /// </summary>
        public bool ShouldSerializedhCont()
        {
            return !string.IsNullOrEmpty(dhCont);
        }
        public string xJust { get; set; }
        public bool ShouldSerializexJust()
        {
            return !string.IsNullOrEmpty(xJust);
        }
        /// <summary>
        /// XmlElement removes the wrapping list element: two entries give two NFref siblings
        /// directly under ide, and a null or empty list writes nothing.
        /// </summary>
        [XmlElement("NFref")]
        public List<NFref> NFref { get; set; }
    }

    public class refNF
    {
        public string cUF { get; set; }
        public string AAMM { get; set; }
        public string CNPJ { get; set; }
        public string mod { get; set; }
        public string serie { get; set; }
        public string nNF { get; set; }
    }

    /// <summary>tpAmb: 1 production, 2 homologation.</summary>
    public enum TipoAmbiente
    {
        /// <summary>
        /// XmlEnum makes each member serialize as the text "1" or "2" instead of its name, and
        /// makes reading accept only those texts.
        /// </summary>
        [XmlEnum("1")] Producao = 1,
        [XmlEnum("2")] Homologacao = 2
    }
}
