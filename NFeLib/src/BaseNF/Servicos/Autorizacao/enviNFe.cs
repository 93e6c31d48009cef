/*
 * Batch submission root: a versao attribute, the lot id, the sync flag and the notes themselves.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.Autorizacao
{
    [XmlRoot("enviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", DataType = "string")]
    public class enviNFe
    {
        [XmlAttribute(AttributeName = "versao")]
        public string versao { get; set; }

        public string idLote { get; set; }

        public string indSinc { get; set; }

        /// <summary>
        /// Each NFe is written as a sibling NFe element with no wrapper. The constructor's empty
        /// list keeps the property non-null.
        /// </summary>
        [XmlElement("NFe")]
        public List<NFe> NFe { get; set; }

        public enviNFe()
        {
            this.NFe = new List<NFe>();
        }

    }
}
