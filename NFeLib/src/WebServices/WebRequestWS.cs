/*
 * Implements the service calls on top of ServicoNFe. Each public method names its default service,
 * and EnviarSefaz chooses either the configured name or that default. EnviarSefaz then looks up
 * the SOAP operation for the name and posts the document. It keeps the reply both as
 * XmlRetornoSefaz and deserialized into the call's type.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro;
using NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe;
using NFeLib.NFE.BaseNF.Servicos.DownloadNFe;
using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.BaseNF.Servicos.Status;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices.ClassesWsdl;

namespace NFeLib.NFE.WebServices
{
    /// <summary>
    /// Posts SOAP 1.2 messages to the service at ConfigWsUrls.Url with the client certificate.
    /// nomeServico is the service's wsdl name (NFeAutorizacao4, NFeDistribuicaoDFe, ...); when
    /// empty, each call uses the 4.00 name of its own service. No call lets an exception out:
    /// a failure returns null with its message in GetErros.
    /// </summary>
    public class WebRequestWS : IWebService
    {
        /// <summary>
        /// Maps each wsdl service name to its SOAP operation. A name not listed here leaves the
        /// operation null, and the request still goes out with an action that ends in a slash.
        /// </summary>
        private static readonly Dictionary<string, string> Metodos = new Dictionary<string, string>
        {
            { "NFeAutorizacao4", "nfeAutorizacaoLote" }, { "NFeRetAutorizacao4", "nfeRetAutorizacaoLote" },
            { "NFeConsultaProtocolo4", "nfeConsultaNF" }, { "NFeRecepcaoEvento4", "nfeRecepcaoEvento" },
            { "NFeInutilizacao4", "nfeInutilizacaoNF" }, { "NFeStatusServico4", "nfeStatusServicoNF" },
            { "NfeDownloadNF", "nfeDownloadNF" }, { "NFeDistribuicaoDFe", "nfeDistDFeInteresse" },
            { "CadConsultaCadastro4", "consultaCadastro" }
        };

        private readonly ConfigWsUrls _configWsUrls;
        private readonly X509Certificate2 _certificado;
        private readonly string _nomeServico;
        /// <summary>
        /// In milliseconds. The value 30000 stays until Timeout is set, and each call reads the
        /// value current at that moment.
        /// </summary>
        private int _timeout = 30000;

        /// <summary>
        /// A non-empty nomeServico overrides the service of every call on this instance. An
        /// instance built with NFeRecepcaoEvento4 sends even NFeStatusServico to that service. Pass
        /// null to let each method use its own default.
        /// </summary>
        public WebRequestWS(ConfigWsUrls configWsUrls, X509Certificate2 certificado, string nomeServico = null)
        {
            _configWsUrls = configWsUrls;
            _certificado = certificado;
            _nomeServico = nomeServico;
            GetErros = string.Empty;
        }

        public int Timeout
        {
            set { _timeout = value; }
        }

        /// <summary>
        /// A successful call does not clear this, so it keeps the message of the last failure.
        /// </summary>
        public string GetErros { get; private set; }
        public XmlDocument XmlRetornoSefaz { get; set; }

        public retEnviNFe NFeAutorizacao(XmlDocument xmlDoc) => EnviarSefaz<retEnviNFe>(xmlDoc, "NFeAutorizacao4");
        public retConsReciNFe NFeRetAutorizacao(XmlDocument xmlDoc) => EnviarSefaz<retConsReciNFe>(xmlDoc, "NFeRetAutorizacao4");
        public retConsSitNFe NFeConsultaProtocolo(XmlDocument xmlDoc) => EnviarSefaz<retConsSitNFe>(xmlDoc, "NFeConsultaProtocolo4");
        public retEnvEvento RecepcaoEvento(XmlDocument xmlDoc) => EnviarSefaz<retEnvEvento>(xmlDoc, "NFeRecepcaoEvento4");
        public retInutNFe NFeInutilizacao(XmlDocument xmlDoc) => EnviarSefaz<retInutNFe>(xmlDoc, "NFeInutilizacao4");
        public retConsStatServ NFeStatusServico(XmlDocument xmlDoc) => EnviarSefaz<retConsStatServ>(xmlDoc, "NFeStatusServico4");
        public retDownloadNFe NFeDownloadNF(XmlDocument xmlDoc) => EnviarSefaz<retDownloadNFe>(xmlDoc, "NfeDownloadNF");
        public retDistDFeInt NFeDistribuicaoDFe(XmlDocument xmlDoc) => EnviarSefaz<retDistDFeInt>(xmlDoc, "NFeDistribuicaoDFe");
        public retConsCad NFeConsultaCadastro(XmlDocument xmlDoc) => EnviarSefaz<retConsCad>(xmlDoc, "CadConsultaCadastro4");

        private T EnviarSefaz<T>(XmlDocument xmlDoc, string servicoPadrao) where T : class, new()
        {
            try
            {
                // Cleared first so that a failed call never leaves the previous reply visible.
                XmlRetornoSefaz = null;
                // With no configured name, NFeStatusServico passes NFeStatusServico4, and the
                // lookup gives nfeStatusServicoNF.
                var servico = string.IsNullOrEmpty(_nomeServico) ? servicoPadrao : _nomeServico;
                Metodos.TryGetValue(servico, out var metodo);
                // A new ServicoNFe is built for each call. A null ConfigWsUrls or Url throws
                // inside the try, and the catch turns that into an error message.
                var retorno = new ServicoNFe(_configWsUrls.Url, _certificado, _timeout, servico, metodo).Execute(xmlDoc);
                if (retorno == null)
                {
                    // This is the case where the reply has no element in the portalfiscal
                    // namespace.
                    GetErros = "Resposta do Sefaz sem retorno.";
                    return null;
                }

                XmlRetornoSefaz = new XmlDocument();
                XmlRetornoSefaz.LoadXml(retorno.OuterXml);
                // If deserialization throws, the catch returns null, but XmlRetornoSefaz has
                // already been loaded and still holds the reply.
                return retorno.OuterXml.DeserializarNFe<T>();
            }
            catch (Exception ex)
            {
                // Looks one level deep only: the inner exception's message when there is one,
                // otherwise the exception's own message.
                GetErros = (ex.InnerException ?? ex).Message;
                return null;
            }
        }
    }
}
