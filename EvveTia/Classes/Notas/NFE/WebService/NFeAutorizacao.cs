using System.Xml;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;

namespace EvveTia.Classes.Notas.NFE.WebService
{
    /// <summary>The answer to an NF-e sent for authorisation, and the processed note (nfeProc) when it got a protocol.</summary>
    public class NFeAutorizacao
    {
        public string GetErros { get; internal set; } = string.Empty;
        public retEnviNFe RetornoSefaz { get; internal set; }
        public XmlDocument XmlNFeProcessada { get; internal set; }
    }
}
