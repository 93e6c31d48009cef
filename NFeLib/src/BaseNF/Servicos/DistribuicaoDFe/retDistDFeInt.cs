/*
 * Reply to a distribution query: status, the ultNSU and maxNSU markers, and a batch of zipped
 * documents.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    [XmlRoot("retDistDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class retDistDFeInt
    {
        [XmlAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string verAplic { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        public string dhResp { get; set; }

        public string ultNSU { get; set; }

        public string maxNSU { get; set; }

        public loteDistDFeInt loteDistDFeInt { get; set; }

        /// <summary>
        /// The serializer runs this constructor first, so a reply without loteDistDFeInt still
        /// gives an empty batch rather than null.
        /// </summary>
        public retDistDFeInt()
        {
            this.loteDistDFeInt = new loteDistDFeInt();
        }
    }
}
