/*
 * Holds the CST code of a PIS group as a single XML element.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class PISNT
    {
        public string CST { get; set; }
    }
}
