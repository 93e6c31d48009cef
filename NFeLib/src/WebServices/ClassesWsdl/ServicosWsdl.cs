/*
 * Builds SOAP 1.2 requests for the NF-e web services, posts them and returns the payload of the
 * answer. ServicoNFe wraps the root element of the given document in nfeDadosMsg, under a
 * namespace made from the service name. It sends the message over HttpWebRequest with the client
 * certificate and turns a SOAP Fault into a WebException. Otherwise it returns the first
 * portalfiscal element of the reply. Each subclass only fixes the service name and operation name
 * that its endpoint expects. The URL, certificate and timeout come from the caller.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace NFeLib.NFE.WebServices.ClassesWsdl
{
    /// <summary>One SEFAZ SOAP service: Execute sends the message and returns the answer's root.</summary>
    public interface INfeServico
    {
        XmlNode Execute(XmlDocument xmlDoc);
    }

    /// <summary>
    /// SOAP 1.2 client of the NF-e 4.00 services: the message goes in nfeDadosMsg under the
    /// service's wsdl namespace, the client certificate goes with the request, and the answer is
    /// the first element in the portalfiscal namespace inside the reply's body.
    /// </summary>
    public class ServicoNFe : INfeServico
    {
        private const string SoapEnvelope = "http://www.w3.org/2003/05/soap-envelope";
        private readonly string _url;
        private readonly X509Certificate2 _certificado;
        private readonly int _timeout;
        private readonly string _servico;
        private readonly string _metodo;

        public ServicoNFe(string url, X509Certificate2 certificado, int timeout, string servico, string metodo)
        {
            _url = url;
            _certificado = certificado;
            _timeout = timeout;
            _servico = servico;
            _metodo = metodo;
        }

        public XmlNode Execute(XmlDocument xmlDoc)
        {
            // The service name is used twice, in the body namespace and in the action of the
            // content type. For example, NFeStatusServico4 with nfeStatusServicoNF gives an action
            // ending in NFeStatusServico4/nfeStatusServicoNF.
            var tns = "http://www.portalfiscal.inf.br/nfe/wsdl/" + _servico;
            // Only the markup of the root element is embedded, so any XML declaration of xmlDoc is
            // dropped. A document without a root element throws here.
            var mensagem = xmlDoc.DocumentElement.OuterXml;
            // DistDFe wraps nfeDadosMsg in an element named for its operation.
            var corpo = _servico == "NFeDistribuicaoDFe"
                ? "<" + _metodo + " xmlns=\"" + tns + "\"><nfeDadosMsg>" + mensagem + "</nfeDadosMsg></" + _metodo + ">"
                : "<nfeDadosMsg xmlns=\"" + tns + "\">" + mensagem + "</nfeDadosMsg>";
            var envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap12:Envelope xmlns:soap12=\"" + SoapEnvelope +
                           "\"><soap12:Body>" + corpo + "</soap12:Body></soap12:Envelope>";

            var dados = Encoding.UTF8.GetBytes(envelope);
            var webReq = (HttpWebRequest)WebRequest.Create(_url);
            webReq.Method = "POST";
            webReq.ContentType = "application/soap+xml;charset=utf-8;action=\"" + tns + "/" + _metodo + "\"";
            // In milliseconds. It limits GetRequestStream and GetResponse; reading the response
            // body is governed by ReadWriteTimeout, which is not set here.
            webReq.Timeout = _timeout;
            webReq.KeepAlive = false;
            // This is set on the ServicePoint, so it also applies to other requests to the same
            // endpoint.
            webReq.ServicePoint.Expect100Continue = false;
            if (_certificado != null)
                webReq.ClientCertificates.Add(_certificado);
            // This is the byte count of the UTF-8 encoding, which differs from the character count
            // when the message has accented text.
            webReq.ContentLength = dados.Length;
            using (var stream = webReq.GetRequestStream())
                stream.Write(dados, 0, dados.Length);

            var resposta = new XmlDocument();
            // GetResponse throws a WebException on an HTTP error status. A fault sent back with
            // such a status therefore surfaces as that exception, not through the Fault check
            // below.
            using (var resp = webReq.GetResponse())
            using (var reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                resposta.LoadXml(reader.ReadToEnd());

            var ns = new XmlNamespaceManager(resposta.NameTable);
            ns.AddNamespace("s", SoapEnvelope);
            var fault = resposta.SelectSingleNode("s:Envelope/s:Body/s:Fault", ns);
            if (fault != null)
                throw new WebException(fault.InnerText);
            // Returns the first element in document order in the portalfiscal namespace, which is
            // the root of the answer (for example retConsStatServ). Returns null when there is
            // none.
            return resposta.SelectSingleNode("//*[namespace-uri()='http://www.portalfiscal.inf.br/nfe']");
        }
    }

    public class NFeAutorizacao4 : ServicoNFe
    {
        public NFeAutorizacao4(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "NFeAutorizacao4", "nfeAutorizacaoLote") { }
    }

    public class NfeRetAutorizacao4 : ServicoNFe
    {
        public NfeRetAutorizacao4(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "NFeRetAutorizacao4", "nfeRetAutorizacaoLote") { }
    }

    public class NfeConsulta4 : ServicoNFe
    {
        public NfeConsulta4(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "NFeConsultaProtocolo4", "nfeConsultaNF") { }
    }

    public class RecepcaoEvento4 : ServicoNFe
    {
        public RecepcaoEvento4(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "NFeRecepcaoEvento4", "nfeRecepcaoEvento") { }
    }

    public class NFeInutilizacao4 : ServicoNFe
    {
        public NFeInutilizacao4(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "NFeInutilizacao4", "nfeInutilizacaoNF") { }
    }

    public class NfeStatusServico4 : ServicoNFe
    {
        public NfeStatusServico4(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "NFeStatusServico4", "nfeStatusServicoNF") { }
    }

    public class NfeDownloadNF : ServicoNFe
    {
        /// <summary>
        /// The service name has no version suffix, and the namespace and action use it exactly as
        /// written.
        /// </summary>
        public NfeDownloadNF(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "NfeDownloadNF", "nfeDownloadNF") { }
    }

    public class NfeDistDFeInteresse : ServicoNFe
    {
        /// <summary>
        /// This is the only service name for which Execute wraps nfeDadosMsg in an element named
        /// for the operation.
        /// </summary>
        public NfeDistDFeInteresse(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "NFeDistribuicaoDFe", "nfeDistDFeInteresse") { }
    }
}

namespace NFeLib.NFE.WebServices.ClassesWsdl.ConsultaCadastro.DemaisUfs
{
    public class CadConsultaCadastro4 : ServicoNFe
    {
        public CadConsultaCadastro4(string url, X509Certificate2 cert, int timeout) : base(url, cert, timeout, "CadConsultaCadastro4", "consultaCadastro") { }
    }
}
