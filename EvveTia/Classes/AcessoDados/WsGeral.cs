using System.Web.Services;
using System.Web.Services.Protocols;

namespace EvveTia.Classes.AcessoDados
{
    /// <summary>
    /// Cliente SOAP do serviço WsGeral.asmx (WebSNGPC): verificação e download de atualizações.
    /// </summary>
    [WebServiceBinding(Name = "WsGeralSoap", Namespace = "http://tempuri.org/")]
    public class WsGeral : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/VerificaAtualizacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool VerificaAtualizacao(int Software, int VersaoAtual)
        {
            return (bool)Invoke("VerificaAtualizacao", new object[] { Software, VersaoAtual })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/BaixaAtualizacao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string BaixaAtualizacao(int Software, ref int NovaVersao)
        {
            object[] resultado = Invoke("BaixaAtualizacao", new object[] { Software, NovaVersao });
            NovaVersao = (int)resultado[1];
            return (string)resultado[0];
        }
    }

    /// <summary>
    /// Cliente SOAP do serviço WsIntegrador.asmx do servidor de PBM; os chamadores só definem a Url.
    /// </summary>
    [WebServiceBinding(Name = "WsIntegradorSoap", Namespace = "http://tempuri.org/")]
    public class WsIntegrador : SoapHttpClientProtocol
    {
    }
}
