/*
 * Identifies the declarant in a DPEC: state code, environment, process version, CNPJ and IE.
 */
using System.Xml.Serialization;

namespace NFeLib.NFE.BaseNF.Servicos.DPEC
{
    public class ideDec
    {

        public string cUF { get; set; }

        public string tpAmb { get; set; }

        public string verProc { get; set; }

        public string CNPJ { get; set; }

        public string IE { get; set; }

    }
}
