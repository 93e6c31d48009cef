using System;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;

namespace EvveTia.Classes.BaseNFs
{
    /// <summary>
    /// The SEFAZ services of one state and environment: the state's code, the event service's
    /// address and the layout version that WebService sends.
    /// </summary>
    public class ListaUrl
    {
        public string Uf { get; set; }
        public string TipoAmbiente { get; set; }
        public string TipoEmissao { get; set; } = "1";
        public string CodigoUF { get; set; }
        public string Versao { get; set; }
        public string UrlNfeRecepcaoEvento { get; set; }

        /// <summary>The address of a service of this state (NFeLib's table, or the UrlSefaz setting).</summary>
        public ConfigWsUrls Servico(TipoServico servico)
        {
            string uf = CodigoUF == "91" ? "AN" : Uf;
            return ConfigWsUrls.ConfigServico(TipoEmissao, uf, TipoAmbiente, "55", servico);
        }
    }

    public static class WsUrls
    {
        /// <summary>
        /// The services of the state: ambiente "PRODUCAO" is 1, any other is 2 (homologation).
        /// </summary>
        public static ListaUrl InicializaURL(string uf, string ambiente, string tipoEmissao, string codigoUfPadrao)
        {
            var lista = new ListaUrl
            {
                Uf = uf,
                TipoAmbiente = ambiente == "PRODUCAO" ? "1" : "2",
                TipoEmissao = tipoEmissao,
                Versao = "4.00"
            };
            Estado estado;
            lista.CodigoUF = Enum.TryParse(uf, out estado) ? ((int)estado).ToString() : codigoUfPadrao;
            lista.UrlNfeRecepcaoEvento = lista.Servico(TipoServico.NFeRecepcaoEvento)?.Url;
            return lista;
        }
    }
}
