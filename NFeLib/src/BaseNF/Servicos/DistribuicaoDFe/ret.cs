/*
 * Holds a resNFe or resCanc child; a child left null is not written.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe
{
    public class ret
    {
        public resNFe resNFe { get; set; }

        public resCanc resCanc { get; set; }
    }
}
