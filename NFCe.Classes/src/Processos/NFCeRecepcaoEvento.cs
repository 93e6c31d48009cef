/*
 * Registers a signed event with SEFAZ and builds the processed event when it is accepted.
 * EnviarSefaz wraps XmlDocAssinado in an event batch and sends it through the configured
 * IWebService. Only when the first returned event has cStat 135 does it call
 * GerarXmlEventoProcessado. That method places the signed event and that first retEvento under a
 * procEventoNFe root and stores the result in XmlEventoProcessado.
 */
using System;
using NFeLib.NFE.WebServices;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFCe.Classes.NFE.Funcoes;
using NFCe.Classes.NFE.WebServices;

namespace NFCe.Classes.NFE.Processos
{
    public class NFCeRecepcaoEvento : BaseEnvioSefaz<retEnvEvento>
    {
        /// <summary>
        /// XmlDoc contendo o evento assinado.
        /// </summary>
        public XmlDocument XmlDocAssinado { get; set; }
        public XmlDocument XmlEventoProcessado { get; set; }
        public NFCeRecepcaoEvento()
        {
            RetornoSefaz = null;
            GetErros = string.Empty;
        }

        public void EnviarSefaz()
        {
            try
            {

                // Runs before GerarXmlEventoProcessado removes the XML declaration from
                // XmlDocAssinado, so the batch receives the document as the caller gave it.
                var env = FuncoesNFe.GerarLoteEventoNFe(XmlDocAssinado, 1);
                var webService = (IWebService)Activator.CreateInstance(Type.GetType(ConfigServico.IWebService), ConfigServico, CertDigital);
                webService.Timeout = Timeout == 0 ? 20000 : Timeout;
                RetornoSefaz = webService.RecepcaoEvento(env);
                if (RetornoSefaz != null && webService.GetErros.Length == 0)
                {
                    XmlRetornoSefaz = webService.XmlRetornoSefaz;
                    // Only the first returned event is checked. Any status other than 135 leaves
                    // XmlEventoProcessado unset while GetErros stays empty.
                    if (RetornoSefaz.retEvento[0].infEvento.cStat == 135)
                    {
                        GerarXmlEventoProcessado();
                    }
                }
                // An exception from GerarXmlEventoProcessado, which has no try block of its own,
                // skips this line and leaves the exception message in GetErros.
                GetErros = webService.GetErros;

            }
            catch (Exception ex)
            {
                GetErros = ex.Message;
            }
        }

        private void GerarXmlEventoProcessado()
        {
            var procEvento = new procEventoNFe
            {
                versao = ConfigServico.Versao
            };
            var xmlProcEvento = FuncoesNFe.Serializar(procEvento, null);

            // Removing the declaration makes FirstChild the event's root element, assuming nothing
            // else precedes it. This also changes the caller's XmlDocAssinado.
            if (XmlDocAssinado.FirstChild is XmlDeclaration)
            {
                XmlDocAssinado.RemoveChild(XmlDocAssinado.FirstChild);
            }

            //coloca o xml do evento dentro do xml do evento processado
            xmlProcEvento.DocumentElement.AppendChild(xmlProcEvento.ImportNode(XmlDocAssinado.FirstChild, true));
            //remove o cabeçalho do xml do retorno do evento
            var xmlElementoRetorno = FuncoesNFe.Serializar(RetornoSefaz.retEvento[0], null);
            if (xmlElementoRetorno.FirstChild is XmlDeclaration)
            {
                xmlElementoRetorno.RemoveChild(xmlElementoRetorno.FirstChild);
            }

            // The resulting procEventoNFe holds the signed event first and its retEvento second.
            xmlProcEvento.DocumentElement.AppendChild(xmlProcEvento.ImportNode(xmlElementoRetorno.FirstChild, true));
            XmlEventoProcessado = xmlProcEvento;
        }
    }
}
