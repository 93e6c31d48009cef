/*
 * Groups the invoice summary with its installments. Each dup item is written as a repeated dup
 * element directly under cobr, without a wrapper. A null fat or list writes nothing.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace NFeLib.NFE.BaseNF.Informacoes.PagCobranca
{
    public class cobr
    {
        public fat fat { get; set; }
        [XmlElement("dup")]
        public List<dup> dup { get; set; }
    }
}
