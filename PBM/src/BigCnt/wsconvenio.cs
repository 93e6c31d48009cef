/*
 * A SOAP client for a set of agreement operations, built on SoapHttpClientProtocol. Each public
 * method sends one XML string and returns one XML string through Chamar, which passes the call to
 * Invoke. The SoapDocumentMethod attribute on each method supplies the SOAPAction and the wrapped,
 * literal message shape. No constructor sets an endpoint, so the caller must set the inherited Url
 * before the first call. SOAP faults and transport errors are not caught here and reach the caller
 * as exceptions.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace PBM.BigCnt
{
    /// <summary>
    /// Client of BigConnecta's agreement service: each method takes the request document
    /// (a t…Param of PBM.Serializadas) as XML text and answers the matching t…Ret as XML text.
    /// </summary>
    [WebServiceBinding(Name = "wsconvenioSoap", Namespace = Ns)]
    public class wsconvenio : SoapHttpClientProtocol
    {
        /// <summary>
        /// Used both as the binding namespace and as the prefix of every SOAPAction. For example,
        /// the action of MAbrirTransacao is this namespace followed by MAbrirTransacao.
        /// </summary>
        private const string Ns = "http://tempuri.org/";

        /// <summary>
        /// Invoke finds the method by name on this class and reads its SoapDocumentMethod
        /// attribute, so metodo must equal the name of the calling method. Element 0 of the result
        /// array is the single string that the operation returns.
        /// </summary>
        private string Chamar(string metodo, string xml)
        {
            return (string)Invoke(metodo, new object[] { xml })[0];
        }

        /// <summary>
        /// Every operation follows this pattern. The parameter name xml becomes the request's child
        /// element, inside an element named for the operation in the Ns namespace. The reply is
        /// read back as a wrapped result in the same namespace.
        /// </summary>
        [SoapDocumentMethod(Ns + "MListarEmpresas", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MListarEmpresas(string xml) { return Chamar("MListarEmpresas", xml); }

        [SoapDocumentMethod(Ns + "MObterGruposProd", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MObterGruposProd(string xml) { return Chamar("MObterGruposProd", xml); }

        [SoapDocumentMethod(Ns + "MConsultarCartoes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MConsultarCartoes(string xml) { return Chamar("MConsultarCartoes", xml); }

        [SoapDocumentMethod(Ns + "MObterTransacoesPendentes", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MObterTransacoesPendentes(string xml) { return Chamar("MObterTransacoesPendentes", xml); }

        [SoapDocumentMethod(Ns + "MObterPagamentos", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MObterPagamentos(string xml) { return Chamar("MObterPagamentos", xml); }

        [SoapDocumentMethod(Ns + "MObterAutorizacoesPagto", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MObterAutorizacoesPagto(string xml) { return Chamar("MObterAutorizacoesPagto", xml); }

        /// <summary>
        /// Like every operation here, it sends the request document as escaped text inside the xml
        /// element, not as child XML. The caller serializes it first and parses the returned
        /// string.
        /// </summary>
        [SoapDocumentMethod(Ns + "MAbrirTransacao", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MAbrirTransacao(string xml) { return Chamar("MAbrirTransacao", xml); }

        [SoapDocumentMethod(Ns + "MValidarProdutos", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MValidarProdutos(string xml) { return Chamar("MValidarProdutos", xml); }

        [SoapDocumentMethod(Ns + "MValidarFormasPagto", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MValidarFormasPagto(string xml) { return Chamar("MValidarFormasPagto", xml); }

        [SoapDocumentMethod(Ns + "MConsultarTransacao", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MConsultarTransacao(string xml) { return Chamar("MConsultarTransacao", xml); }

        /// <summary>
        /// A null xml sends an element with no content. What the service does with that is decided
        /// on its side.
        /// </summary>
        [SoapDocumentMethod(Ns + "MFecharTransacao", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MFecharTransacao(string xml) { return Chamar("MFecharTransacao", xml); }

        [SoapDocumentMethod(Ns + "MConfirmarTransacao", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MConfirmarTransacao(string xml) { return Chamar("MConfirmarTransacao", xml); }

        [SoapDocumentMethod(Ns + "MCancelarTransacao", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MCancelarTransacao(string xml) { return Chamar("MCancelarTransacao", xml); }

        /// <summary>
        /// To add an operation, give the new method the same attribute pattern and pass its own
        /// name to Chamar. A name that matches no method of this class makes Invoke throw.
        /// </summary>
        [SoapDocumentMethod(Ns + "MCancelarProdTrans", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MCancelarProdTrans(string xml) { return Chamar("MCancelarProdTrans", xml); }
    }
}
