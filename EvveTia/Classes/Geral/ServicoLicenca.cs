using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Cliente SOAP do serviço de licença do fornecedor do sistema. O endereço vem da chave
    /// "EvveTia.ServicoLicenca" do arquivo .config do programa.
    /// </summary>
    [WebServiceBinding(Name = "ServicoLicencaSoap", Namespace = "http://tempuri.org/")]
    public class ServicoLicenca : SoapHttpClientProtocol
    {
        public ServicoLicenca()
        {
            Url = ConfigurationManager.AppSettings["EvveTia.ServicoLicenca"] ?? "http://127.0.0.1:8089/Licenca.asmx";
            Timeout = 15000;
        }

        [SoapDocumentMethod("http://tempuri.org/ClienteLiberado", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool ClienteLiberado(int Loja)
        {
            return (bool)Invoke("ClienteLiberado", new object[] { Loja })[0];
        }
    }
}
