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

        /// <summary>
        /// Items are written inline, one resNFe element each, with no wrapping list element.
        /// </summary>
        [XmlElement("")]
        public List<resNFe> resNFe { get; set; }

        public infDPEC()
        {
            var _ideDec = new ideDec();
            this.ideDec = _ideDec;
            var _resNFe = new List<resNFe>();
            this.resNFe = _resNFe;
        }

    }
}
