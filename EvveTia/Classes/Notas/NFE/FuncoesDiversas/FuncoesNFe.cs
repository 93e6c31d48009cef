using System.Xml;
using NFeLib.NFE.Utils;

namespace EvveTia.Classes.Notas.NFE.FuncoesDiversas
{
    /// <summary>
    /// Serialização dos documentos da NF-e, pela biblioteca NFeLib.
    /// </summary>
    public static class FuncoesNFe
    {
        public static XmlDocument Serializar(object objeto, string url = null)
        {
            return FunctionNFe.Serializar(objeto, url);
        }

        public static T DeserializarNFe<T>(string xml) where T : class, new()
        {
            return FunctionNFe.DeserializarNFe<T>(xml);
        }
    }
}
