/*
 * Maps a state code, an emission type and a service name to the web-service entry to call, for one
 * document model and one environment. The two-argument constructor records the model and has
 * GerarUrls fill a private list from one of four hard-coded tables: NFe or NFCe, production or
 * homologation. UrlServico turns the state into an authority key through SefazAutorizador, which
 * reads fixed state lists and the stored model. It then takes the first list entry with that key
 * and service. An optional UrlSefaz app setting overrides the address of the entry found, and
 * ListaUrlServico returns every entry for one service.
 */
using System.Collections.Generic;
using System.Linq;

namespace NFeLib.NFE.WebServices
{
    /// <summary>
    /// Table of web-service endpoints for one document model and one environment. Each entry is
    /// itself a UrlsServWeb built with the parameterless constructor, so it carries its own empty
    /// list and a null model, and only its base-class fields are filled in. Lookups match on
    /// authority and service only, so an instance must never mix models or environments.
    /// </summary>
    public class UrlsServWeb : ConfigWsUrls
    {
        /// <summary>
        /// Set only by the two-argument constructor. It decides which branch of SefazAutorizador
        /// runs. With a null or unknown model neither branch matches, and the method returns its
        /// initial value.
        /// </summary>
        private string _modeloDoc;
        /// <summary>
        /// Filled once by GerarUrls from exactly one of the four Urls* methods, and never cleared.
        /// Find returns the first match, so if two entries share authority and service, the one
        /// added earlier wins.
        /// </summary>
        private List<UrlsServWeb> _lstConfigWsUrls = new List<UrlsServWeb>();

        //----------------------------------------------
        // nfe
        //----------------------------------------------

        // nfe rs

        private readonly List<string> _lstNfeUFsSefVirtRs = new List<string> {
        "AC", "AL", "AP", "DF", "ES", "PB", "RO", "RJ", "PA", "RN", "RR", "SC", "SE", "TO"};

        /// <summary>
        /// For normal NFe emission, these states map to SVAN. The SVRS list is tested first, so a
        /// state in both lists would go to SVRS.
        /// </summary>
        private readonly List<string> _lstNfeUFsSefVirtNa = new List<string> { "MA", "PI" };

        /// <summary>
        /// For NFe contingency. This list is tested only after the SVC_RS list, so any state in
        /// both goes to SVC_RS. As written, the two contingency lists share no state.
        /// </summary>
        private readonly List<string> _lstNfeUFsSefContSvcAn = new List<string> {
        "AC", "AL", "AP", "DF", "ES", "MG", "PB", "RO", "RJ", "RN", "RR", "SC", "SP", "SE", "TO"};

        /// <summary>
        /// For NFe contingency, tested before the SVC_AN list. A state in neither contingency list
        /// gets no contingency authority from SefazAutorizador.
        /// </summary>
        private readonly List<string> _lstNfeUFsSefContSvcRs = new List<string> {"AM", "BA", "CE", "GO", "MA", "MS", "MT", "PA", "PR", "PE", "PI"};

        //----------------------------------------------
        // nfce
        //----------------------------------------------

        private readonly List<string> _lstNfceUFsSefVirtRs = new List<string> {
        "AC", "AL", "AP", "BA", "DF", "ES", "MA", "PA", "PB", "PE", "PI", "RJ", "RN", "RO", "RR", "SE", "TO"};

        /// <summary>
        /// Stores the model before loading the table, because SefazAutorizador reads _modeloDoc on
        /// every lookup.
        /// </summary>
        public UrlsServWeb(string tipoAmb, string modeloDoc)
        {
            // Lookups compare this field with ModeloDocumento.NFe and ModeloDocumento.NFCe, and
            // never read the ModeloDoc set on each table entry. Routing therefore depends on this
            // field alone. A model value that GerarUrls sends to the NFCe table, but that isn't
            // exactly ModeloDocumento.NFCe, loads NFCe entries. SefazAutorizador then matches
            // neither of its branches for that value.
            _modeloDoc = modeloDoc;

            // The list is filled here, once per instance, and nothing else in the class adds to it
            // or removes from it. The table an instance answers from is therefore fixed by these
            // two arguments. For example, new UrlsServWeb(TipoAmbiente.Producao,
            // ModeloDocumento.NFCe) loads only UrlsAmbProdNfce. Note the parameter order:
            // environment first, model second.
            GerarUrls(tipoAmb, modeloDoc);
        }

        /// <summary>
        /// Used for the individual table entries, which have no table of their own. UrlServico on
        /// an instance built this way always returns null, because its list is empty.
        /// </summary>
        public UrlsServWeb()
        {
        }

        /// <summary>
        /// Picks one of four tables. Any model other than NFe falls through to NFCe, and any
        /// environment other than Producao falls through to homologation. A wrong or misspelled
        /// code therefore silently gives test endpoints instead of failing.
        /// </summary>
        private void GerarUrls(string tipoAmb, string modeloDoc)
        {
            // C# case labels must be compile-time constants, so ModeloDocumento.NFe is a const
            // string here. Matching is an exact, case-sensitive string comparison, so a model code
            // written in another letter case falls to default.
            switch (modeloDoc)
            {
                // NFe is the only model matched explicitly. Every other value, including null,
                // takes the NFCe path below.
                case ModeloDocumento.NFe:
                    // The environment switch matches the same way, by exact, case-sensitive
                    // equality with the Producao constant. Whitespace or a different letter case
                    // in tipoAmb counts as not production.
                    switch (tipoAmb)
                    {
                        // Only the exact production code selects production URLs.
                        case WebServices.TipoAmbiente.Producao:
                            // Production NFe loads per-state keys plus SVAN, SVRS, SVC_AN, SVC_RS
                            // and AN. These are all the keys SefazAutorizador can produce for NFe,
                            // along with the national one.
                            UrlsAmbProdNFe();
                            break;

                        // Homologation is the fallback for every value that isn't production, so a
                        // typo never reaches production servers.
                        default:
                            // Homologation NFe holds the same authority keys as production except
                            // PE, which appears only in the production table. A homologation NFe
                            // lookup for PE under Normal emission therefore finds no entry.
                            UrlsAmbHomNFe();
                            break;
                    }
                    // C# doesn't allow one non-empty switch section to fall into the next, so this
                    // break is required to keep NFe from continuing into the NFCe branch.
                    break;

                // NFCe path. It is also reached for any unrecognized model code.
                default:
                    // The outer default also receives a null model, so a null model with Producao
                    // loads the NFCe production table.
                    switch (tipoAmb)
                    {
                        case WebServices.TipoAmbiente.Producao:
                            // Production NFCe holds entries keyed AM, GO, MS, MT, MG, PR, RS, SP
                            // and SVRS. It has no contingency or national keys.
                            UrlsAmbProdNfce();
                            break;

                        // Same rule as NFe: anything that isn't production loads the test
                        // endpoints.
                        default:

                            // Homologation NFCe holds the same nine authority keys as production
                            // NFCe, so moving between environments doesn't change which states
                            // resolve.
                            UrlsAmbHomNfce();
                            break;
                    }
                    break;
            }
        }

        // retorna o órgão autorizador para o modelo 55 ou 65
        private string SefazAutorizador(string uf, string tipoEmissao)
        {
            // Stays at this initial value when the model matches neither branch, or when an NFe
            // contingency state is in neither contingency list.
            var sefazAut = string.Empty;

            //nfe
            if (_modeloDoc == ModeloDocumento.NFe)
            {
                // Emission type matters only for NFe. Any type other than Normal is treated as
                // contingency.
                if (tipoEmissao == TipoEmissao.Normal)
                {
                    // SVRS is checked before SVAN. Moving a state between lists changes which
                    // shared authority serves it without touching the URL table.
                    if (_lstNfeUFsSefVirtRs.Contains(uf))
                    {
                        // Example: SC with Normal emission is in this list, so the key becomes
                        // SVRS, and an NFeAutorizacao lookup returns the SVRS entry. Nothing keyed
                        // SC exists in either NFe table.
                        sefazAut = SefazAutorizadorWs.SVRS;
                    }
                    else if (_lstNfeUFsSefVirtNa.Contains(uf))
                    {
                        // Example: MA or PI with Normal emission map here. In contingency the same
                        // two states fall into the SVC_RS list instead, because that branch checks
                        // its own, separate lists.
                        sefazAut = SefazAutorizadorWs.SVAN;
                    }
                    else
                    {
                        // Any state not in a virtual-authority list is its own authority. The
                        // table must then hold entries keyed by that state code, or the lookup
                        // returns null.
                        sefazAut = uf;
                    }
                }
                else
                {
                    //Contingência SCAN
                    if (_lstNfeUFsSefContSvcRs.Contains(uf))
                    {
                        // SVC_RS entries reuse the SVRS hosts but are stored under their own key,
                        // so a contingency lookup never picks up a normal-emission SVRS entry.
                        sefazAut = SefazAutorizadorWs.SVC_RS;
                    }
                    else if (_lstNfeUFsSefContSvcAn.Contains(uf))
                    {
                        // SVC_AN has no Inutilizacao entry in either NFe table, so that service
                        // isn't found in SVC_AN contingency.
                        sefazAut = SefazAutorizadorWs.SVC_AN;
                    }
                }
            }

            //nfce
            if (_modeloDoc == ModeloDocumento.NFCe)
            {
                // NFCe ignores the emission type. Contingency still resolves to the normal
                // authority, and no contingency entries exist for NFCe.
                if (_lstNfceUFsSefVirtRs.Contains(uf))
                {
                    // Example: BA is in this NFCe list, so BA NFCe resolves to SVRS. BA NFe, by
                    // contrast, is its own authority. The same state can resolve differently
                    // depending on the model given to the constructor.
                    sefazAut = SefazAutorizadorWs.SVRS;
                }
                else
                {
                    // NFCe states outside the SVRS list need their own entries. AM, GO, MS, MT,
                    // MG, PR, RS and SP have them.
                    sefazAut = uf;
                }
            }

            // List.Contains here and the later List.Find both use exact, case-sensitive string
            // equality. A state code in lowercase matches no list and passes through unchanged as
            // the key.
            return sefazAut;
        }

        /// <summary>
        /// Returns the single entry for a state or national code and a service, or null when the
        /// loaded table has no such pair, because List.Find returns the default for a missing item.
        /// Callers must check for null before reading Url or Versao.
        /// </summary>
        public ConfigWsUrls UrlServico(string uf, string tipoEmissao, string servico)
        {
            // AN is the national environment, not a state. It is used as the authority key
            // directly, because no state list contains it.
            var sefazAut = uf;
            // Every other code is mapped through the state lists. This mapping depends on the
            // model passed to the constructor.
            if (uf != UFBrasil.AN)
                sefazAut = SefazAutorizador(uf, tipoEmissao);

            // Matches on authority and service only. The environment and model are already fixed
            // by which table was loaded.
            var urlWs = _lstConfigWsUrls.Find(l => l.SefazAut == sefazAut && l.Servico == servico);
            // The UrlSefaz setting sends every service to one address (a SEFAZ stand-in on this
            // machine); unset, the table's own address stays.
            var urlSefaz = System.Configuration.ConfigurationManager.AppSettings["UrlSefaz"];
            // The assignment writes into the stored table entry itself, not a copy, because
            // UrlsServWeb is a class and Find returns the element reference. Once overridden, that
            // entry keeps the new address for the life of this instance, and later ListaUrlServico
            // results show it too. The setting is read again on every call. When no entry is
            // found, null is returned unchanged.
            if (urlWs != null && !string.IsNullOrEmpty(urlSefaz))
                urlWs.Url = urlSefaz;

            // The caller receives the very object held in the list, typed as the base class, so
            // changing its fields also changes what later lookups on this instance return.
            return urlWs;
        }

        /// <summary>
        /// Returns every entry for the service across all authorities in the loaded table, cast to
        /// the base type. An empty list means the service isn't configured for this model and
        /// environment.
        /// </summary>
        public List<ConfigWsUrls> ListaUrlServico(string uf, string tipoEmissao, string servico)
        {
            var sefazAut = SefazAutorizador(uf, tipoEmissao);

            // Filters by service only, so entries for every authority loaded into this table are
            // returned, in insertion order.
            var urlWs = _lstConfigWsUrls.Where(l => l.Servico == servico).Select(x => (ConfigWsUrls)x).ToList();

            // The cast only changes the static type, so each element is the stored object, and any
            // address overridden earlier by UrlServico shows up here. In the NFCe production table
            // this list holds two SVRS NFeAutorizacao entries, because it doesn't stop at the
            // first match.
            return urlWs;
        }

        /// <summary>
        /// NFe homologation table. Events use Versao100 and ConsultaCadastro uses Versao200, while
        /// the other services use Versao400. Callers read the version from the entry, so the
        /// version must match the service's schema.
        /// </summary>
        private void UrlsAmbHomNFe()
        {
            // Each state block lists the same service set. Services a state doesn't offer, such as
            // ConsultaCadastro for AM, are simply absent, so UrlServico returns null for them.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homnfe.sefaz.am.gov.br/services2/services/NfeInutilizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Amazonas
            // The service constant is spelled ConsulaProtocolo throughout the tables. Callers must
            // pass Servicos.ConsulaProtocolo itself, since matching compares the stored string
            // exactly.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homnfe.sefaz.am.gov.br/services2/services/NfeConsulta4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Amazonas
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homnfe.sefaz.am.gov.br/services2/services/NfeStatusServico4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Amazonas
            // AM events are keyed AM and carry Versao100, not the Versao400 of AM authorization. A
            // caller building an event request must take the version from this entry rather than
            // reuse one from another service.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homnfe.sefaz.am.gov.br/services2/services/RecepcaoEvento4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Amazonas
            // NFeAutorizacao and NFeRetAutorizacao are separate keys. Sending a batch and then
            // polling its receipt takes two UrlServico calls, and each returns its own entry and
            // address.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homnfe.sefaz.am.gov.br/services2/services/NfeAutorizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Amazonas
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homnfe.sefaz.am.gov.br/services2/services/NfeRetAutorizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Amazonas

            // BA is outside both NFe virtual lists, so Normal BA lookups land on this block. In
            // contingency BA is in the SVC_RS list and resolves to the SVC_RS block instead.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.sefaz.ba.gov.br/webservices/NFeInutilizacao4/NFeInutilizacao4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Bahia
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.sefaz.ba.gov.br/webservices/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Bahia
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.sefaz.ba.gov.br/webservices/NFeStatusServico4/NFeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Bahia
            // BA offers ConsultaCadastro with Versao200. No contingency key carries
            // ConsultaCadastro, so this service resolves for BA only under Normal emission.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://hnfe.sefaz.ba.gov.br/webservices/CadConsultaCadastro4/CadConsultaCadastro4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Bahia
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://hnfe.sefaz.ba.gov.br/webservices/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Bahia
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.sefaz.ba.gov.br/webservices/NFeAutorizacao4/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Bahia
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.sefaz.ba.gov.br/webservices/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Bahia

            // CE has six homologation services and no ConsultaCadastro, while its production block
            // below has seven. The order within a block doesn't affect Find here, because each
            // service appears once per key.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeInutilizacao4?WSDL", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Ceara
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeConsultaProtocolo4?WSDL", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Ceara
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeStatusServico4?WSDL", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Ceara
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeAutorizacao4?WSDL", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Ceara
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeRetAutorizacao4?WSDL", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Ceara
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfeh.sefaz.ce.gov.br/nfe4/services/NFeRecepcaoEvento4?WSDL", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Ceara

            // GO resolves to its own key under Normal emission. In contingency GO is in the SVC_RS
            // list, so GO contingency lookups skip this block.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeConsultaProtocolo4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            // GO is one of the homologation states that carries ConsultaCadastro, at Versao200
            // like the others.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://homolog.sefaz.go.gov.br/nfe/services/CadConsultaCadastro4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeRecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias

            // MG is in the SVC_AN contingency list, so MG contingency lookups go to the SVC_AN
            // block rather than here. MG homologation has no ConsultaCadastro, but MG production
            // adds one.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //MG
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeConsulta4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //MG
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeStatusServico4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //MG
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //MG
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //MG
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfe.fazenda.mg.gov.br/nfe2/services/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //MG

            // MS carries all seven services in homologation, ConsultaCadastro included. In
            // contingency MS is in the SVC_RS list.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfe.sefaz.ms.gov.br/ws/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato GrossoSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfe.sefaz.ms.gov.br/ws/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato GrossoSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfe.sefaz.ms.gov.br/ws/NFeStatusServico4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato GrossoSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://hom.nfe.sefaz.ms.gov.br/ws/CadConsultaCadastro4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato GrossoSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://hom.nfe.sefaz.ms.gov.br/ws/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato GrossoSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfe.sefaz.ms.gov.br/ws/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato GrossoSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfe.sefaz.ms.gov.br/ws/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato GrossoSul

            // MT carries seven services here. Its ConsulaProtocolo path ends in NfeConsulta4,
            // while some states use a ConsultaProtocolo4 path, so each service address is stored
            // whole rather than built from a host and a common path.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/CadConsultaCadastro4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfews/v2/services/NfeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Mato Grosso

            // PR resolves to its own key under Normal emission and to SVC_RS in contingency. Its
            // seven entries mirror the PR production block with a different host.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeConsultaProtocolo4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://homologacao.nfe.sefa.pr.gov.br/nfe/CadConsultaCadastro4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeRecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.sefa.pr.gov.br/nfe/NFeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Parana

            // RS appears in neither contingency list, so SefazAutorizador gives RS no contingency
            // key. Only Normal emission reaches this block.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //RioGrandeSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //RioGrandeSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //RioGrandeSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //RioGrandeSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //RioGrandeSul
            // RS homologation lists six services without ConsultaCadastro. The RS production table
            // adds ConsultaCadastro on a separate host.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.sefazrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //RioGrandeSul

            // SP resolves to its own key under Normal emission. In contingency SP is in the SVC_AN
            // list, so it then uses the SVC_AN block.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SaoPaulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfeconsultaprotocolo4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SaoPaulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfestatusservico4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SaoPaulo
            // SP offers ConsultaCadastro in both environments, with Versao200 in each.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://homologacao.nfe.fazenda.sp.gov.br/ws/cadconsultacadastro4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SaoPaulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nferecepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SaoPaulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfeautorizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SaoPaulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfe.fazenda.sp.gov.br/ws/nferetautorizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SaoPaulo

            // SVAN is reached only by MA and PI, and only under Normal emission. No other state
            // list maps to SVAN.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.sefazvirtual.fazenda.gov.br/NFeInutilizacao4/NFeInutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVAN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://hom.sefazvirtual.fazenda.gov.br/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVAN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://hom.sefazvirtual.fazenda.gov.br/NFeStatusServico4/NFeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVAN
            // The SVAN event entry serves MA and PI events under Normal emission. National events
            // are a separate AN entry further down.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://hom.sefazvirtual.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVAN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.sefazvirtual.fazenda.gov.br/NFeAutorizacao4/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVAN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.sefazvirtual.fazenda.gov.br/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVAN

            // SVRS serves every state in _lstNfeUFsSefVirtRs. Those states have no entries of
            // their own in this table.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            // SVRS homologation has six services and no ConsultaCadastro. So for the fourteen NFe
            // SVRS states this service resolves only in production, where SVRS has its own
            // ConsultaCadastro host.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS

            // Contingency entries for states in _lstNfeUFsSefContSvcAn. They are reached only when
            // the emission type isn't Normal.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://hom.svc.fazenda.gov.br/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVC_AN
            // Five services are keyed SVC_AN here. Requesting any other service in SVC_AN
            // contingency makes UrlServico return null.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://hom.svc.fazenda.gov.br/NFeStatusServico4/NFeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVC_AN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://hom.svc.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVC_AN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.svc.fazenda.gov.br/NFeAutorizacao4/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVC_AN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.svc.fazenda.gov.br/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVC_AN

            // Same hosts as the SVRS block above, but keyed SVC_RS, so contingency lookups from
            // _lstNfeUFsSefContSvcRs states resolve here.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            // SVC_RS also carries these five services. Inutilizacao is keyed to neither
            // contingency authority, so in contingency no state finds an Inutilizacao entry.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //SVRS

            // National entries are reached only when UrlServico is called with uf equal to
            // UFBrasil.AN, which skips the state mapping.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeDistribuicaoDFe, Versao = WebServices.Versao.Versao100, Url = "https://hom.nfe.fazenda.gov.br/NFeDistribuicaoDFe/NFeDistribuicaoDFe.asmx", SefazAut = SefazAutorizadorWs.AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //AN
            // This event endpoint is the national one. A state's own RecepcaoEvento entry is found
            // only through that state's authority code.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://hom.nfe.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //AN
        }

        /// <summary>
        /// NFe production table. It is keyed the same way as homologation, so each service and
        /// authority pair should appear once. Otherwise the first entry added is the one returned.
        /// </summary>
        private void UrlsAmbProdNFe()
        {
            //Amazonas
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.am.gov.br/services2/services/NfeStatusServico4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            // AM production carries five services, and ConsulaProtocolo and ConsultaCadastro
            // aren't among them. UrlServico returns null for those two for AM, while the other
            // five resolve normally.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.am.gov.br/services2/services/NfeInutilizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.am.gov.br/services2/services/NfeAutorizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.am.gov.br/services2/services/NfeRetAutorizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefaz.am.gov.br/services2/services/RecepcaoEvento4 ", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //Bahia
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ba.gov.br/webservices/NFeInutilizacao4/NFeInutilizacao4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ba.gov.br/webservices/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ba.gov.br/webservices/NFeStatusServico4/NFeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://nfe.sefaz.ba.gov.br/webservices/CadConsultaCadastro4/CadConsultaCadastro4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefaz.ba.gov.br/webservices/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ba.gov.br/webservices/NFeAutorizacao4/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ba.gov.br/webservices/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.BA, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //Ceara
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ce.gov.br/nfe4/services/NFeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ce.gov.br/nfe4/services/NFeConsultaProtocolo4?wsdl", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ce.gov.br/nfe4/services/NFeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://nfe.sefaz.ce.gov.br/nfe4/services/CadConsultaCadastro4?wsdl", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefaz.ce.gov.br/nfe4/services/NFeRecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ce.gov.br/nfe4/services/NFeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ce.gov.br/nfe4/services/NFeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.CE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeConsultaProtocolo4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://nfe.sefaz.go.gov.br/nfe/services/CadConsultaCadastro4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeRecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //MG
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.mg.gov.br/nfe2/services/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.mg.gov.br/nfe2/services/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.mg.gov.br/nfe2/services/NFeStatusServico4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.fazenda.mg.gov.br/nfe2/services/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.mg.gov.br/nfe2/services/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.mg.gov.br/nfe2/services/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            // This MG ConsultaCadastro entry comes last in the MG block. Its position changes
            // nothing, because Find matches by key and MG has only one ConsultaCadastro entry.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://nfe.fazenda.mg.gov.br/nfe2/services/cadconsultacadastro2", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //MS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ms.gov.br/ws/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ms.gov.br/ws/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ms.gov.br/ws/NFeStatusServico4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://nfe.sefaz.ms.gov.br/ws/CadConsultaCadastro4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefaz.ms.gov.br/ws/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ms.gov.br/ws/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.ms.gov.br/ws/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //MT
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeConsulta4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/CadConsultaCadastro4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/RecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.mt.gov.br/nfews/v2/services/NfeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //Pernambuco
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = "4.0", Url = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.PE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = "4.0", Url = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.PE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = "4.0", Url = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.PE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = "4.0", Url = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NFeStatusServico4", SefazAut = SefazAutorizadorWs.PE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = "4.0", Url = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.PE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = "4.0", Url = "https://nfe.sefaz.pe.gov.br/nfe-service/services/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.PE, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefa.pr.gov.br/nfe/NFeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefa.pr.gov.br/nfe/NFeConsultaProtocolo4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefa.pr.gov.br/nfe/NFeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://nfe.sefa.pr.gov.br/nfe/CadConsultaCadastro4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefa.pr.gov.br/nfe/NFeRecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefa.pr.gov.br/nfe/NFeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefa.pr.gov.br/nfe/NFeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //RioGrandeSul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefazrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefazrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            // RS registration queries use a separate cad host rather than the NFe host. Only
            // production RS has this service.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://cad.sefazrs.rs.gov.br/ws/cadconsultacadastro/cadconsultacadastro4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefazrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefazrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //SaoPaulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.sp.gov.br/ws/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.sp.gov.br/ws/nfeconsultaprotocolo4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.sp.gov.br/ws/nfestatusservico4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://nfe.fazenda.sp.gov.br/ws/cadconsultacadastro4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.fazenda.sp.gov.br/ws/nferecepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.sp.gov.br/ws/nfeautorizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.fazenda.sp.gov.br/ws/nferetautorizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //SVAN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://www.sefazvirtual.fazenda.gov.br/NFeInutilizacao4/NFeInutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://www.sefazvirtual.fazenda.gov.br/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://www.sefazvirtual.fazenda.gov.br/NFeStatusServico4/NFeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://www.sefazvirtual.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://www.sefazvirtual.fazenda.gov.br/NFeAutorizacao4/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://www.sefazvirtual.fazenda.gov.br/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVAN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            // Registration queries for SVRS-served states use a separate cad host, and exist in
            // production only.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsultaCadastro, Versao = WebServices.Versao.Versao200, Url = "https://cad.svrs.rs.gov.br/ws/cadconsultacadastro/cadconsultacadastro4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //SVC_AN
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://www.svc.fazenda.gov.br/NFeConsultaProtocolo4/NFeConsultaProtocolo4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://www.svc.fazenda.gov.br/NFeStatusServico4/NFeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://www.svc.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://www.svc.fazenda.gov.br/NFeAutorizacao4/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://www.svc.fazenda.gov.br/NFeRetAutorizacao4/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVC_AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            // The SVC_RS contingency key points at the SVRS production hosts.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); // SVC_RS
            // SVC_RS production mirrors SVC_RS homologation: five services on the SVRS production
            // hosts, under the contingency key.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVC_RS, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            //---------------------------------------------------------------
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeDistribuicaoDFe, Versao = WebServices.Versao.Versao100, Url = "https://www1.nfe.fazenda.gov.br/NFeDistribuicaoDFe/NFeDistribuicaoDFe.asmx", SefazAut = SefazAutorizadorWs.AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //AN distDFeInt
            // The national event entry shares the RecepcaoEvento service with every state block.
            // The authority key alone decides whether an event lookup lands here or on a state's
            // own entry.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://www.nfe.fazenda.gov.br/NFeRecepcaoEvento4/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.AN, ModeloDoc = ModeloDocumento.NFe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
        }

        //----------------------------------------------
        // NFCe
        //----------------------------------------------
        private void UrlsAmbHomNfce()
        {
            // NFCe homologation table. For NFCe, only states outside _lstNfceUFsSefVirtRs use
            // their own key, so this table holds entries for those states plus SVRS.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homnfce.sefaz.am.gov.br/nfce-services/services/NfeConsulta4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });
            // AM NFCe uses its own host, separate from AM NFe. Only one model's table is loaded
            // per instance, so this AM key never competes with the NFe AM entries.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homnfce.sefaz.am.gov.br/nfce-services/services/NfeStatusServico4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homnfce.sefaz.am.gov.br/nfce-services/services/NfeInutilizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homnfce.sefaz.am.gov.br/nfce-services/services/NfeAutorizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homnfce.sefaz.am.gov.br/nfce-services/services/NfeRetAutorizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });
            // AM NFCe events use Versao100 like the NFe event entries, while the other AM NFCe
            // services use Versao400.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homnfce.sefaz.am.gov.br/nfce-services/services/RecepcaoEvento4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });

            // GO NFCe uses the same hosts as GO NFe. The entries are repeated here because only
            // one model's table is loaded per instance.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            // GO NFCe homologation carries six services, the same six as every other NFCe
            // homologation block.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeConsultaProtocolo4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeRecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homolog.sefaz.go.gov.br/nfe/services/NFeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //Goias

            // MS is outside the NFCe SVRS list, so its NFCe lookups resolve here. The NFCe branch
            // ignores emission type, so contingency for MS NFCe ends here too.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfce.sefaz.ms.gov.br/ws/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //NFCe Mato Grosso Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfce.sefaz.ms.gov.br/ws/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfce.sefaz.ms.gov.br/ws/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfce.sefaz.ms.gov.br/ws/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://hom.nfce.sefaz.ms.gov.br/ws/NFeStatusServico4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://hom.nfce.sefaz.ms.gov.br/ws/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso Sul

            // MT NFCe uses an nfcews path on the MT homologation host, distinct from the nfews
            // path of MT NFe.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfcews/v2/services/NfeAutorizacao4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //NFCe Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfcews/v2/services/NfeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfcews/v2/services/NfeInutilizacao4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfcews/v2/services/NfeConsulta4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.sefaz.mt.gov.br/nfcews/v2/services/NfeStatusServico4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homologacao.sefaz.mt.gov.br/nfcews/v2/services/RecepcaoEvento4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe Mato Grosso

            // MG is in the NFe SVC_AN contingency list, but the NFCe branch never consults
            // contingency lists. MG NFCe always resolves to these entries.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfce.fazenda.mg.gov.br/nfce/services/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //NFCe - Minas Gerais
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfce.fazenda.mg.gov.br/nfce/services/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Minas Gerais
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://hnfce.fazenda.mg.gov.br/nfce/services/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Minas Gerais
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://hnfce.fazenda.mg.gov.br/nfce/services/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Minas Gerais
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://hnfce.fazenda.mg.gov.br/nfce/services/NFeStatusServico4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Minas Gerais
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://hnfce.fazenda.mg.gov.br/nfce/services/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Minas Gerais

            // PR NFCe uses a separate nfce host from PR NFe, so the PR key resolves to different
            // addresses depending on the model.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.sefa.pr.gov.br/nfce/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //NFCe - Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.sefa.pr.gov.br/nfce/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.sefa.pr.gov.br/nfce/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.sefa.pr.gov.br/nfce/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.sefa.pr.gov.br/nfce/NFeStatusServico4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homologacao.nfce.sefa.pr.gov.br/nfce/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Parana

            // RS NFCe has its own host apart from RS NFe, and keeps the same path layout as RS
            // NFe.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.sefazrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Rio Grande do Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.sefazrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Rio Grande do Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.sefazrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Rio Grande do Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Rio Grande do Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.sefazrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Rio Grande do Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce-homologacao.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - Rio Grande do Sul

            // SP NFCe homologation uses its own nfce host with service file names in mixed case.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.fazenda.sp.gov.br/ws/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao }); //NFCe - São Paulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.fazenda.sp.gov.br/ws/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - São Paulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.fazenda.sp.gov.br/ws/NFeInutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - São Paulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.fazenda.sp.gov.br/ws/NFeConsultaProtocolo4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - São Paulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://homologacao.nfce.fazenda.sp.gov.br/ws/NFeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - São Paulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://homologacao.nfce.fazenda.sp.gov.br/ws/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - São Paulo

            // SVRS NFCe entries cover every state in _lstNfceUFsSefVirtRs.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - SVRS
            // The SVRS block serves BA and PE, which have their own NFe keys, and PI, which goes
            // to SVAN for NFe. All three are in the NFCe SVRS list.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - SVRS
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce-homologacao.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Homologacao });//NFCe - SVRS
        }

        /// <summary>
        /// NFCe production table. It holds no SVC contingency or AN entries, so contingency and
        /// national lookups for NFCe return null.
        /// </summary>
        private void UrlsAmbProdNfce()
        {
            // Each state block carries the same six services, so any of them can be found for a
            // served state.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.am.gov.br/nfce-services/services/NfeConsulta4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            // AM production NFCe carries all six NFCe services, unlike AM production NFe, which
            // lacks ConsulaProtocolo.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.am.gov.br/nfce-services/services/NfeStatusServico4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.am.gov.br/nfce-services/services/NfeInutilizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.am.gov.br/nfce-services/services/NfeAutorizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.am.gov.br/nfce-services/services/NfeRetAutorizacao4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce.sefaz.am.gov.br/nfce-services/services/RecepcaoEvento4", SefazAut = SefazAutorizadorWs.AM, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            // GO production NFCe reuses the NFe production hosts under the NFCe table.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeInutilizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //Goias
            // GO production NFCe entries carry the NFCe model but the same addresses as GO
            // production NFe.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeConsultaProtocolo4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeStatusServico4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeRecepcaoEvento4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //Goias
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfe.sefaz.go.gov.br/nfe/services/NFeRetAutorizacao4?wsdl", SefazAut = SefazAutorizadorWs.GO, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //Goias

            // MS production NFCe lists six services. MS NFCe lookups under any emission type
            // resolve here.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.ms.gov.br/ws/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //NFCe - Mato Grosso Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.ms.gov.br/ws/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.ms.gov.br/ws/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.ms.gov.br/ws/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.ms.gov.br/ws/NFeStatusServico4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce.sefaz.ms.gov.br/ws/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.MS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            // MT production NFCe uses the nfcews path on the MT production host.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.mt.gov.br/nfcews/v2/services/NfeAutorizacao4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //NFCe Mato_Grosso
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.mt.gov.br/nfcews/v2/services/NfeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.mt.gov.br/nfcews/v2/services/NfeInutilizacao4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.mt.gov.br/nfcews/v2/services/NfeConsulta4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefaz.mt.gov.br/nfcews/v2/services/NfeStatusServico4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce.sefaz.mt.gov.br/nfcews/v2/services/RecepcaoEvento4", SefazAut = SefazAutorizadorWs.MT, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            // MG production NFCe uses its own nfce host. MG NFCe has no ConsultaCadastro entry, so
            // that service returns null for MG in the NFCe table.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.mg.gov.br/nfce/services/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //NFCe - Minas Gerais
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.mg.gov.br/nfce/services/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.mg.gov.br/nfce/services/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.mg.gov.br/nfce/services/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.mg.gov.br/nfce/services/NFeStatusServico4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce.fazenda.mg.gov.br/nfce/services/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.MG, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            // PR production NFCe carries the six standard NFCe services on its own host.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefa.pr.gov.br/nfce/NFeAutorizacao4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //NFCe - Parana
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefa.pr.gov.br/nfce/NFeRetAutorizacao4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefa.pr.gov.br/nfce/NFeInutilizacao4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefa.pr.gov.br/nfce/NFeConsultaProtocolo4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefa.pr.gov.br/nfce/NFeStatusServico4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce.sefa.pr.gov.br/nfce/NFeRecepcaoEvento4", SefazAut = SefazAutorizadorWs.PR, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            // RS production NFCe keeps the RS NFe path layout on a separate nfce host.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefazrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //NFCe - Rio Grande do Sul
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefazrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefazrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefazrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce.sefazrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce.sefazrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.RS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            // SP production NFCe carries six services and no ConsultaCadastro, so a registration
            // query built from an NFCe instance finds nothing for SP.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.sp.gov.br/ws/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //NFCe - São Paulo
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.sp.gov.br/ws/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.sp.gov.br/ws/NFeInutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.sp.gov.br/ws/NFeConsultaProtocolo4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce.fazenda.sp.gov.br/ws/NFeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce.fazenda.sp.gov.br/ws/NFeRecepcaoEvento4.asmx", SefazAut = SefazAutorizadorWs.SP, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

            // SVRS production NFCe. Find returns the first SVRS NFeAutorizacao entry added, so
            // this line's entry is the one returned.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.svrs.rs.gov.br/ws/NfeAutorizacao/NFeAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao }); //NFCe - SVRS
            // The SVRS production NFCe block serves all seventeen states in the NFCe SVRS list.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeRetAutorizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.svrs.rs.gov.br/ws/NfeRetAutorizacao/NFeRetAutorizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.Inutilizacao, Versao = WebServices.Versao.Versao400, Url = "https://nfce.svrs.rs.gov.br/ws/nfeinutilizacao/nfeinutilizacao4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.ConsulaProtocolo, Versao = WebServices.Versao.Versao400, Url = "https://nfce.svrs.rs.gov.br/ws/NfeConsulta/NfeConsulta4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.StatusServico, Versao = WebServices.Versao.Versao400, Url = "https://nfce.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.RecepcaoEvento, Versao = WebServices.Versao.Versao100, Url = "https://nfce.svrs.rs.gov.br/ws/recepcaoevento/recepcaoevento4.asmx", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });
            // This entry has the same key as the SVRS NFeAutorizacao entry at the start of this
            // block, so Find never reaches it. It appears only in ListaUrlServico results for
            // NFeAutorizacao, after the earlier entry.
            _lstConfigWsUrls.Add(new UrlsServWeb { Servico = Servicos.NFeAutorizacao, Versao = WebServices.Versao.Versao400, Url = "", SefazAut = SefazAutorizadorWs.SVRS, ModeloDoc = ModeloDocumento.NFCe, TipoAmbiente = WebServices.TipoAmbiente.Producao });

        }
    }
}
