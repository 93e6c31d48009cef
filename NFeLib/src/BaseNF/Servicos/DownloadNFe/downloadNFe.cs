/*
 * Download request for the note key chNFe under a CNPJ.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DownloadNFe
{
    [XmlRoot("downloadNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class downloadNFe
    {

        /// <summary>
        /// Fills xServ with its fixed service text so callers need not set it. A value read from
        /// XML replaces it.
        /// </summary>
        public downloadNFe() { xServ = "DOWNLOAD NFE"; }

        [XmlAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string xServ { get; set; }

        public string CNPJ { get; set; }

        public string chNFe { get; set; }

    }
}
