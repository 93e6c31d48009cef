/*
 * Holds the CST code of a COFINS group as a single XML element.
 */
using System.Xml.Serialization;

namespace NFCe.Classes.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class COFINSNT
    {
        public string CST { get; set; }
    }
}
