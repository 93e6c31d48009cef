using System;
using NFeLib.NFE.WebServices;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsultaCadastro;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.DistribuicaoDFe;
using NFeLib.NFE.BaseNF.Servicos.DownloadNFe;
using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.BaseNF.Servicos.Status;
using NFCe.Classes.NFE.Funcoes;

namespace NFCe.Classes.NFE.WebServices
{
    /// <summary>
    /// Builds the SOAP client class from the WSDL kept in SefazXmlWsdl, compiles it at runtime and
    /// calls it through reflection. Errors are never thrown to the caller; they are stored and can
    /// be read through GetErros.
    /// </summary>
    public class DynamicWS : IWebService
    {
        private ConfigServWeb nfeConfig;
        private X509Certificate2 certDig;
        private CompilerResults assemblyWS;
        private int timeout = 30000;
        private string msgErros = string.Empty;
        private SefazXmlWsdl servico = null;
        /// <summary>
        /// Construtor da classe para cosumo direto dos web service
        /// </summary>
        /// <param name="nfeConfig">Classe com informações do webservice e configurações</param>
        /// <param name="certificadoDigital">Certificado Digital</param>
        public DynamicWS(ConfigServWeb nfeConfig, X509Certificate2 certificadoDigital)
        {
            // A failure here leaves assemblyWS null, so every later call returns null. The cause
            // can be read through GetErros.
            try
            {
                string url = nfeConfig.Url;
                this.nfeConfig = nfeConfig;
                this.certDig = certificadoDigital;

                // Takes the WSDL text stored under the configured class name and method name, not
                // the one published at the URL.
                servico = SefazXmlWsdl.Servico(nfeConfig.NomeClasse, nfeConfig.NomeMetodo);
                var request = new MemoryStream(Encoding.UTF8.GetBytes(servico.Wsdl));
                CreateAssembly(request);
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
            }
        }
        /// <summary>
        /// Timeout para webservices
        /// </summary>
        public int Timeout { set { timeout = value; } }

        /// <summary>
        /// Retorna os eventuais erros de comunicação
        /// </summary>
        public string GetErros { get { return msgErros; } }

        #region Web Services
        /// <summary>
        /// Envia NF-e para processmaneto de autorização 
        /// </summary>
        /// <param name="xmlDoc">XML da NFe</param>
        /// <returns>XML com retorno</returns>
        public retEnviNFe NFeAutorizacao(XmlDocument xmlDoc)
        {
            try
            {
                retEnviNFe xmlRetorno = null;
                // Each public call returns null on failure and keeps the message in msgErros.
                xmlRetorno = EnviarSefaz<retEnviNFe>(xmlDoc, true, true);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Consulta o recibo para verificar estado de uma nota enviada 
        /// para processamento
        /// </summary>
        /// <param name="xmlDoc">XML da Consulta do recibo</param>
        /// <returns>XML consulta do recibo</returns>
        public retConsReciNFe NFeRetAutorizacao(XmlDocument xmlDoc)
        {
            try
            {
                retConsReciNFe xmlRetorno = null;
                xmlRetorno = EnviarSefaz<retConsReciNFe>(xmlDoc, true, true);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Consulta o protoclo de uma NF-e
        /// </summary>
        /// <param name="xmlDoc">XML com consulta do protocolo</param>
        /// <returns>XML com o retono da consulta do protocolo</returns>
        public retConsSitNFe NFeConsultaProtocolo(XmlDocument xmlDoc)
        {
            try
            {
                retConsSitNFe xmlRetorno = null;
                xmlRetorno = EnviarSefaz<retConsSitNFe>(xmlDoc, true, true);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Envia um evento para um NF-e
        /// </summary>
        /// <param name="xmlDoc">XML Evento</param>
        /// <returns>XML com retorno do envio do evento</returns>
        public retEnvEvento RecepcaoEvento(XmlDocument xmlDoc)
        {
            try
            {
                retEnvEvento xmlRetorno = null;
                xmlRetorno = EnviarSefaz<retEnvEvento>(xmlDoc, true, true);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Envia solicitação de inutilização de numeros de NF-e
        /// </summary>
        /// <param name="xmlDoc">XML Inutilização</param>
        /// <returns>XML com retorno da solicitação da inutilizaração</returns>
        public retInutNFe NFeInutilizacao(XmlDocument xmlDoc)
        {
            try
            {
                retInutNFe xmlRetorno = null;
                xmlRetorno = EnviarSefaz<retInutNFe>(xmlDoc, true, true);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Verifica o status do serviço 
        /// </summary>
        /// <param name="xmlDoc">XML Consulta Status do Serviço</param>
        /// <returns>XML com retorno do Status do Serviço Sefaz</returns>
        public retConsStatServ NFeStatusServico(XmlDocument xmlDoc)
        {
            try
            {
                retConsStatServ xmlRetorno = null;
                xmlRetorno = EnviarSefaz<retConsStatServ>(xmlDoc, true, true);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        public retDownloadNFe NFeDownloadNF(XmlDocument xmlDoc)
        {
            try
            {
                retDownloadNFe xmlRetorno = null;
                xmlRetorno = EnviarSefaz<retDownloadNFe>(xmlDoc, true, true);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        public retDistDFeInt NFeDistribuicaoDFe(XmlDocument xmlDoc)
        {
            try
            {
                retDistDFeInt xmlRetorno = null;
                // For this service the reply is returned as the raw XmlDocument and no nfeCabecMsg
                // header is sent. This only works when T is XmlDocument-compatible at runtime.
                xmlRetorno = EnviarSefaz<retDistDFeInt>(xmlDoc, true, false);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        public retConsCad NFeConsultaCadastro(XmlDocument xmlDoc)
        {
            try
            {
                retConsCad xmlRetorno = null;
                xmlRetorno = EnviarSefaz<retConsCad>(xmlDoc, true, true);
                return xmlRetorno;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Retorno do XML web service
        /// </summary>
        public XmlDocument XmlRetornoSefaz { get; set; }

        /// <summary>
        /// Metodo generico de metodos de envio para sefaz
        /// </summary>
        private T EnviarSefaz<T>(XmlDocument xmlDoc, bool deserializar = true, bool cabecMsg = true) where T : class, new()
        {
            try
            {
                // Cleared first, so a failed call never leaves the previous reply here.
                XmlRetornoSefaz = null;
                if (assemblyWS != null)
                {

                    // A new client instance is created for every call, so the URL, timeout and
                    // certificate are always set from the current configuration.
                    object oWS = assemblyWS.CompiledAssembly.CreateInstance(servico.NomeClasse);

                    string url = nfeConfig.Url;

                    SetPropertyValue(oWS, "Url", url);
                    SetPropertyValue(oWS, "Timeout", timeout);
                    // Must match the Soap12 protocol chosen when the client was generated.
                    SetPropertyValue(oWS, "SoapVersion", SoapProtocolVersion.Soap12);
                    if (cabecMsg)
                    {
                        // Assumes the WSDL defines a type named nfeCabecMsg. If it does not,
                        // CreateInstance returns null and the property set throws, which ends in a
                        // null result.
                        object nfeCabecMsgValue = assemblyWS.CompiledAssembly.CreateInstance("nfeCabecMsg");
                        SetPropertyValue(nfeCabecMsgValue, "cUF", nfeConfig.CodUF);
                        SetPropertyValue(nfeCabecMsgValue, "versaoDados", nfeConfig.Versao);
                        SetPropertyValue(oWS, "nfeCabecMsgValue", nfeCabecMsgValue);
                    }

                    // Reflection is used here because the client type only exists in the assembly
                    // compiled at runtime.
                    object clientCertificates = oWS.GetType().InvokeMember("ClientCertificates", BindingFlags.GetProperty, null, oWS, new object[] { });
                    clientCertificates.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, clientCertificates, new object[] { certDig });

                    MethodInfo method = oWS.GetType().GetMethod(servico.NomeMetodo);
                    // The generated method is expected to take exactly one XmlDocument and return
                    // an XmlNode.
                    object RetornoWS = method.Invoke(oWS, new object[] { xmlDoc });
                    if (RetornoWS != null)
                    {
                        XmlNode oRetorno = (XmlNode)RetornoWS;
                        this.XmlRetornoSefaz = new XmlDocument();
                        this.XmlRetornoSefaz.LoadXml(oRetorno.OuterXml);
                        if (deserializar)
                        {
                            return FuncoesNFe.DeserializeXml<T>(oRetorno.OuterXml);
                        }
                        else
                        {
                            return (T)(object)XmlRetornoSefaz;
                        }
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                msgErros = ex.Message;
                return null;
            }
        }

        #region propriedades de configurações da classe

        /// <summary>
        /// Metodo para setar valor de uma propriedade no C#
        /// </summary>
        /// <param name="instance">Instancia do Objeto na qual se deseja alterar 
        /// o valor da Propriedade</param>
        /// <param name="propertyName">Nome da Propriedade</param>
        /// <param name="novoValor">Novo Valor</param>
        private void SetPropertyValue(object instance, string propertyName, object novoValor)
        {
            // Throws a NullReferenceException if the property does not exist. Callers rely on the
            // catch in EnviarSefaz to handle that.
            PropertyInfo myPropInfo = instance.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public);
            myPropInfo.SetValue(instance, novoValor, null);
        }

        /// <summary>
        /// Metodo para criar Assembly do web Service 
        /// passando o streamm de descrição do webservice
        /// </summary>
        /// <param name="requestStream">Stream de descrição do webservice</param>
        private void CreateAssembly(Stream requestStream)
        {
            try
            {
                // Import WSDL service description
                ServiceDescription wsdlService = ServiceDescription.Read(requestStream);
                ServiceDescriptionImporter schemaImporter = new ServiceDescriptionImporter();
                // "Soap12" must match the SoapVersion set on each call.
                schemaImporter.ProtocolName = "Soap12";
                schemaImporter.AddServiceDescription(wsdlService, null, null);
                schemaImporter.Style = ServiceDescriptionImportStyle.Client;
                schemaImporter.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties;


                // generate web service proxy
                CodeNamespace codeNamespace = new CodeNamespace();
                CodeCompileUnit codeUnit = new CodeCompileUnit();
                codeUnit.Namespaces.Add(codeNamespace);
                ServiceDescriptionImportWarnings warnings = schemaImporter.Import(codeNamespace, codeUnit);
                // Compiles only when the import produced no warnings at all. Otherwise the warning
                // flags are stored as the error text.
                if (warnings == 0)
                {
                    // -> PASSO 2  - COMPILAR A DLL
                    // compile new DLL
                    CodeDomProvider codeProvider = CodeDomProvider.CreateProvider("CSharp");
                    string[] referenceAssemblies = new string[] { "System.dll", "System.Xml.dll", "System.Web.Services.dll", "System.Data.dll" };
                    CompilerParameters cp = new CompilerParameters(referenceAssemblies);
                    // Compile errors are not checked here. If compilation fails, CompiledAssembly
                    // throws later, inside EnviarSefaz, and that is reported as an error there.
                    CompilerResults cr = codeProvider.CompileAssemblyFromDom(cp, codeUnit);

                    assemblyWS = cr;
                }
                else
                {
                    // Print a message if any warnings occurred.
                    assemblyWS = null;
                    this.msgErros = warnings.ToString();
                }
            }
            catch (Exception ex)
            {
                this.msgErros = ex.Message;
            }
        }

        #endregion
    }
}
