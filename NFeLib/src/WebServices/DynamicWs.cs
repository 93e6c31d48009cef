/*
 * Sends a request XML document to one remote service and turns the reply into a typed result. Each
 * public operation builds a new service client for the configured URL, the certificate and the
 * current timeout, stores it in _iNfeServico and hands off to EnviarSefaz. EnviarSefaz runs that
 * client, keeps the raw reply in XmlRetornoSefaz and deserializes it into the requested type.
 * Errors are not thrown to the caller: the operation returns null and the message is left in
 * GetErros.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Xml;
using NFeLib.NFE.WebServices.ClassesWsdl;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices.ClassesWsdl.ConsultaCadastro.DemaisUfs;

namespace NFeLib.NFE.WebServices
{
    public class DynamicWs : IWebService
    {
        private ConfigWsUrls _ConfigWsUrls;
        private X509Certificate2 _certDig;
        private INfeServico _iNfeServico;
        
        /// <summary>
        /// Read only when an operation builds its client, so Timeout must be set before the call it
        /// should affect.
        /// </summary>
        private int _timeout = 30000;
        /// <summary>
        /// Holds the last error message; later calls do not reset it, so it can still describe an
        /// earlier failure.
        /// </summary>
        private string _msgErros = string.Empty;

        public DynamicWs(ConfigWsUrls nfeConfig, X509Certificate2 certificadoDigital)
        {
            try
            {
                _ConfigWsUrls = nfeConfig;
                _certDig = certificadoDigital;
            }
            catch (Exception ex)
            {
                _msgErros = ex.Message;
            }
        }

        public int Timeout
        {
            set { _timeout = value; }
        }

        public string GetErros { get { return _msgErros; } }

        /// <summary>
        /// Every operation follows this pattern, differing only in the client class and the result
        /// type.
        /// </summary>
        public BaseNF.Servicos.Autorizacao.retEnviNFe NFeAutorizacao(XmlDocument xmlDoc)
        {
            _iNfeServico = new NFeAutorizacao4(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.Autorizacao.retEnviNFe>(xmlDoc, true);
        }

        public BaseNF.Servicos.Autorizacao.retConsReciNFe NFeRetAutorizacao(XmlDocument xmlDoc)
        {
            _iNfeServico = new NfeRetAutorizacao4(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.Autorizacao.retConsReciNFe>(xmlDoc, true);
        }

        public BaseNF.Servicos.ConsSitNFe.retConsSitNFe NFeConsultaProtocolo(XmlDocument xmlDoc)
        {
            _iNfeServico = new NfeConsulta4(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.ConsSitNFe.retConsSitNFe>(xmlDoc, true);
        }

        public BaseNF.Servicos.RecepcaoEvento.retEnvEvento RecepcaoEvento(XmlDocument xmlDoc)
        {
            _iNfeServico = new RecepcaoEvento4(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.RecepcaoEvento.retEnvEvento>(xmlDoc, true);
        }

        public BaseNF.Servicos.Inutilizacao.retInutNFe NFeInutilizacao(XmlDocument xmlDoc)
        {
            _iNfeServico = new NFeInutilizacao4(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.Inutilizacao.retInutNFe>(xmlDoc, true);
        }

        public BaseNF.Servicos.Status.retConsStatServ NFeStatusServico(XmlDocument xmlDoc)
        {
            _iNfeServico = new NfeStatusServico4(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.Status.retConsStatServ>(xmlDoc, true);
        }

        public BaseNF.Servicos.DownloadNFe.retDownloadNFe NFeDownloadNF(XmlDocument xmlDoc)
        {
            _iNfeServico = new NfeDownloadNF(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.DownloadNFe.retDownloadNFe>(xmlDoc, true);
        }

        public BaseNF.Servicos.DistribuicaoDFe.retDistDFeInt NFeDistribuicaoDFe(XmlDocument xmlDoc)
        {
            _iNfeServico = new NfeDistDFeInteresse(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.DistribuicaoDFe.retDistDFeInt>(xmlDoc, true);
        }

        public BaseNF.Servicos.ConsultaCadastro.retConsCad NFeConsultaCadastro(XmlDocument xmlDoc)
        {
            _iNfeServico = new CadConsultaCadastro4(_ConfigWsUrls.Url, _certDig, _timeout);
            return EnviarSefaz<BaseNF.Servicos.ConsultaCadastro.retConsCad>(xmlDoc, true);
        }

        /// <summary>
        /// Set to null at the start of each call and filled only when the service returns a reply.
        /// </summary>
        public XmlDocument XmlRetornoSefaz { get; set; }

        private T EnviarSefaz<T>(XmlDocument xmlDoc, bool deserializar = true) where T : class, new()
        {
            try
            {
                XmlRetornoSefaz = null;
                // Sets the protocol for the whole process, not just this call, so other
                // connections in the process use TLS 1.2 afterwards.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                System.Xml.XmlNode oRetorno = _iNfeServico.Execute(xmlDoc);
                // A missing reply returns null without setting any error message.
                if (oRetorno == null)
                    return default(T);

                XmlRetornoSefaz = new XmlDocument();
                // Parsed before deserialization, so the raw reply stays available even when
                // deserialization throws.
                XmlRetornoSefaz.LoadXml(oRetorno.OuterXml);

                if (deserializar)
                    return FunctionNFe.DeserializarNFe<T>(oRetorno.OuterXml);
                else
                    return (T)(object)XmlRetornoSefaz;
            }
            catch (Exception ex)
            {
                // Uses the inner exception's message when there is one, since a wrapping
                // exception's own message is often generic.
                _msgErros = (ex.InnerException ?? ex).Message;
                return default(T);
            }
        }
    }
}
