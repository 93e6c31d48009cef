/*
 * Fetches the processed XML of one NF-e from the distribution web service by its access key. If
 * the key returns no document, it first registers a manifestation event and then queries again.
 * Download drives the flow: EnviarSefaz queries and fills RetNFeDist, XMotivo, Status and
 * RetornoSefaz, and a null RetornoSefaz sends Download into RegistrarEventoNFe and then into timed
 * retries. The retry counter and the registered flag live on the instance, so a second Download on
 * the same object starts from the state the first one left. Errors are collected in GetErros
 * rather than thrown.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using DalviZa.Util;
using NFeLib.NFE.Processos;
using NFeLib.NFE.WebServices;

namespace NFeLib.NFE.Utils
{
    public class DownloadXmlNFe
    {
        /// <summary>
        /// Counts the delayed retries made after the event is registered; both checks in Download
        /// read it.
        /// </summary>
        private int _quantTentativasDownload;
        /// <summary>
        /// Set once the event is accepted; it switches Download from registering the event to
        /// waiting and querying again.
        /// </summary>
        private bool _eventoDownloadRegistrado;
        private readonly ParamDowXmlNFe _paramDowXmlNFe;
        private readonly int _seqEvento;

        private readonly ConfigWsUrls _configWsUrls = null;
        private readonly NFeConfig _nfeConfig = null;

        public string GetErros { get; private set; }
        public string XMotivo { get; private set; }
        public int Status { get; private set; }
        public BaseNF.Servicos.DistribuicaoDFe.retDistDFeInt RetNFeDist { get; set; }
        public System.Xml.XmlDocument XmlRetornoSefaz { get; private set; }
        private BaseNF.nfeProc RetornoSefaz { get; set; }

        public DownloadXmlNFe(ParamDowXmlNFe paramDowXmlNFe)
        {
            _paramDowXmlNFe = paramDowXmlNFe;
            GetErros = string.Empty;
            XMotivo = string.Empty;
            Status = 0;
            // The event sequence is always 1, so the event Id built by RegistrarEventoNFe ends in
            // "01".
            _seqEvento = 1;

            _nfeConfig = new NFeConfig
            {
                TipoAmbiente = paramDowXmlNFe.TipoAmbiente,
                TimeoutWS = 60000,
                TipoEmissao = "1",
            };
            // The distribution endpoint is resolved once here and reused by every query, including
            // the retries.
            _configWsUrls = ConfigWsUrls.ConfigServico("1", "AN", _nfeConfig.TipoAmbiente, "55", TipoServico.NFeDistribuicaoDFe);
        }

        public async Task Download()
        {
            EnviarSefaz();
            // Retries only after the event was registered. Trace: the first query finds nothing,
            // the event is accepted, and Download recurses with the counter at 0. Queries then run
            // with the counter at 0, 1, 2 and 3, with a 20-second wait before each of the last
            // three. That is up to five queries in all before the counter reaches 3 and the
            // recursion stops.
            if (_eventoDownloadRegistrado && _quantTentativasDownload <= 2 && RetornoSefaz == null)
            {
                _quantTentativasDownload++;
                await Task.Delay(20000);
                await Download();
            }

            // Reached as the retry chain unwinds; each returning frame sets the same message again
            // while no document has arrived. Once a document is found, both branches are false, so
            // the outer frames do nothing.
            if (_quantTentativasDownload >= 2 && RetornoSefaz == null)
            {
                GetErros = "Foi feito manifestação do Destinatário na NFe, porém download Xml ainda não foi disponibilizado pelo Sefaz Nacional! Tente mais tarde.";
            }
            else if (RetornoSefaz == null)
            {
                // First pass only: there is no document and no registered event yet, so the
                // manifestation event is sent before querying again.
                var registrarEventoNFe = new RegistrarEventoNFe(_paramDowXmlNFe, _seqEvento.ToString());
                registrarEventoNFe.Registrar();
                if (registrarEventoNFe.GetErros.Length > 0)
                {
                    GetErros = registrarEventoNFe.GetErros;
                }
                else if (registrarEventoNFe.RetornoSefaz?.retEvento[0]?.infEvento.cStat == 573 ||
                    registrarEventoNFe.RetornoSefaz?.retEvento[0]?.infEvento.cStat == 655)
                {
                    // Statuses 573 and 655 lead here, as does 135 below. Each sets the flag, so
                    // the next Download takes the retry branch instead of registering again.
                    _eventoDownloadRegistrado = true;
                    await Download();
                }
                else if (registrarEventoNFe.RetornoSefaz?.retEvento[0]?.infEvento.cStat == 135)
                {
                    _eventoDownloadRegistrado = true;
                    await Download();
                }
                else
                {
                    // Any other status is reported together with its reason text.
                    GetErros = "Status: " + registrarEventoNFe.RetornoSefaz.retEvento[0].infEvento.cStat +Environment.NewLine+registrarEventoNFe.RetornoSefaz.retEvento[0].infEvento.xMotivo;
                }
            }
        }        

        /// <summary>
        /// Sends one distribution request for the document of a single access key and reads the
        /// returned lot. GetErros is appended to, so the messages from every retry stay in it.
        /// </summary>
        private void EnviarSefaz()
        {
            BaseNF.Servicos.DistribuicaoDFe.distDFeInt distDFeInt = new BaseNF.Servicos.DistribuicaoDFe.distDFeInt()
            {
                versao = "1.01",
                tpAmb = _nfeConfig.TipoAmbiente,
                cUFAutor = _paramDowXmlNFe.CodigoUf,
                CNPJ = _paramDowXmlNFe.CnpjEmpresa,
                consChNFe = new BaseNF.Servicos.DistribuicaoDFe.consChNFe
                {
                    chNFe = _paramDowXmlNFe.ChaveNFe
                }
            };

            var nfeDistDoc = distDFeInt.Serializar();
            var nsManager = new System.Xml.XmlNamespaceManager(nfeDistDoc.NameTable);
            nsManager.AddNamespace("n", "http://www.portalfiscal.inf.br/nfe");            

            IWebService objservico = new WebServices.WebRequestWS(_configWsUrls, _paramDowXmlNFe.CertificadoDigital, "NFeDistribuicaoDFe")
            {
                Timeout = 200000
            };
            RetNFeDist = objservico.NFeDistribuicaoDFe(nfeDistDoc);
            GetErros += objservico.GetErros;

            if (RetNFeDist == null) return;

            // An empty lot carries no document; only its status and reason are kept for the
            // caller.
            if (RetNFeDist.loteDistDFeInt.docZip.Count == 0)
            {
                XMotivo = RetNFeDist.xMotivo;
                Status = Convert.ToInt32(RetNFeDist.cStat);
            }
            else
            {                
                foreach (var item in RetNFeDist.loteDistDFeInt.docZip)
                {                    
                    var document = new System.Xml.XmlDocument();
                    try
                    {
                        document.LoadXml(item.Value.DecompressGZip());
                    }
                    catch
                    {
                        // A payload that fails to parse is parsed again with every '&' removed; a
                        // second failure propagates out of Download.
                        var decompress = item.Value.DecompressGZip();
                        document.LoadXml(decompress.Replace("&", ""));
                    }

                    // Clears all attributes of the root element before the document is stored and
                    // deserialized.
                    document.DocumentElement.RemoveAllAttributes();

                    // Only a document whose schema name contains procNFe fills RetornoSefaz, and
                    // that ends the retries. Any other document only updates XMotivo and Status.
                    if (item.schema.Contains("procNFe"))
                    {
                        XmlRetornoSefaz = document;
                        RetornoSefaz = document.OuterXml.DeserializarNFe<BaseNF.nfeProc>();
                    }
                    else
                    {
                        XMotivo = RetNFeDist.xMotivo;
                        Status = Convert.ToInt32(RetNFeDist.cStat);
                    }
                }                
            }
        }
    }
}
