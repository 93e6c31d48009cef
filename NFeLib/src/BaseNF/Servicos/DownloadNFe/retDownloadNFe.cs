/*
 * Download reply holding only the status header: version, environment, application version, status
 * code, reason and response time. cStat and dhResp are kept as strings.
 */
using NFeLib.NFE.BaseNF.Servicos.DownloadNFe;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DownloadNFe
{
    [XmlRoot("retDownloadNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class retDownloadNFe
    {
        [XmlAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string verAplic { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        public string dhResp { get; set; }
    }
}
