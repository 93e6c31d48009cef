using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;

namespace NFeLib.NFE.Processos
{
    /// <summary>
    /// Sends a signed event to SEFAZ's event service. With loteEvento false the document is one
    /// signed evento and is put in a lot (idLote 1) first; with true it already is an envEvento
    /// lot. When the first event comes back registered (135), XmlEventoProcessado holds its
    /// procEventoNFe.
    /// </summary>
    public class NFeRecepcaoEvento
    {
        private readonly XmlDocument _xmlDocAssinado;
        private readonly bool _loteEvento;

        public NFeRecepcaoEvento(XmlDocument xmlDocAssinado, bool loteEvento)
        {
            _xmlDocAssinado = xmlDocAssinado;
            _loteEvento = loteEvento;
            GetErros = string.Empty;
        }

        public X509Certificate2 CertificadoDigital { get; set; }
        public ConfigWsUrls ConfigServico { get; set; }
        public int Timeout { get; set; }
        public string GetErros { get; private set; }
        public retEnvEvento RetornoSefaz { get; private set; }
        public XmlDocument XmlRetornoSefaz { get; private set; }
        public XmlDocument XmlEventoProcessado { get; private set; }

        public void EnviarSefaz()
        {
            try
            {
                var lote = _loteEvento ? _xmlDocAssinado : FunctionNFe.GerarLoteEventoNFe(_xmlDocAssinado, 1, ConfigServico.Versao);
                IWebService webService = new WebRequestWS(ConfigServico, CertificadoDigital, "NFeRecepcaoEvento4")
                {
                    Timeout = Timeout == 0 ? ConfigServico.TimeoutWS : Timeout
                };
                RetornoSefaz = webService.RecepcaoEvento(lote);
                GetErros = webService.GetErros;
                XmlRetornoSefaz = webService.XmlRetornoSefaz;

                if (RetornoSefaz?.retEvento != null && RetornoSefaz.retEvento.Count > 0 &&
                    RetornoSefaz.retEvento[0].infEvento.cStat == 135 && !_loteEvento)
                {
                    XmlEventoProcessado = FunctionNFe.XmlEventoProcessado(ConfigServico.Versao, _xmlDocAssinado, RetornoSefaz.retEvento[0]);
                }
            }
            catch (Exception ex)
            {
                GetErros = ex.Message;
            }
        }
    }
}
