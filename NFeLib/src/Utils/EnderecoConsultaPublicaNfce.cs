/*
 * Public NFC-e consultation addresses come from a static table, keyed by environment, state and
 * kind of address. A missing key gives null rather than an exception.
 */
using System.Collections.Generic;
using NFeLib.NFE.BaseNF.Informacoes.Identificacao;

namespace NFeLib.NFE.Utils
{
    public enum TipoUrlConsultaPublica
    {
        UrlQrCode,
        UrlConsulta
    }

    /// <summary>
    /// Public NFC-e consultation addresses per state and environment. A state without entries
    /// gives null; the 4-argument QRCode.GerarQRCodeXml takes the address from the caller instead.
    /// </summary>
    public class EnderecoConsultaPublicaNfce
    {
        /// <summary>
        /// Keys are environment|state|kind, in the string forms of the three arguments, for example
        /// Producao|SP|UrlQrCode. Matching is exact and case-sensitive.
        /// </summary>
        private static readonly Dictionary<string, string> Enderecos = new Dictionary<string, string>
        {
            { "Producao|SP|UrlQrCode", "https://www.nfce.fazenda.sp.gov.br/qrcode" },
            { "Producao|SP|UrlConsulta", "https://www.nfce.fazenda.sp.gov.br/consulta" },
            { "Homologacao|SP|UrlQrCode", "https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode" },
            { "Homologacao|SP|UrlConsulta", "https://www.homologacao.nfce.fazenda.sp.gov.br/consulta" },
            { "Producao|RS|UrlQrCode", "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx" },
            { "Producao|RS|UrlConsulta", "http://www.sefaz.rs.gov.br/nfce/consulta" },
            { "Homologacao|RS|UrlQrCode", "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx" },
            { "Homologacao|RS|UrlConsulta", "http://www.sefaz.rs.gov.br/nfce/consulta" }
        };

        public string ObterUrl(TipoAmbiente ambiente, WebServices.Estado estado, TipoUrlConsultaPublica tipoUrl)
        {
            // String concatenation calls ToString on each argument, so Estado.SP gives SP and
            // TipoUrlConsultaPublica.UrlConsulta gives UrlConsulta. The environment's string form
            // must be Producao or Homologacao to match any entry.
            Enderecos.TryGetValue(ambiente + "|" + estado + "|" + tipoUrl, out var url);
            // Null when the key is absent, for example for any state other than SP or RS.
            return url;
        }
    }
}
