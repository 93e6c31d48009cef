/*
 * Batch of docZip entries, each written as its own docZip element. The constructor's empty list
 * keeps the property non-null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    public class loteDistDFeInt
    {

        [XmlElement("docZip")]
        public List<docZip> docZip { get; set; }

        public loteDistDFeInt()
        {
            this.docZip = new List<docZip>();
        }
    }
}
