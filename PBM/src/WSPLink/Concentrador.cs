/*
 * Calls PharmaSystem's concentrator over SOAP through SoapHttpClientProtocol. Each method hands
 * its arguments, in order, to Invoke under the operation of the same name, then casts the first
 * returned value to the string answer. The address comes from Settings when the object is built,
 * so the appSettings key can point it elsewhere. Calls are synchronous: a SOAP fault surfaces as a
 * SoapException and a transport failure as a WebException.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace PBM.WSPLink
{
    /// <summary>
    /// Client of PharmaSystem's concentrator: every call takes the &lt;identifica&gt; block, the
    /// programme, the date and time and the card (or the CPF as a number) and answers an XML
    /// &lt;retorno&gt; document as text.
    /// </summary>
    [WebServiceBinding(Name = "ConcentradorSoap", Namespace = "http://tempuri.org/")]
    public class Concentrador : SoapHttpClientProtocol
    {
        /// <summary>
        /// Serves both as the prefix of each SOAPAction header and as the namespace of the wrapper
        /// elements, so it must equal the service's.
        /// </summary>
        private const string Ns = "http://tempuri.org/";

        public Concentrador()
        {
            // Url is read once here; assigning Url later redirects only this instance.
            Url = Properties.Settings.Default.PBM_WSPLink_Concentrador;
        }

        /// <summary>
        /// Invoke finds the SoapDocumentMethod attribute by the method name given, so that string
        /// must stay equal to the C# method name; in the wrapped literal style each parameter name
        /// becomes an element name, so renaming a parameter changes the request.
        /// </summary>
        [SoapDocumentMethod(Ns + "WS_Busc_Projetos", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Busc_Projetos(string identifica)
        {
            return (string)Invoke("WS_Busc_Projetos", new object[] { identifica })[0];
        }

        /// <summary>
        /// cpf is sent as a number, so leading zeros vanish: the digits 01234567890 travel as
        /// 1234567890.
        /// </summary>
        [SoapDocumentMethod(Ns + "WS_Eleg_Portador", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Eleg_Portador(string identifica, string projeto, string data_hora, string cartao, long cpf, string senha)
        {
            return (string)Invoke("WS_Eleg_Portador", new object[] { identifica, projeto, data_hora, cartao, cpf, senha })[0];
        }

        /// <summary>
        /// produtos is XML text, such as the output of produtos.Serialize(), passed as a string, so
        /// its angle brackets are escaped inside the request rather than sent as child elements.
        /// </summary>
        [SoapDocumentMethod(Ns + "WS_Efet_Transac", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Efet_Transac(string identifica, string projeto, string data_hora, string cartao, long cpf, int nsu, string produtos)
        {
            return (string)Invoke("WS_Efet_Transac", new object[] { identifica, projeto, data_hora, cartao, cpf, nsu, produtos })[0];
        }

        /// <summary>
        /// Adds the receipt number cupom and the free text obs to the usual transaction fields.
        /// </summary>
        [SoapDocumentMethod(Ns + "WS_Fech_Transac", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Fech_Transac(string identifica, string projeto, string data_hora, string cartao, long cpf, int nsu, int cupom, string obs)
        {
            return (string)Invoke("WS_Fech_Transac", new object[] { identifica, projeto, data_hora, cartao, cpf, nsu, cupom, obs })[0];
        }

        [SoapDocumentMethod(Ns + "WS_Conf_Transac", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Conf_Transac(string identifica, string projeto, string data_hora, string cartao, long cpf, int nsu)
        {
            return (string)Invoke("WS_Conf_Transac", new object[] { identifica, projeto, data_hora, cartao, cpf, nsu })[0];
        }

        [SoapDocumentMethod(Ns + "WS_Anul_Transac", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Anul_Transac(string identifica, string projeto, string data_hora, string cartao, long cpf, int nsu)
        {
            return (string)Invoke("WS_Anul_Transac", new object[] { identifica, projeto, data_hora, cartao, cpf, nsu })[0];
        }

        /// <summary>
        /// Takes the same arguments as WS_Efet_Transac, with produtos holding the items of the
        /// cancellation.
        /// </summary>
        [SoapDocumentMethod(Ns + "WS_Efet_Cancel", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Efet_Cancel(string identifica, string projeto, string data_hora, string cartao, long cpf, int nsu, string produtos)
        {
            return (string)Invoke("WS_Efet_Cancel", new object[] { identifica, projeto, data_hora, cartao, cpf, nsu, produtos })[0];
        }

        [SoapDocumentMethod(Ns + "WS_Fech_Cancel", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Fech_Cancel(string identifica, string projeto, string data_hora, string cartao, long cpf, int nsu)
        {
            return (string)Invoke("WS_Fech_Cancel", new object[] { identifica, projeto, data_hora, cartao, cpf, nsu })[0];
        }

        [SoapDocumentMethod(Ns + "WS_Conf_Cancel", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string WS_Conf_Cancel(string identifica, string projeto, string data_hora, string cartao, long cpf, int nsu)
        {
            return (string)Invoke("WS_Conf_Cancel", new object[] { identifica, projeto, data_hora, cartao, cpf, nsu })[0];
        }
    }
}
