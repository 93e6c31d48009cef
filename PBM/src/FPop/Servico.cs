/*
 * Calls the Farmácia Popular SOAP service through SoapHttpClientProtocol: each of the four public
 * methods passes a request DTO and the login DTO to Invoke and casts the first returned object to
 * its reply DTO. The DTO classes fix the message shape, since XmlSerializer turns each public
 * property into an element of the same name. MedicamentoDTO is shared by the solicitation,
 * confirmation, reversal and receipt messages, and UsuarioFarmaciaDTO goes as arg1 on every call.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace PBM.FPop
{
    /// <summary>
    /// Client of the Farmácia Popular authorisation service (executarSolicitacao,
    /// confirmarAutorizacao, executarEstorno, confirmarRecebimento).
    /// </summary>
    [WebServiceBinding(Name = "ServicoSolicitacaoWSServiceSoapBinding", Namespace = Ns)]
    public class ServicoSolicitacaoWSService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Used as the request and response namespace of all four operations and as the binding
        /// namespace, so a change here alters the wrapper element of every message.
        /// </summary>
        internal const string Ns = "http://servico.farmaciapopular.saude.gov.br/";

        public ServicoSolicitacaoWSService()
        {
            // The endpoint comes from the application settings; a caller can still overwrite Url
            // on the instance before calling.
            Url = Properties.Settings.Default.PBM_FPop_ServicoSolicitacaoWSService;
        }

        /// <summary>
        /// Wrapped document/literal with an empty SOAPAction: the body holds an executarSolicitacao
        /// element in Ns whose arg0 and arg1 children are unqualified, and the reply is read from
        /// its unqualified return element.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AutorizacaoDTO executarSolicitacao([System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] SolicitacaoDTO arg0,
                                                  [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] UsuarioFarmaciaDTO arg1)
        {
            // Invoke returns the method's return value at index 0; a SOAP fault surfaces as a
            // SoapException instead of a reply object.
            return (AutorizacaoDTO)Invoke("executarSolicitacao", new object[] { arg0, arg1 })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConfirmacaoAutorizacaoDTO confirmarAutorizacao([System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ConfirmacaoDTO arg0,
                                                              [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] UsuarioFarmaciaDTO arg1)
        {
            // Same wrapped form as executarSolicitacao; only the wrapper name and the DTO types
            // differ.
            return (ConfirmacaoAutorizacaoDTO)Invoke("confirmarAutorizacao", new object[] { arg0, arg1 })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConfirmacaoEstornoDTO executarEstorno([System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] EstornoDTO arg0,
                                                     [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] UsuarioFarmaciaDTO arg1)
        {
            return (ConfirmacaoEstornoDTO)Invoke("executarEstorno", new object[] { arg0, arg1 })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConfirmacaoRecebimentoDTO confirmarRecebimento([System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] RecebimentoDTO arg0,
                                                              [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] UsuarioFarmaciaDTO arg1)
        {
            // This reply has mensagemRetorno and cupomVinculado instead of the descMensagemErro
            // field found in the other three replies.
            return (ConfirmacaoRecebimentoDTO)Invoke("confirmarRecebimento", new object[] { arg0, arg1 })[0];
        }
    }

    /// <summary>
    /// Accepts the service's certificate.
    /// </summary>
    public class FPPolicy : ICertificatePolicy
    {
        public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate certificate, WebRequest request, int certificateProblem)
        {
            return true;
        }
    }

    /// <summary>
    /// Sent as arg1 with every operation, carrying the pharmacy login and the seller login
    /// together.
    /// </summary>
    public class UsuarioFarmaciaDTO
    {
        public string usuarioFarmacia { get; set; }
        public string senhaFarmacia { get; set; }
        public string usuarioVendedor { get; set; }
        public string senhaVendedor { get; set; }
    }

    /// <summary>
    /// The quantity and price fields are value types with no Specified companion, so XmlSerializer
    /// always writes them, sending 0 for values that were never set.
    /// </summary>
    public class MedicamentoDTO
    {
        public string coCodigoBarra { get; set; }
        public int qtSolicitada { get; set; }
        public int qtPrescrita { get; set; }
        public int qtAutorizada { get; set; }
        public int qtDevolvida { get; set; }
        /// <summary>
        /// Prices are doubles, written by XmlSerializer in invariant culture with a dot as decimal
        /// separator.
        /// </summary>
        public double vlPrecoVenda { get; set; }
        public double vlPrecoSubsidiadoMS { get; set; }
        public double vlPrecoSubsidiadoPaciente { get; set; }
        public string dsUnidApresentacao { get; set; }
        public string inAutorizacaoMedicamento { get; set; }
        public string statusTransacao { get; set; }
    }

    public class SolicitacaoDTO
    {
        /// <summary>
        /// Serialised as a full xs:dateTime, so the time of day goes with the date; a Local value
        /// also carries its UTC offset.
        /// </summary>
        public DateTime dtEmissaoReceita { get; set; }
        public string nuCrm { get; set; }
        public string sgUfCrm { get; set; }
        public string nuCpf { get; set; }
        public string nuCnpj { get; set; }
        public string coSolicitacaoFarmacia { get; set; }
        public string dnaEstacao { get; set; }
        /// <summary>
        /// XmlElement makes the array a flat run of arrMedicamentoDTO elements with no wrapper; a
        /// null array writes no elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElement("arrMedicamentoDTO")]
        public MedicamentoDTO[] arrMedicamentoDTO { get; set; }
    }

    /// <summary>
    /// Reply of executarSolicitacao; elements missing from the reply leave the matching properties
    /// null.
    /// </summary>
    public class AutorizacaoDTO
    {
        public string nuAutorizacao { get; set; }
        public string noPessoa { get; set; }
        public string descMensagemErro { get; set; }
        [System.Xml.Serialization.XmlElement("arrMedicamentoDTO")]
        public MedicamentoDTO[] arrMedicamentoDTO { get; set; }
    }

    public class ConfirmacaoDTO
    {
        public string coSolicitacaoFarmacia { get; set; }
        public string nuAutorizacao { get; set; }
        public string nuCupomFiscal { get; set; }
    }

    public class ConfirmacaoAutorizacaoDTO
    {
        public string descMensagemErro { get; set; }
        [System.Xml.Serialization.XmlElement("arrMedicamentoDTO")]
        public MedicamentoDTO[] arrMedicamentoDTO { get; set; }
    }

    public class EstornoDTO
    {
        public string nuAutorizacao { get; set; }
        public string nuCnpj { get; set; }
        [System.Xml.Serialization.XmlElement("arrMedicamentoDTO")]
        public MedicamentoDTO[] arrMedicamentoDTO { get; set; }
    }

    public class ConfirmacaoEstornoDTO
    {
        public string descMensagemErro { get; set; }
    }

    public class RecebimentoDTO
    {
        public string nuAutorizacao { get; set; }
        public string nuCupomFiscal { get; set; }
        [System.Xml.Serialization.XmlElement("arrMedicamentoDTO")]
        public MedicamentoDTO[] arrMedicamentoDTO { get; set; }
    }

    public class ConfirmacaoRecebimentoDTO
    {
        public string mensagemRetorno { get; set; }
        public string cupomVinculado { get; set; }
    }

    public class RetornoPesquisaDTO
    {
    }
}
