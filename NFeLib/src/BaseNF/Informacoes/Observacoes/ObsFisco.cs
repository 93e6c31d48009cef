/*
 * Pairs a field name, xCampo, with its text, xTexto, written as two elements.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Observacoes
{
    public class obsFisco
    {
        public string xCampo { get; set; }
        public string xTexto { get; set; }
    }
}
