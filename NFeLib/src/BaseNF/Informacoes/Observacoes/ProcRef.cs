/*
 * Holds a process number and its origin indicator, written as two elements from the public
 * properties.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Informacoes.Observacoes
{
    public class procRef
    {
        string _nProc;
        public string nProc { get; set; }
        public string indProc { get; set; }
    }
}
