/*
 * Binds the answer to a receipt query for a lot: its status fields plus one protNFe per note of
 * the lot.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Protocolo;

namespace NFeLib.NFE.BaseNF.Servicos.Autorizacao
{
    public class infRec
    {
        public string nRec { get; set; }
        public string tMed { get; set; }
    }

    [XmlRoot("retConsReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retConsReciNFe
    {
        [XmlAttribute]
        public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string nRec { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        /// <summary>
        /// Each protNFe is a repeated sibling. nfeProc.XmlNFeProcessada reads only protNFe[0], so
        /// it needs at least one entry and ignores the rest.
        /// </summary>
        [XmlElement("protNFe")]
        public List<protNFe> protNFe { get; set; }
    }
}
