/*
 * Reply listing note summaries, with status fields, indCont and ultNSU, and one ret entry per
 * summary.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    [XmlRoot("retConsNFeDest", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class retConsNFeDest
    {
        [XmlAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string verAplic { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        public string dhResp { get; set; }

        public string indCont { get; set; }

        public string ultNSU { get; set; }

        /// <summary>
        /// ret entries appear inline. The constructor's empty list keeps the property non-null when
        /// the reply has none.
        /// </summary>
        [XmlElement("")]
        public List<ret> ret { get; set; }

        public retConsNFeDest()
        {
            this.ret = new List<ret>();
        }
    }
}
