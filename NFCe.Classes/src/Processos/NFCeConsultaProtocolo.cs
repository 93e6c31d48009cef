/*
 * Queries SEFAZ for the situation of one note by its access key. EnviarSefaz builds a consSitNFe
 * request from ConfigServico and ChaveNFCe and serializes it. It sends the request through the
 * IWebService type named in ConfigServico and stores the reply in RetornoSefaz and
 * XmlRetornoSefaz. Failures end up as text in GetErros instead of being thrown.
 */
using System;
using NFeLib.NFE.WebServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;
using NFCe.Classes.Config;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFCe.Classes.NFE.Funcoes;
using NFCe.Classes.NFE.WebServices;

namespace NFCe.Classes.NFE.Processos
{
    public class NFCeConsultaProtocolo : BaseEnvioSefaz<retConsSitNFe>
    {
        public string ChaveNFCe { get; set; }


        /// <summary>
        /// Envia ao SEFAZ a consulta da situacao da nota pela chave.
        /// </summary>
        public void EnviarSefaz()
        {
            try
            {
                // Lets pending Windows Forms messages run before the blocking web call.
                Application.DoEvents();
                var consSitNFe = new consSitNFe
                {
                    versao = ConfigServico.Versao,
                    tpAmb = ConfigServico.TpAmb,
                    xServ = "CONSULTAR",
                    chNFe = ChaveNFCe
                };

                var xmlEnvio = FuncoesNFe.Serializar(consSitNFe, null);
                // The type named by ConfigServico.IWebService must resolve and have a
                // (ConfigServWeb, X509Certificate2) constructor; otherwise the exception's message
                // ends up in GetErros.
                var webService = (IWebService)Activator.CreateInstance(Type.GetType(ConfigServico.IWebService), ConfigServico, CertDigital);
                webService.Timeout = Timeout == 0 ? 20000 : Timeout;
                RetornoSefaz = webService.NFeConsultaProtocolo(xmlEnvio);

                if (RetornoSefaz != null && webService.GetErros.Length == 0)
                {
                    XmlRetornoSefaz = webService.XmlRetornoSefaz;
                }
                // A new web service object is created for each call, so the error text read here
                // belongs to this call only.
                GetErros = webService.GetErros;
            }
            catch (Exception ex)
            {
                GetErros = ex.Message;
            }
        }
    }
}
