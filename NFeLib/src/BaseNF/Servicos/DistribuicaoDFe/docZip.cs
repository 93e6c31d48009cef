/*
 * One compressed document entry with NSU and schema attributes.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class docZip
    {
        [XmlAttribute(DataType = "token")]
        public string NSU { get; set; }

        [XmlAttribute]
        public string schema { get; set; }

        /// <summary>
        /// The bytes travel as base64 text in the element body and are decoded back into this array
        /// on read.
        /// </summary>
        [XmlText(DataType = "base64Binary")]
        public byte[] Value { get; set; }
    }
}
