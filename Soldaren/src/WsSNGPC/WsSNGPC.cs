using System.Web.Services;
using System.Web.Services.Protocols;

namespace Soldaren.WsSNGPC
{
    /// <summary>
    /// Cliente SOAP do serviço WsSNGPC.asmx do site do SNGPC; o programa só lhe define a Url.
    /// </summary>
    [WebServiceBinding(Name = "WsSNGPCSoap", Namespace = "http://tempuri.org/")]
    public class WsSNGPC : SoapHttpClientProtocol
    {
    }
}
