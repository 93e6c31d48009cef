/*
 * Reply to a batch submission, read back with XmlSerializer into status fields, infRec and an
 * optional protNFe.
 */
using NFeLib.NFE.BaseNF.Protocolo;
using System;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.Autorizacao
{
    [XmlRoot("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class retEnviNFe
    {
        [XmlAttribute]
        public string versao { get; set; }

        public string tpAmb { get; set; }

        public string verAplic { get; set; }

        /// <summary>
        /// This field is parsed as an integer, so non-numeric status text makes deserialization
        /// fail.
        /// </summary>
        public int cStat { get; set; }

        public string xMotivo { get; set; }

        public string cUF { get; set; }

        public DateTime dhRecbto { get; set; }

        public infRec infRec { get; set; }

        public protNFe protNFe { get; set; }

        /// <summary>
        /// The serializer calls this constructor first, so infRec is an empty object rather than
        /// null when the reply has no infRec element.
        /// </summary>
        public retEnviNFe()
        {
            this.infRec = new infRec();
        }
    }
}
