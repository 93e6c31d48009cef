/*
 * Pairs a schema attribute with an nfeProc document element.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DownloadNFe
{

    public class procNFe
    {

        [XmlAttribute]
        public string schema { get; set; }

        public nfeProc nfeProc { get; set; }

    }
}
