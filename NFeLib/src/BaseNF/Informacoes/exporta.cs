/*
 * Export shipping details: the loading state and the loading place.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes
{
    public class exporta
    {
        public string UFEmbarq { get; set; }

        public string xLocEmbarq { get; set; }
    }
}
