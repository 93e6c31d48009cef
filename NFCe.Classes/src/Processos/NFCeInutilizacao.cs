/*
 * Sends an already signed inutilization request to SEFAZ unchanged, with no batch wrapper. It
 * keeps the typed reply, the raw reply XML and the service's error text.
 */
using System;
using NFeLib.NFE.WebServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;
using NFCe.Classes.NFE.Funcoes;
using NFCe.Classes.NFE.WebServices;

namespace NFCe.Classes.NFE.Processos
{
    public class NFCeInutilizacao : BaseEnvioSefaz<retInutNFe>
    {
        public XmlDocument XmlDocAssinado { get; set; }
        public XmlDocument XmlInutProcessado { get; set; }
        
        /// <summary>
        /// Envia ao SEFAZ o pedido de inutilizacao assinado.
        /// </summary>
        public void EnviarSefaz()
        {
            try
            {
               var webService = (IWebService)Activator.CreateInstance(Type.GetType(ConfigServico.IWebService), ConfigServico, CertDigital);
                webService.Timeout = Timeout == 0 ? 20000 : Timeout;
                // XmlDocAssinado must already hold the complete signed request.
                RetornoSefaz = webService.NFeInutilizacao(XmlDocAssinado);
                // Copied even when the call failed; with WebRequestWS it is then null, because
                // each send resets it first.
                XmlRetornoSefaz = webService.XmlRetornoSefaz;
                GetErros = webService.GetErros;
            }
            catch (Exception ex)
            {
                GetErros = ex.Message;
            }
        }
    }
}
