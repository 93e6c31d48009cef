/*
 * Implements IWebService over HttpWebRequest using SOAP 1.2. Each public service method calls the
 * generic EnviarSefaz<T>, which first wraps the payload in an envelope through SoapXmlNFe. The
 * non-generic EnviarSefaz then posts the envelope with the client certificate to nfeConfig.Url.
 * ExtractNodesXmlSoap takes out the nfeConfig.TagResultSoap element, and the result is
 * deserialized into T. Failures are not thrown to callers. They return null and leave a message in
 * erros, which nothing resets, so each caller creates a new instance per call. XmlRetornoSefaz is
 * shared state that holds the last extracted reply.
 */
using System;
using NFeLib.NFE.WebServices;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.BaseNF.Servicos.Status;
using NFCe.Classes.NFE.Funcoes;
using EvveTia.Classes.AcessoDados;
using NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe;
using NFeLib.NFE.BaseNF.Servicos.DownloadNFe;

namespace NFCe.Classes.NFE.WebServices
{
    public class WebRequestWS : IWebService
    {
        /// <summary>
        /// Supplies Url, SoapAction, NomeClasse, CodUF, Versao and TagResultSoap for building and
        /// reading every message.
        /// </summary>
        private ConfigServWeb nfeConfig;
        private X509Certificate2 certificadoDigital;
        /// <summary>
        /// Request timeout in milliseconds, used when Timeout is never set.
        /// </summary>
        private int timeout = 30000;
        /// <summary>
        /// Starts empty and is only ever overwritten. An empty value means no step of this instance
        /// has failed so far.
        /// </summary>
        private string erros = string.Empty;

        public WebRequestWS(ConfigServWeb nfeConfig, X509Certificate2 certDigital)
        {
            this.nfeConfig = nfeConfig;
            certificadoDigital = certDigital;
        }

        /// <summary>
        /// Write-only; the value goes straight into HttpWebRequest.Timeout on the next send.
        /// </summary>
        public int Timeout
        {
            set { timeout = value; }
        }

        public string GetErros
        {
            get { return erros; }
        }

        #region Interface IWebService

        /// <summary>
        /// Sends an authorization batch with the standard header and envelope and returns the
        /// deserialized retEnviNFe, or null on failure.
        /// </summary>
        public retEnviNFe NFeAutorizacao(XmlDocument xmlDoc)
        {
            try
            {
                retEnviNFe consultaProtocolo = null;
                consultaProtocolo = EnviarSefaz<retEnviNFe>(xmlDoc);
                return consultaProtocolo;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        public retConsReciNFe NFeRetAutorizacao(XmlDocument xmlDoc)
        {
            try
            {
                retConsReciNFe ret = null;
                ret = EnviarSefaz<retConsReciNFe>(xmlDoc);
                return ret;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        public retConsSitNFe NFeConsultaProtocolo(XmlDocument xmlDoc)
        {
            try
            {
                retConsSitNFe ret = null;
                ret = EnviarSefaz<retConsSitNFe>(xmlDoc);
                return ret;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        public retEnvEvento RecepcaoEvento(XmlDocument xmlDoc)
        {
            try
            {
                retEnvEvento ret = null;
                ret = EnviarSefaz<retEnvEvento>(xmlDoc);
                return ret;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        public retConsStatServ NFeStatusServico(XmlDocument xmlDoc)
        {
            try
            {
                retConsStatServ ret = null;
                ret = EnviarSefaz<retConsStatServ>(xmlDoc);
                return ret;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        public retInutNFe NFeInutilizacao(XmlDocument xmlDoc)
        {
            try
            {
                retInutNFe ret = null;
                ret = EnviarSefaz<retInutNFe>(xmlDoc);
                return ret;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        public retDownloadNFe NFeDownloadNF(XmlDocument xmlDoc)
        {
            try
            {
                retDownloadNFe ret = null;
                ret = EnviarSefaz<retDownloadNFe>(xmlDoc);
                return ret;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Builds its own envelope, without the nfeCabecMsg header, for the distribution service.
        /// It then tells EnviarSefaz&lt;T&gt; not to build another one and not to deserialize.
        /// </summary>
        public retDistDFeInt NFeDistribuicaoDFe(XmlDocument xmlDoc)
        {
            try
            {
                var doc = new XmlDocument();
                doc = SoapNFeDistribuicaoDFe(xmlDoc);
                retDistDFeInt ret = null;
                ret = EnviarSefaz<retDistDFeInt>(doc, true, false, false);
                return ret;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        public retConsCad NFeConsultaCadastro(XmlDocument xmlDoc)
        {
            try
            {
                retConsCad ret = null;
                ret = EnviarSefaz<retConsCad>(xmlDoc);
                return ret;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }

        }

        /// <summary>
        /// Set only after a response body was received and its result element extracted; reset to
        /// null at the start of every send.
        /// </summary>
        public XmlDocument XmlRetornoSefaz { get; set; }

        #endregion

        #region Métodos auxiliares para tratar requisição e resposta do webservice
        /// <summary>
        /// Order matters: envelope, HTTP post, extraction, then deserialization. With deserializar
        /// false, the extracted XmlDocument is cast to T instead of being deserialized. A null from
        /// the HTTP step returns null without touching erros again, so the HTTP error text is kept.
        /// </summary>
        private T EnviarSefaz<T>(XmlDocument xmlDoc, bool deserializar = true, bool cabecMsg = true, bool criarSoap = true) where T : class, new()
        {
            try
            {
                // Cleared first so a failed call cannot leave the previous call's reply visible.
                XmlRetornoSefaz = null;
                var doc = new XmlDocument();
                if (criarSoap)
                {
                    doc = SoapXmlNFe(xmlDoc, cabecMsg);
                }
                else
                {
                    doc = xmlDoc;
                }
                var xmlRetorno = EnviarSefaz(doc);
                var retornoWs = new XmlDocument();
                if (xmlRetorno != null)
                {
                    retornoWs = ExtractNodesXmlSoap(xmlRetorno);
                    XmlRetornoSefaz = retornoWs;
                    if (deserializar)
                        return FuncoesNFe.DeserializeXml<T>(retornoWs.OuterXml);
                    else
                        return (T)(object)retornoWs;
                }
                return null;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Posts the envelope and loads the whole response body as XML. Only WebException is
        /// handled here; other exceptions propagate to EnviarSefaz&lt;T&gt;'s catch.
        /// </summary>
        private XmlDocument EnviarSefaz(XmlDocument xmlDoc)
        {
            try
            {
                var req = new XmlDocument();
                var webReq = (HttpWebRequest)WebRequest.Create(nfeConfig.Url);
                // XmlDocument.InnerXml includes the XML declaration, so the posted text starts
                // with it.
                var data = Encoding.UTF8.GetBytes(xmlDoc.InnerXml);
                webReq.PreAuthenticate = true;

                // Sends the body at once instead of waiting for an HTTP 100-Continue reply.
                webReq.ServicePoint.Expect100Continue = false;
                webReq.Headers.Add("SOAPAction", nfeConfig.SoapAction);
                webReq.CookieContainer = new CookieContainer();
                webReq.Timeout = timeout;
                // application/soap+xml is the SOAP 1.2 media type, matching the 2003/05 envelope
                // namespace built in SoapXmlNFe.
                webReq.ContentType = "application/soap+xml;charset=utf-8";
                webReq.Method = "POST";
                webReq.Accept = "text/xml";
                webReq.KeepAlive = false;
                // The certificate is offered for TLS client authentication, which the SEFAZ
                // endpoints use to identify the sender.
                webReq.ClientCertificates.Add(certificadoDigital);
                // Uses the byte count, not the character count. For example, "ção" is 3 characters
                // but 5 UTF-8 bytes.
                webReq.ContentLength = data.Length;
                webReq.Proxy = WebRequest.GetSystemWebProxy();
                var stream = webReq.GetRequestStream();
                stream.Write(data, 0, data.Length);

                var resp = webReq.GetResponse();
                stream = resp.GetResponseStream();
                req.Load(stream);
                stream.Close();
                resp.Close();
                return req;
            }
            catch (WebException e)
            {

                // No response at all, such as a timeout or a name lookup failure, so only the
                // exception message is available.
                if (e.Response == null)
                {
                    erros = e.Message;
                }
                else
                {
                    // The server answered with an error status, typically carrying a SOAP fault.
                    // Its body is parsed, and erros gets all its text nodes joined. A body that is
                    // not XML makes LoadXml throw, and that exception reaches the caller's catch.
                    var reader = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                    var xmlErro = new XmlDocument();
                    xmlErro.LoadXml(reader);
                    erros = xmlErro.InnerText;
                }

                return null;
            }

        }
        /// <summary>
        /// Builds Envelope, an optional Header with nfeCabecMsg (cUF, versaoDados) and
        /// Body/nfeDadosMsg holding the payload. All service elements use the namespace formed from
        /// nfeConfig.NomeClasse.
        /// </summary>
        private XmlDocument SoapXmlNFe(XmlDocument xmlLotesNFe, bool cabecMsg)
        {
            try
            {
                if (xmlLotesNFe.FirstChild is XmlDeclaration)
                {
                    // Setting an element's InnerXml to text that begins with an XML declaration
                    // throws XmlException, so the declaration is removed first. This also changes
                    // the caller's document.
                    xmlLotesNFe.RemoveChild(xmlLotesNFe.FirstChild);
                }

                String soapEnvelope = "http://www.w3.org/2003/05/soap-envelope";
                String tns = "http://www.portalfiscal.inf.br/nfe/wsdl/" + nfeConfig.NomeClasse;

                //Cria o documento XML 
                var soap = new XmlDocument();
                soap.AppendChild(soap.CreateXmlDeclaration("1.0", "UTF-8", null));

                //Cria o elemento principal Envelope     
                XmlElement soap12Envelope = soap.CreateElement("soap12:Envelope", soapEnvelope);
                soap12Envelope.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
                soap12Envelope.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");

                //Cria o elemento secundário Header 
                if (cabecMsg)
                {
                    var soap12Header = soap.CreateElement("soap12", "Header", soapEnvelope);
                    soap12Envelope.AppendChild(soap12Header);
                    var nfeCabecMsg = soap.CreateElement("nfeCabecMsg", tns);
                    var cUF = soap.CreateElement("cUF", tns);
                    cUF.AppendChild(soap.CreateTextNode(nfeConfig.CodUF));
                    nfeCabecMsg.AppendChild(cUF);
                    // The variable cUF is reused here for the versaoDados element.
                    cUF = soap.CreateElement("versaoDados", tns);
                    cUF.AppendChild(soap.CreateTextNode(nfeConfig.Versao));
                    nfeCabecMsg.AppendChild(cUF);
                    soap12Header.AppendChild(nfeCabecMsg);
                }

                //Cria o elemento secundário Body
                XmlElement soap12Body = soap.CreateElement("soap12", "Body", soapEnvelope);

                //Cria o elemento intermediario nfeDadosMsg 
                XmlElement nfeDadosMsg = soap.CreateElement("nfeDadosMsg", tns);
                // The payload's root element becomes the only child of nfeDadosMsg.
                nfeDadosMsg.InnerXml = xmlLotesNFe.InnerXml;
                soap12Body.AppendChild(nfeDadosMsg);

                //junta tudo 
                soap12Envelope.AppendChild(soap12Body);
                soap.AppendChild(soap12Envelope);

                return soap;

            }
            catch (Exception ex)
            {
                erros = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Selects Envelope/Body/TagResultSoap from the reply by namespace URI; the prefixes s and
        /// n are local names only. The content of that element becomes a standalone document, so it
        /// must have exactly one root element. If the tag is absent, node is null, and the
        /// resulting exception is recorded in erros before returning null.
        /// </summary>
        private XmlDocument ExtractNodesXmlSoap(XmlDocument xmlDoc)
        {
            try
            {
                var ns = new XmlNamespaceManager(xmlDoc.NameTable);
                ns.AddNamespace("s", "http://www.w3.org/2003/05/soap-envelope");
                ns.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe/wsdl/" + nfeConfig.NomeClasse);
                var node = xmlDoc.SelectSingleNode("s:Envelope/s:Body/n:" + nfeConfig.TagResultSoap, ns);//Envelope/Body/nfeStatusServicoNF2Result
                var retorno = new XmlDocument();
                retorno.LoadXml(node.InnerXml);

                return retorno;
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }

        }

        /// <summary>
        /// Builds Envelope/Body/nfeDistDFeInteresse/nfeDadosMsg/payload with no Header and a fixed
        /// NFeDistribuicaoDFe namespace.
        /// </summary>
        private XmlDocument SoapNFeDistribuicaoDFe(XmlDocument xmlLotesNFe)
        {
            try
            {
                if (xmlLotesNFe.FirstChild is XmlDeclaration)
                    xmlLotesNFe.RemoveChild(xmlLotesNFe.FirstChild);

                #region Cria a estrutura do SoapXml

                String soapEnvelope = "http://www.w3.org/2003/05/soap-envelope";

                //Cria o documento XML 
                var soap = new XmlDocument();
                soap.AppendChild(soap.CreateXmlDeclaration("1.0", "UTF-8", null));

                //Cria o elemento principal Envelope     
                XmlElement soap12Envelope = soap.CreateElement("soap12:Envelope", soapEnvelope);
                soap12Envelope.SetAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
                soap12Envelope.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");

                //Cria o elemento secundário Body
                XmlElement soap12Body = soap.CreateElement("soap12", "Body", soapEnvelope);
                // The variable names are crossed: nfeDadosMsg holds the outer nfeDistDFeInteresse
                // element and nfeDistDFeInteresse holds the inner nfeDadosMsg element.
                XmlElement nfeDadosMsg = soap.CreateElement("nfeDistDFeInteresse", "http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe");
                XmlElement nfeDistDFeInteresse = soap.CreateElement("nfeDadosMsg", "http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe");
                // Works only because the declaration was removed above, for the same InnerXml
                // reason as in SoapXmlNFe.
                nfeDistDFeInteresse.InnerXml = xmlLotesNFe.InnerXml;
                nfeDadosMsg.AppendChild(nfeDistDFeInteresse);
                soap12Body.AppendChild(nfeDadosMsg);
                soap12Envelope.AppendChild(soap12Body);
                soap.AppendChild(soap12Envelope);
                return soap;
                #endregion
            }
            catch (Exception e)
            {
                erros = e.Message;
                return null;
            }
        }

        #endregion
    }
}
