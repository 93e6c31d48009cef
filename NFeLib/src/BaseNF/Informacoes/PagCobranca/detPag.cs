/*
 * Describes one payment with its type and amount. The card group is written only when a card
 * object is attached.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.PagCobranca
{
    public class detPag
    {
        public string tPag { get; set; }
        public decimal vPag { get; set; }

        public card card { get; set; }

        public bool ShouldSerializecard()
        {
            return card != null;
        }
    }
}
