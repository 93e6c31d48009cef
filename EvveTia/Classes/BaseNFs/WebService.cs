/*
 * Wraps NFeLib's WebRequestWS so that each SEFAZ operation is a single call. The ListaUrl given at
 * construction resolves the service address. Each call builds a new WebRequestWS with the
 * certificate and then copies that client's error text into GetErros. GetErros therefore reflects
 * only the last call made on this instance.
 */
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using EvveTia.Classes.Notas.NFE;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;

namespace EvveTia.Classes.BaseNFs
{
    /// <summary>
    /// The SEFAZ services of a state (ListaUrl) called with the company's certificate. Each call
    /// returns SEFAZ's answer, or null when none came (the reason is in GetErros).
    /// </summary>
    public class WebService
    {
        /// <summary>
        /// Source of every service's address; it is fixed for the instance's lifetime.
        /// </summary>
        private readonly ListaUrl _urls;

        public WebService(ListaUrl urls)
        {
            _urls = urls;
        }

        public NFeConfig ConfigNFe { get; set; }
        /// <summary>
        /// Starts empty and is overwritten after every call, even a successful one.
        /// </summary>
        public string GetErros { get; private set; } = string.Empty;

        private IWebService Servico(TipoServico servico, X509Certificate2 certificado)
        {
            // No client is reused: each call gets its own client for the address of that service
            // type.
            return new WebRequestWS(_urls.Servico(servico), certificado);
        }

        private T Retorno<T>(IWebService servico, T retorno)
        {
            // The service call is passed in as an argument, so it has already run when its errors
            // are copied here.
            GetErros = servico.GetErros;
            return retorno;
        }

        public retEnviNFe NFeAutorizacao(XmlDocument lote, X509Certificate2 certificado)
        {
            var servico = Servico(TipoServico.NFeAutorizacao, certificado);
            return Retorno(servico, servico.NFeAutorizacao(lote));
        }

        public retConsReciNFe NFeRetAutorizacaoLote(XmlDocument consulta, X509Certificate2 certificado)
        {
            var servico = Servico(TipoServico.NFeRetAutorizacao, certificado);
            return Retorno(servico, servico.NFeRetAutorizacao(consulta));
        }

        public retEnvEvento RecepcaoEvento(XmlDocument lote, X509Certificate2 certificado)
        {
            var servico = Servico(TipoServico.NFeRecepcaoEvento, certificado);
            return Retorno(servico, servico.RecepcaoEvento(lote));
        }

        /// <summary>The situation of the note with that key (consSitNFe of the config's version and environment).</summary>
        public retConsSitNFe ConsultaSituacaoNFe(X509Certificate2 certificado, string chaveNFe)
        {
            // When ConfigNFe is set, its version and environment win. Otherwise the list's values
            // are used, for example 4.00 and 2 for a list that is not for production.
            var consulta = new consSitNFe { versao = ConfigNFe?.NFeVersao ?? _urls.Versao, tpAmb = ConfigNFe?.TipoAmbiente ?? _urls.TipoAmbiente, chNFe = chaveNFe };
            var servico = Servico(TipoServico.NFeConsultaProtocolo, certificado);
            return Retorno(servico, servico.NFeConsultaProtocolo(FunctionNFe.Serializar(consulta)));
        }

        /// <summary>SEFAZ's whole answer to a download request (retDownloadNFe), as XML.</summary>
        public XmlNode DownloadXmlNFe(XmlDocument pedido, X509Certificate2 certificado)
        {
            // This is built directly, not through Servico, so that it can pass the extra
            // NfeDownloadNF argument.
            var servico = new WebRequestWS(_urls.Servico(TipoServico.NFeDistribuicaoDFe), certificado, "NfeDownloadNF");
            servico.NFeDownloadNF(pedido);
            GetErros = servico.GetErros;
            // Null when SEFAZ returned no document.
            return servico.XmlRetornoSefaz?.DocumentElement;
        }
    }
}
