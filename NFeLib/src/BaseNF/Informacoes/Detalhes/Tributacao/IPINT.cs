/*
 * Holds only the CST of an IPI group that is not taxed, written as one element.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Detalhes.Tributacao
{
    public class IPINT
    {
        public string CST { get; set; }


    }
}
