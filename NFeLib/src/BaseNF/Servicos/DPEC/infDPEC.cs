/*
 * DPEC body: an Id attribute, the declarant block and the listed note summaries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe;

namespace NFeLib.NFE.BaseNF.Servicos.DPEC
{
    public class infDPEC
    {

        [XmlAttribute]
        public string Id { get; set; }

        public ideDec ideDec { get; set; }

        [XmlElement("")]
        public List<resNFe> resNFe { get; set; }

        /// <summary>
        /// Pre-creates ideDec and an empty resNFe list. Each resNFe entry is written inline, with
        /// no wrapper element.
        /// </summary>
        public infDPEC()
        {
            this.ideDec = new ideDec();
            this.resNFe = new List<resNFe>();
        }

    }
}
