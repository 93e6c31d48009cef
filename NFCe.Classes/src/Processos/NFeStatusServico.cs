/*
 * Queries the SEFAZ service status. EnviarSefaz calls ProcEnvioSefaz, which serializes a
 * consStatServ request from ConfigServico, creates the web service class named in
 * ConfigServico.IWebService with the certificate, and sends the request. The parsed reply goes to
 * RetornoSefaz, the raw reply XML to XmlRetornoSefaz, and any error text to GetErros.
 */
using System;
using NFeLib.NFE.WebServices;
using System.Xml.Serialization;
using NFCe.Classes.Config;
using NFeLib.NFE.BaseNF.Servicos.Status;
using NFCe.Classes.NFE.Funcoes;
using NFCe.Classes.NFE.WebServices;
using System.Security.Cryptography.X509Certificates;

namespace NFCe.Classes.NFE.Processos
{
    public class NFeStatusServico : BaseEnvioSefaz<retConsStatServ>
    {
        
        public NFeStatusServico()
        {
            // The constructor starts with RetornoSefaz null and GetErros empty until a query has
            // run.
            RetornoSefaz = null;
            GetErros = string.Empty;
        }

        public void EnviarSefaz()
        {
            try
            {
                // The inner method catches its own errors, so this outer catch only sees errors
                // from outside it.
                ProcEnvioSefaz();
            }
            catch (Exception ex)
            {
                GetErros = ex.Message;
            }
        }

        /// <summary>
        /// Needs nothing but ConfigServico: the request carries the version, environment and state
        /// code from the configuration row.
        /// </summary>
        private void ProcEnvioSefaz()
        {
            try
            {
                var consStatServ = new consStatServ
                {
                    versao = ConfigServico.Versao,
                    tpAmb = ConfigServico.TpAmb,
                    cUF = ConfigServico.CodUF,
                    xServ = "STATUS",
                    
                };

                var xmlEnvio = FuncoesNFe.Serializar(consStatServ, null);

                var webService = (IWebService)Activator.CreateInstance(Type.GetType(ConfigServico.IWebService), ConfigServico, CertDigital);
                // A Timeout of 0 falls back to 20000; any other value is passed through unchanged.
                webService.Timeout = Timeout == 0 ? 20000 : Timeout;
                RetornoSefaz = webService.NFeStatusServico(xmlEnvio);

                // XmlRetornoSefaz is kept only when a reply was parsed and no error was reported;
                // GetErros is copied either way.
                if (RetornoSefaz != null && webService.GetErros.Length == 0)
                {
                    XmlRetornoSefaz = webService.XmlRetornoSefaz;
                }

                GetErros = webService.GetErros;

            }
            catch (Exception ex)
            {
                GetErros = ex.Message;
            }
        }
    }
}
