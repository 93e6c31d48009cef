/*
 * Reply to a status query for one note key chNFe, carrying its protocol and any attached event
 * records.
 */
using NFeLib.NFE.BaseNF.Protocolo;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.ConsSitNFe
{
    [XmlRoot("retConsSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class retConsSitNFe
    {
        [XmlAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string verAplic { get; set; }

        /// <summary>
        /// This field is read as an integer, unlike the string cStat of the distribution replies.
        /// </summary>
        public int cStat { get; set; }

        public string xMotivo { get; set; }

        public string cUF { get; set; }

        public string chNFe { get; set; }

        public protNFe protNFe { get; set; }

        /// <summary>
        /// Each procEventoNFe element appears inline, directly under the root.
        /// </summary>
        [XmlElement("procEventoNFe")]
        public List<procEventoNFe> procEventoNFe { get; set; }
    }
}
