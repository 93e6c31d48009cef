/*
 * Holds one seal number, written as an nLacre child element.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.TranspVolumes
{
    public class lacres
    {
        public string nLacre { get; set; }
    }
}
