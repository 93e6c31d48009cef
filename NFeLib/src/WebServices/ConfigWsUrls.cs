/*
 * Builds the endpoint description for one web service call. A UrlsServWeb, created for an
 * environment and a document model, looks up the URL record for a state, an emission type and a
 * service name. Each factory then stamps the timeout, the state abbreviation and the state's
 * numeric code onto the returned object. The numeric code comes from parsing the abbreviation as a
 * member name of Estado, so an unknown or null abbreviation throws instead of returning.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using NFeLib.NFE.WebServices.ClassesWsdl;
using NFeLib.NFE.Utils;

namespace NFeLib.NFE.WebServices
{
    public class ConfigWsUrls
    {
        public string CodigoUf { get; set; }
        public string Uf { get; set; }
        public int TimeoutWS { get; set; }
        public string Servico { get; set; }
        public string Versao { get; set; }
        public string Url { get; set; }
        public string SefazAut { get; set; }
        public string ModeloDoc { get; set; }
        public string TipoAmbiente { get; set; }

        /// <summary>
        /// Takes tipoEmissao as its first argument, unlike the overload below, and always sets a
        /// fixed timeout of 60000.
        /// </summary>
        public static ConfigWsUrls ConfigServico(string tipoEmissao, string uf, string tpAmb, string modNF, TipoServico servico)
        {
            var wsUrls = new NFE.WebServices.UrlsServWeb(tpAmb, modNF);
            var configWSUrls = wsUrls.UrlServico(uf, tipoEmissao, servico.ToString());
            configWSUrls.TimeoutWS = 60000;
            configWSUrls.Uf = uf;
            // Takes the underlying integer of the Estado member named exactly by uf and formats it
            // as decimal text; the match is case-sensitive.
            configWSUrls.CodigoUf = ((int)Enum.Parse(typeof(Estado), uf)).ToString();
            return configWSUrls;
        }

        public static ConfigWsUrls ConfigServico(NFeConfig nfeConfig, string uf, string tpAmb, string modNF, TipoServico servico, string tipoEmissao)
        {
            var wsUrls = new NFE.WebServices.UrlsServWeb(tpAmb, modNF);
            var configWSUrls = wsUrls.UrlServico(uf, tipoEmissao, servico.ToString());
            configWSUrls.TimeoutWS = nfeConfig.TimeoutWS;
            configWSUrls.Uf = uf;
            configWSUrls.CodigoUf = ((int)Enum.Parse(typeof(Estado), uf)).ToString();
            return configWSUrls;
        }

        /// <summary>
        /// Always looks up model "55" with emission type "1", takes the service as a string, and
        /// returns every matching URL record.
        /// </summary>
        public static List<ConfigWsUrls> ListaConfigServico(NFeConfig nfeConfig, string uf, string tpAmb, string servico)
        {
            var wsUrls = new NFE.WebServices.UrlsServWeb(tpAmb, "55");
            var configWSUrls = wsUrls.ListaUrlServico(uf, "1", servico);

            // Changes the records in place, so the returned list holds the same objects with
            // timeout and state fields filled.
            configWSUrls.ForEach(ws =>
            {
                ws.TimeoutWS = nfeConfig.TimeoutWS;
                ws.Uf = uf;
                ws.CodigoUf = ((int)Enum.Parse(typeof(Estado), uf)).ToString();
            });
            return configWSUrls;
        }
    }
}
