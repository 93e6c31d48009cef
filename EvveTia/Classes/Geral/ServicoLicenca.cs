using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Cliente SOAP do serviço de licença do fornecedor do sistema (método ClienteLiberado). O endereço
    /// vem da chave "EvveTia.ServicoLicenca" do arquivo .config do programa; sem ela não há a quem
    /// perguntar.
    /// </summary>
    public class ServicoLicenca
    {
        public string Url { get; set; } = ConfigurationManager.AppSettings["EvveTia.ServicoLicenca"];

        public bool ClienteLiberado(int loja)
        {
            byte[] corpo = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><ClienteLiberado xmlns=\"http://tempuri.org/\"><Loja>" + loja + "</Loja></ClienteLiberado></soap:Body></soap:Envelope>");
            HttpWebRequest requisicao = (HttpWebRequest)WebRequest.Create(Url);
            requisicao.Method = "POST";
            requisicao.ContentType = "text/xml; charset=utf-8";
            requisicao.Headers.Add("SOAPAction", "\"http://tempuri.org/ClienteLiberado\"");
            requisicao.Timeout = 15000;
            using (Stream envio = requisicao.GetRequestStream())
                envio.Write(corpo, 0, corpo.Length);

            XmlDocument resposta = new XmlDocument();
            using (WebResponse retorno = requisicao.GetResponse())
                resposta.Load(retorno.GetResponseStream());
            XmlNodeList resultado = resposta.GetElementsByTagName("ClienteLiberadoResult", "http://tempuri.org/");
            return resultado.Count > 0 && resultado[0].InnerText.Trim().ToLower() == "true";
        }
    }
}
