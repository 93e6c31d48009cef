using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using NFCe.Classes.Config;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFCe.Classes.NFE.Funcoes;
using NFCe.Classes.NFE.WebServices;
using NFeLib.NFE.Utils;
using System;
using NFeLib.NFE.WebServices;

namespace NFCe.Classes.NFE.Processos
{
    public class NFCeAutProcSincrono : BaseEnvioSefaz<retEnviNFe>
    {
        /// <summary>
        /// XmlDoc contendo a NF assinada.
        /// </summary>
        public XmlDocument XmlDocAssinado { get; set; }
        /// <summary>
        /// Retorna a NF processada com o QRCode junto ao protocolo de autorizacao.
        /// </summary>
        public XmlDocument XmlNFeProcessada { get; set; }
        public NFCeConfig ConfigNFCe { get; set; }

        public NFCeAutProcSincrono()
        {
            RetornoSefaz = null;
            GetErros = string.Empty;
        }

        /// <summary>
        /// Envia a nota para o SEFAZ que automaticamente ira verificar
        /// o schemaversion do XML de envio.
        /// </summary>
        public void EnviarSefaz()
        {
            // The QR code goes into XmlDocAssinado before the note is copied into the batch, so
            // the note that is sent carries it.
            try
            {
                //retorno do objeto qrcode para dar sequencia a enviar para o sefaz
                new QRCode().GerarQRCodeXml(NFCeConfig.CodSegContribuinte, "000001", NFCeConfig.UrlSefazQrcode, XmlDocAssinado);
                // A one-note batch with a fixed idLote. indSinc "1" asks for synchronous
                // processing, so the protocol comes back in this same reply.
                var nFeCabecMsg = new enviNFe
                {
                    versao = ConfigServico.Versao,
                    idLote = "000000000000001",
                    indSinc = "1"
                };


                // The declaration must go because FirstChild is imported next. Without this,
                // FirstChild would be the declaration rather than the note root.
                var xmlEnvio = FuncoesNFe.Serializar(nFeCabecMsg, null);
                //remove o cabeçalho do xml nfe
                if (XmlDocAssinado.FirstChild is XmlDeclaration)
                {
                    XmlDocAssinado.RemoveChild(XmlDocAssinado.FirstChild);
                }

                //coloca o xml da nfe dentro do xml de envio de lote
                xmlEnvio.DocumentElement.AppendChild(xmlEnvio.ImportNode(XmlDocAssinado.FirstChild, true));
                

                // Type.GetType returns null for an unknown name, and CreateInstance then throws,
                // which is caught below. The named type needs a constructor taking (ConfigServWeb,
                // X509Certificate2).
                var webService = (IWebService)Activator.CreateInstance(Type.GetType(ConfigServico.IWebService), ConfigServico, CertDigital);
                webService.Timeout = Timeout == 0 ? 20000 : Timeout;
                RetornoSefaz = webService.NFeAutorizacao(xmlEnvio);
                // Copied even when RetornoSefaz is null, and before GerarXmlProcessado, which
                // puts its own error here. An empty string means the call itself succeeded.
                GetErros = webService.GetErros;

                if (RetornoSefaz != null && webService.GetErros.Length == 0)
                {
                    XmlRetornoSefaz = webService.XmlRetornoSefaz;

                    // 100 means authorized. Any other status leaves XmlNFeProcessada null, with
                    // the reason in RetornoSefaz.
                    if (RetornoSefaz.protNFe.infProt.cStat == 100)
                    {
                        GerarXmlProcessado();
                    }
                }
            }
            catch (Exception ex)
            {
                GetErros = ex.Message;
            }
        }

        private void GerarXmlProcessado()
        {
            try
            {
                var protNFe = RetornoSefaz.protNFe;
                // For example, nProt 123 gives Id "ID123".
                protNFe.infProt.Id = "ID" + protNFe.infProt.nProt;
                var xmlProtNFe = FuncoesNFe.Serializar(protNFe, null);
                // Joins the signed note and the protocol into a single processed document.
                var xmlNFeProc = FuncoesNFe.GeraXmlNFeProc(ConfigServico.Versao, XmlDocAssinado, xmlProtNFe);
                XmlNFeProcessada = xmlNFeProc;
            }
            catch (Exception ex)
            {
                GetErros = ex.Message;
            }
        }
    }
}
