using System.Security.Cryptography.X509Certificates;
using System.Xml;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;
using NFeLib.NFE.Processos;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;

namespace EvveTia.Classes.Notas.NFE.WebService
{
    /// <summary>
    /// SEFAZ's NF-e services at the address of one ConfigWsUrls, called with the company's
    /// certificate through NFeLib (WebRequestWS). Each call returns its process with SEFAZ's
    /// answer in RetornoSefaz, or null there and the reason in GetErros.
    /// </summary>
    public class WebService
    {
        private const string NamespaceNFe = "http://www.portalfiscal.inf.br/nfe";
        private readonly X509Certificate2 _certificado;
        private readonly ConfigWsUrls _config;

        public WebService(X509Certificate2 certificado, ConfigWsUrls config)
        {
            _certificado = certificado;
            _config = config;
        }

        private IWebService Servico(X509Certificate2 certificado)
        {
            return new WebRequestWS(_config, certificado) { Timeout = _config.TimeoutWS };
        }

        /// <summary>
        /// Sends the signed NF-e in a synchronous lot (idLote 1). When SEFAZ gives the note a
        /// protocol number (authorised or denied), XmlNFeProcessada holds its nfeProc.
        /// </summary>
        public NFeAutorizacao NFeAutorizacao(XmlDocument xmlAssinado)
        {
            var nfe = xmlAssinado.DocumentElement.OuterXml;
            var lote = new XmlDocument();
            lote.LoadXml("<enviNFe versao=\"" + _config.Versao + "\" xmlns=\"" + NamespaceNFe + "\"><idLote>1</idLote><indSinc>1</indSinc>" + nfe + "</enviNFe>");

            var servico = Servico(_certificado);
            var autorizacao = new NFeAutorizacao { RetornoSefaz = servico.NFeAutorizacao(lote), GetErros = servico.GetErros };
            var protocolo = servico.XmlRetornoSefaz?.GetElementsByTagName("protNFe", NamespaceNFe);
            if (autorizacao.RetornoSefaz?.protNFe != null && !string.IsNullOrEmpty(autorizacao.RetornoSefaz.protNFe.infProt.nProt) && protocolo.Count > 0)
            {
                var xmlProtocolo = new XmlDocument();
                xmlProtocolo.LoadXml(protocolo[0].OuterXml);
                var xmlNFe = new XmlDocument();
                xmlNFe.LoadXml(nfe);
                autorizacao.XmlNFeProcessada = FunctionNFe.GeraXmlNFeProc(autorizacao.RetornoSefaz.protNFe.versao ?? _config.Versao, xmlNFe, xmlProtocolo);
            }
            return autorizacao;
        }

        /// <summary>Sends an event: an envEvento lot as it is, a single signed evento in a lot of its own.</summary>
        public NFeRecepcaoEvento RecepcaoEvento(XmlDocument xmlEvento)
        {
            var recepcao = new NFeRecepcaoEvento(xmlEvento, xmlEvento.DocumentElement.LocalName == "envEvento")
            {
                CertificadoDigital = _certificado,
                ConfigServico = _config
            };
            recepcao.EnviarSefaz();
            return recepcao;
        }

        /// <summary>The situation of the note with that key, in the service's version and environment.</summary>
        public NFeConsultaProtocolo ConsultaProtocolo(string chaveNFe)
        {
            var consulta = new consSitNFe { versao = _config.Versao, tpAmb = _config.TipoAmbiente, chNFe = chaveNFe };
            var servico = Servico(_certificado);
            return new NFeConsultaProtocolo { RetornoSefaz = servico.NFeConsultaProtocolo(FunctionNFe.Serializar(consulta)), GetErros = servico.GetErros };
        }

        /// <summary>Sends the signed inutNFe (voiding of a range of numbers).</summary>
        public NFeInutilizacao InutilizacaoNFe(XmlDocument xmlAssinado, X509Certificate2 certificado)
        {
            var servico = Servico(certificado);
            return new NFeInutilizacao { RetornoSefaz = servico.NFeInutilizacao(xmlAssinado), GetErros = servico.GetErros };
        }
    }
}
