/*
 * Runs a background loop that, every two minutes, loads one company's contingency invoices,
 * rebuilds each one as an NFCeBase, validates and signs its XML, and sends it to the Sefaz
 * authorization service. The reply decides the next step. A status of 100 writes the protocol back
 * to the invoice header. Status 204 or 539 falls back to a protocol query by access key. Status
 * 778 rewrites one item's NCM and the key, so the invoice can be tried on a later pass. Company
 * and terminal codes are kept in static fields set by ThreadProcessar and passed to every web
 * service call, and failures are stored as NFCeLogErros rows through GravarLogErros.
 */
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;

namespace NFCe.Classes.NFE
{
    /// <summary>
    /// All state is static, so the process holds a single worker thread and a single
    /// company/terminal pair at a time.
    /// </summary>
    public class NFCeContigencia
    {
        public static int CodEmpresa { get; set; }
        /// <summary>
        /// Receives the signed element through the out parameter of ValidarShemaAssinarXml and is
        /// overwritten for every invoice sent.
        /// </summary>
        private static XmlElement xmlAssDig;
        private static Thread threadProcessar;
        private static int _codEmpresa;
        private static int _idTerminal;

        /// <summary>
        /// Checked at the top of each pass of Processar; clearing it ends the loop once the current
        /// pass and its two-minute sleep are over.
        /// </summary>
        public static bool ProcessoAtivo { get; set; }

        /// <summary>
        /// Stores the codes before looking at the thread, so a live thread that is left running
        /// still reads the new codes on its next pass. A thread that has ended, for example because
        /// ProcessoAtivo was false when it ran, is replaced with a new background thread. Any
        /// exception while starting is swallowed.
        /// </summary>
        public static void ThreadProcessar(int codEmpresa, int idTerminal)
        {
            _codEmpresa = codEmpresa;
            _idTerminal = idTerminal;

            try
            {
                if (threadProcessar == null)
                {
                    threadProcessar = new Thread(Processar) { IsBackground = true };
                    threadProcessar.Start();
                }
                else if (threadProcessar.IsAlive)
                    return;
                else
                {
                    try { threadProcessar.Abort(); } catch { }
                    threadProcessar = new Thread(Processar) { IsBackground = true };
                    threadProcessar.Start();
                }
            }
            catch { }
        }

        /// <summary>
        /// Loops for as long as ProcessoAtivo is true, so that flag must be set before
        /// ThreadProcessar is called, or the thread ends at once. A failure on one invoice is logged
        /// and the pass moves on to the next invoice; the failed one is retried on the next pass.
        /// </summary>
        private static void Processar()
        {
            while (ProcessoAtivo)
            {
                try
                {
                    //Buscar NF-e Contigencia
                    List<NFCeCab> lstContigencia = NFCeCab.NotasContigencia(_codEmpresa);
                    // Each invoice is handled on its own, so one bad invoice does not stop the
                    // rest of the list.
                    foreach (NFCeCab nfceCab in lstContigencia)
                    {
                        try
                        {
                        NFCeBase nfceBase = new NFCeBase()
                        {
                            Emitente = EmpresaNf.GetFindEmpresa(nfceCab.CodEmpresa),
                            Destinatario = Pessoa.Buscar(nfceCab.CodPessoa),
                        };
                        // When the customer code finds no person, the person with code 1 is used,
                        // so the XML always has a recipient.
                        if (nfceBase.Destinatario == null) nfceBase.Destinatario = Pessoa.Buscar(1);

                        nfceBase.CpfPessoa = nfceCab.CpfPessoa;
                        nfceBase.NFCeCab = nfceCab;
                        nfceBase.NFCeItens = NFCeItens.FindVenda(nfceCab.CodEmpresa, nfceCab.NumLanc, nfceCab.NumNF);
                        nfceBase.NFCeFormaPagto = NFCeFormaPagto.FindPagto(nfceCab.CodEmpresa, nfceCab.NumLanc, nfceCab.NumNF);
                        // The access key is rebuilt from the header, the emitter and HoraEmissao
                        // before each send, so changes to the header since the last pass are
                        // reflected in the key.
                        nfceBase.NFCeCab.ChaveNFe = NFCeCab.MontarChaveNFCe(nfceBase.NFCeCab, nfceBase.Emitente, nfceBase.NFCeCab.HoraEmissao.ToDateTime());

                        // Builds the authorization endpoint settings from the emitter's UF and the
                        // configured environment, with model "65", and applies the configured
                        // timeout.
                        NFCe.Classes.NFE.WebServices.ConfigServWeb configServWebAut = NFCe.Classes.NFE.WebServices.ConfigServWeb.ConfigServico(nfceBase.Emitente.UF, NFCeConfig.TipoAmbiente, "65", NFCe.Classes.NFE.Funcoes.TipoServico.NFeAutorizacao);
                        configServWebAut.TimeoutWS = NFCeConfig.TimeoutWS;

                        // A null result means there is no internet connection or the schema check
                        // failed; both cases are already logged, so nothing is sent.
                        XmlDocument xmlRetornoAssinado = ValidarAssinarXml(nfceBase, configServWebAut);

                        if (xmlRetornoAssinado != null)
                            EnviarSefaz(xmlRetornoAssinado, configServWebAut, nfceBase);
                        }
                        catch (Exception ex)
                        {
                            // Logs with a header-only NFCeBase because the full one may not have
                            // been built when the exception was thrown. The nested catch keeps a
                            // logging failure from leaving the loop.
                            try { GravarLogErros(new NFCeBase() { NFCeCab = nfceCab }, ex.Message); } catch { }
                        }
                    }
                }
                catch { }

                // Runs after every pass, even one that failed as a whole, so the list is polled at
                // most once every two minutes.
                Thread.Sleep(TimeSpan.FromMinutes(2d));
            }
        }

        /// <summary>
        /// Checks connectivity, serializes the NFe generated for the service version, then
        /// validates it against the schema and signs it. The signed document is returned only when
        /// the validation message is empty. Otherwise the message is logged and null is returned.
        /// </summary>
        private static XmlDocument ValidarAssinarXml(NFCeBase nfceBase, NFCe.Classes.NFE.WebServices.ConfigServWeb configServWebAut)
        {
            if (!NFCe.Classes.Config.Parametros.IsInternetConnected())
            {
                GravarLogErros(nfceBase, "Servidor " + nfceBase.Emitente.RazaoSocial + " está sem conexão com a Internet !!!");
                return null;
            }

            XmlDocument xmlNFe = NFCe.Classes.NFE.Funcoes.FuncoesNFe.Serializar(NFeXml.GerarNFe(nfceBase, configServWebAut.Versao), null);
            string msgValidacao;
            var xmlRetornoAssinado = new NFCe.Classes.NFE.Processos.ProcWsNFCe(_codEmpresa, _idTerminal, true).ValidarShemaAssinarXml(xmlNFe, out xmlAssDig, 1, out msgValidacao, _codEmpresa, _idTerminal);

            if (msgValidacao.Length == 0)
                return xmlRetornoAssinado;

            GravarLogErros(nfceBase, msgValidacao);
            return null;
        }

        /// <summary>
        /// Takes the item number from the rejection text, sets that item's NCM to the fixed code in
        /// the database and in memory, and rebuilds the key. Nothing is resent here;
        /// NotasContigencia decides on a later pass whether the invoice is tried again. Any
        /// exception is swallowed.
        /// </summary>
        private static void ProcessaStatus778NcmIncorreto(string xMotivo, NFCeBase nfceBase)
        {
            try
            {
                int iInicio = xMotivo.IndexOf("nItem");
                // iFim is the length of the rest of the text, so the Substring always runs to the
                // end. Example: a text of 40 characters with "nItem" at index 30 gives
                // Substring(30, 10), the last 10 characters, and ValuesNumeric is applied to them.
                int iFim = xMotivo.Length - iInicio;
                int seqItem = xMotivo.Substring(iInicio, iFim).ValuesNumeric().ToInt32();
                //Coloca NCM como Genêrico
                string codNcm = "30049037";

                NFCeItens.UpdateNcmItem(nfceBase.NFCeCab.CodEmpresa, nfceBase.NFCeCab.NumLanc, nfceBase.NFCeCab.NumNF, seqItem, codNcm);
                nfceBase.NFCeItens.Find(l => l.SeqItem == seqItem).CodNCM = codNcm;
                nfceBase.NFCeCab.ChaveNFe = NFCeCab.MontarChaveNFCe(nfceBase.NFCeCab, nfceBase.Emitente, nfceBase.NFCeCab.HoraEmissao.ToDateTime());
            }
            catch { }
        }

        /// <summary>
        /// Forces TipoEmissao to "1" and rebuilds the key so that the protocol query uses a key
        /// with that emission type. A status of 100 stores the protocol, errors and any other
        /// status are logged, and exceptions are swallowed.
        /// </summary>
        private static void ProcessaStatus613TipoEmissao(string xMotivo, NFCeBase nfceBase)
        {
            try
            {
                nfceBase.NFCeCab.TipoEmissao = "1";
                nfceBase.NFCeCab.ChaveNFe = NFCeCab.MontarChaveNFCe(nfceBase.NFCeCab, nfceBase.Emitente, nfceBase.NFCeCab.HoraEmissao.ToDateTime());

                //Consultar Protocolo
                var consProtocolo = ConsultaProtocoloNFCe(nfceBase.NFCeCab.ChaveNFe, nfceBase);

                if (consProtocolo.GetErros.Length > 0)
                    GravarLogErros(nfceBase, consProtocolo.GetErros);
                else if (consProtocolo.RetornoSefaz.cStat == 100)
                    AtualizarRetornosEnvioNFCe(consProtocolo.RetornoSefaz.protNFe, nfceBase);
                else
                    GravarLogErros(nfceBase, "Consulta Protocolo - Status " + consProtocolo.RetornoSefaz.cStat + " " + consProtocolo.RetornoSefaz.xMotivo);
            }
            catch { }
        }

        /// <summary>
        /// Envia Para Sefaz e Verifica se o protocolo da NF-e esta ok.
        /// </summary>
        private static void EnviarSefaz(XmlDocument xmlRetornoAssinado, NFCe.Classes.NFE.WebServices.ConfigServWeb configServWebAut, NFCeBase nfceBase)
        {
            // Rejections with these statuses are handed to ProcessaStatus204e539Duplicidade, which
            // queries the existing protocol instead of logging the invoice as failed.
            List<int> listStatusDuplicidade = new List<int>() { 204, 539 };

            //Processo envio de xml para sefaz
            string retornoWS = new Classes.NFE.Processos.ProcWsNFCe(_codEmpresa, _idTerminal, true).NFCeAutorizacao(NFCe.Classes.NFE.Funcoes.FuncoesNFe.SerializeXml(configServWebAut), xmlRetornoAssinado, NFCeConfig.SenhaCertificado, _codEmpresa, _idTerminal);

            // The web service wrapper returns text containing "ERRO Exceção" instead of throwing,
            // so that marker is checked before deserializing, and the raw text is logged when it
            // is found.
            if (!retornoWS.Contains("ERRO Exceção"))
            {
                NFCe.Classes.NFE.Processos.NFCeAutProcSincrono retornoSefaz = NFCe.Classes.NFE.Funcoes.FuncoesNFe.DeserializeXml<NFCe.Classes.NFE.Processos.NFCeAutProcSincrono>(retornoWS);
                if (retornoSefaz.GetErros.Length > 0)
                    GravarLogErros(nfceBase, retornoSefaz.GetErros);
                else if (retornoSefaz.RetornoSefaz != null)
                {
                    //retorno do lote
                    var retornoLote = retornoSefaz.RetornoSefaz;
                    // Without infProt there is no per-invoice result, so the status and reason of
                    // the outer reply are logged instead.
                    if (retornoLote.protNFe.infProt != null)
                    {
                        if (retornoLote.protNFe.infProt.cStat == 100)
                            AtualizarRetornosEnvioNFCe(retornoLote.protNFe, nfceBase);
                        else if (listStatusDuplicidade.Contains(retornoLote.protNFe.infProt.cStat))
                            ProcessaStatus204e539Duplicidade(retornoLote.protNFe.infProt.cStat, nfceBase);
                        else if (retornoLote.protNFe.infProt.cStat == 778)
                            ProcessaStatus778NcmIncorreto(retornoLote.protNFe.infProt.xMotivo, nfceBase);
                        else
                            GravarLogErros(nfceBase, "Autorização Status " + retornoLote.protNFe.infProt.cStat + " - " + retornoLote.protNFe.infProt.xMotivo);
                    }
                    else
                        GravarLogErros(nfceBase, retornoSefaz.RetornoSefaz.cStat + " - " + retornoSefaz.RetornoSefaz.xMotivo);
                }
                else
                    GravarLogErros(nfceBase, "Problemas Comunicação com Sefaz!!! Tente mais Tarde.");
            }
            else
                GravarLogErros(nfceBase, "Erro na Aplicação Comunique o erro ao Suporte Técnico." + Environment.NewLine + retornoWS);
        }

        /// <summary>
        /// Consulta Protocolo enviado anteriormente
        /// </summary>
        private static void ProcessaStatus204e539Duplicidade(int status, NFCeBase nfceBase)
        {
            try
            {
                string chaveNFe = string.Empty;

                switch (status)
                {
                    case 204:
                        // For 204 the key just sent is queried as it is.
                        chaveNFe = nfceBase.NFCeCab.ChaveNFe;
                        break;
                    case 539:
                        // For 539 the key is rebuilt from DataEmissao rather than HoraEmissao, and
                        // it is stored on the header so the rest of the flow uses it.
                        chaveNFe = NFCeCab.MontarChaveNFCe(nfceBase.NFCeCab, nfceBase.Emitente, nfceBase.NFCeCab.DataEmissao);
                        nfceBase.NFCeCab.ChaveNFe = chaveNFe;
                        break;
                }

                //Consultar Protocolo
                var consProtocolo = ConsultaProtocoloNFCe(chaveNFe, nfceBase);

                if (consProtocolo.GetErros.Length > 0)
                    GravarLogErros(nfceBase, consProtocolo.GetErros);
                else if (consProtocolo.RetornoSefaz.cStat == 100)
                    AtualizarRetornosEnvioNFCe(consProtocolo.RetornoSefaz.protNFe, nfceBase);
                else
                    GravarLogErros(nfceBase, "Consulta Protocolo - Status " + consProtocolo.RetornoSefaz.cStat + " " + consProtocolo.RetornoSefaz.xMotivo);
            }
            catch
            {
                // When any step throws, the header is persisted with Status "F" and StatusNFCe "C"
                // through AtualizarRetornosPersNFCe.
                nfceBase.NFCeCab.Status = "F";
                nfceBase.NFCeCab.StatusNFCe = "C";
                NFCeCab.AtualizarRetornosPersNFCe(nfceBase.NFCeCab);
            }
        }

        /// <summary>
        /// Queries the protocol for a key and always returns an NFCeConsultaProtocolo. Failures are
        /// reported through GetErros instead of exceptions, so callers check GetErros first and
        /// read RetornoSefaz only when it is empty.
        /// </summary>
        private static NFCe.Classes.NFE.Processos.NFCeConsultaProtocolo ConsultaProtocoloNFCe(string chaveNFCe, NFCeBase nfceBase)
        {
            //CONSULTA PROTOCOLO DE AUTORIZAÇÃO DE USO 
            NFCe.Classes.NFE.Processos.NFCeConsultaProtocolo retConsProtocolo = new Classes.NFE.Processos.NFCeConsultaProtocolo();
            NFCe.Classes.NFE.WebServices.ConfigServWeb configServWebConsProt = NFCe.Classes.NFE.WebServices.ConfigServWeb.ConfigServico(nfceBase.Emitente.UF, NFCeConfig.TipoAmbiente, "65", NFCe.Classes.NFE.Funcoes.TipoServico.NfeConsultaProtocolo);
            configServWebConsProt.TimeoutWS = NFCeConfig.TimeoutWS;
            try
            {
                string retornoWS = new NFCe.Classes.NFE.Processos.ProcWsNFCe(_codEmpresa, _idTerminal, true).NFCeConsultaProtocolo(NFCe.Classes.NFE.Funcoes.FuncoesNFe.SerializeXml(configServWebConsProt), chaveNFCe, NFCeConfig.SenhaCertificado, _codEmpresa, _idTerminal);

                if (!retornoWS.Contains("ERRO Exceção"))
                {
                    retConsProtocolo = NFCe.Classes.NFE.Funcoes.FuncoesNFe.DeserializeXml<NFCe.Classes.NFE.Processos.NFCeConsultaProtocolo>(retornoWS);
                    // Appends a fixed message to the errors that came back, or records a
                    // communication problem when there is no Sefaz reply, so that the caller sees
                    // a non-empty GetErros in both cases.
                    if (retConsProtocolo.GetErros.Length > 0)
                        retConsProtocolo.GetErros += "Erro na Aplicação Comunique o erro ao Suporte Técnico.";
                    else if (retConsProtocolo.RetornoSefaz == null)
                        retConsProtocolo.GetErros += "Problemas Comunicação com Sefaz!!! Tente mais Tarde.";
                    else if (retConsProtocolo.RetornoSefaz.cStat == 562 || retConsProtocolo.RetornoSefaz.cStat == 613)
                    {
                        // For status 562 or 613, the reason text carries another key starting at
                        // the first "[". ValuesNumeric is applied to everything from there to the
                        // end, and the result is used as the key.
                        string motivo = retConsProtocolo.RetornoSefaz.xMotivo;
                        int iInicio = motivo.IndexOf("[");
                        int iFim = motivo.Length - iInicio;
                        string chNFe = motivo.Substring(iInicio, iFim).ValuesNumeric();
                        // The character at index 34 of the extracted key, the 35th character,
                        // becomes TipoEmissao. The header takes the new key and emission type, and
                        // the query is repeated with that key, replacing this result with the new
                        // one.
                        string tpEmis = chNFe.Substring(34, 1);

                        nfceBase.NFCeCab.ChaveNFe = chNFe;
                        nfceBase.NFCeCab.TipoEmissao = tpEmis;
                        retConsProtocolo = ConsultaProtocoloNFCe(chNFe, nfceBase);
                    }
                }
                else
                    retConsProtocolo.GetErros = retornoWS;
            }
            catch (Exception e)
            {
                // A thrown exception, including one from deserialization or from parsing the key,
                // becomes the error text instead of reaching the caller.
                retConsProtocolo.GetErros = e.Message;
            }

            return retConsProtocolo;
        }

        /// <summary>
        /// Stores the protocol XML, the protocol number, the receipt time and StatusNFCe "F" on the
        /// header, then persists them through NFCeCab.AtualizarRetornosEnvioNFCe.
        /// </summary>
        private static void AtualizarRetornosEnvioNFCe(NFeLib.NFE.BaseNF.Protocolo.protNFe protocoloNFCe, NFCeBase nfceBase)
        {
            XmlDocument protocoloNFe = NFCe.Classes.NFE.Funcoes.FuncoesNFe.Serializar(protocoloNFCe, null);
            //Retirar primeira tag protNfe. "desnecessária"
            protocoloNFe.RemoveChild(protocoloNFe.FirstChild);

            // OuterXml is read after the first child is removed, so the stored text holds only
            // what is left.
            nfceBase.NFCeCab.InfProtAut = protocoloNFe.OuterXml;
            nfceBase.NFCeCab.NumProtAut = protocoloNFCe.infProt.nProt;
            nfceBase.NFCeCab.StatusNFCe = "F";
            nfceBase.NFCeCab.DataHoraRecAut = protocoloNFCe.infProt.dhRecbto;
            NFCeCab.AtualizarRetornosEnvioNFCe(nfceBase.NFCeCab);
        }

        /// <summary>
        /// Needs nfceBase.NFCeCab to be set, since the company, launch and invoice number of the
        /// log row come from it.
        /// </summary>
        private static void GravarLogErros(NFCeBase nfceBase, string textoErro)
        {
            var log = new NFCeLogErros()
            {
                CodEmpresa = nfceBase.NFCeCab.CodEmpresa,
                NumLanc = nfceBase.NFCeCab.NumLanc,
                NumNF = nfceBase.NFCeCab.NumNF,
                Data = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                Hora = DateTime.Now.ToString("HH:mm:ss"),
                Texto = textoErro
            };

            var _dbHelper = new DbHelper();
            _dbHelper.ExecuteNonQueryObjeto(log);
        }
    }
}
