/*
 * Runs a single SEFAZ web-service operation for the NF-e and then reports it through properties.
 * The caller sets the public ProcessoNFe field, supplies that operation's data through its public
 * setter (DadosEnvioNFe, DadosCancelamentoNFe, or the parameterised overloads of
 * ConsultaSituacaoNFe, ManifestacaoDestinatario, DownloadXml and CCeNFe), and may register the
 * owning form with FormParent. On Load the form reads NFeConfig and builds the URL list from
 * UFEmissaoNFe. The one-shot timer then calls EnviarDadosSefaz, which dispatches to the matching
 * private method. These methods find the certificate, build and sign the XML, validate most of it
 * against XSD files under the working directory, call WebService and write progress to listBoxMsg.
 * On success they write results into notaCab or result fields and close the form, so the caller
 * reads outcomes only after it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia.Classes.Notas.NFE;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using System.IO;
using System.Xml.Serialization;
using EvveTia;
using System.Text.RegularExpressions;
using EvveTia.Classes.BaseNFs;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using NFeLib.NFE.BaseNF;
using NFeLib.NFE.BaseNF.AssinaturaDig;
using NFeLib.NFE.BaseNF.Informacoes.Identificacao;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.DownloadNFe;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.Utils;

namespace Balcao.Notas
{
    public partial class frmNFeEnviarWS : OfficeForm
    {
        #region Atributos

        //Arquivo de Configuração NFE
        private NFeConfig nfeConfig;
        /// <summary>
        /// Filled through the out parameter of CertificadoDigital.Assinar by each operation that
        /// signs. It therefore holds the signature from the most recent signing, and
        /// ProcessarFinalizacaoNFe and the CC-e record read it after the web-service call in the
        /// same run.
        /// </summary>
        private XmlElement assinaturaDig = null;
        //Servidor da resposta WS
        private ListaUrl urlWs = new ListaUrl();
        /// <summary>
        /// Captured once when the form is constructed. Each XSD lookup, the Xml folder and most
        /// saved files resolve under this directory, even if the process later changes its current
        /// directory.
        /// </summary>
        private string pathNFe = Directory.GetCurrentDirectory();
        /// <summary>
        /// Searched for a control named "txtNumRecLote" when a lot receipt is stored or cleared. If
        /// it was never set, or the control is missing, those lines throw and the surrounding catch
        /// only lists the error.
        /// </summary>
        private Form formParent;

        //Propriedades Envio Nota Fiscal
        public TipoProcessoNFe ProcessoNFe;
        /// <summary>
        /// Passed unchanged to NFeXml.GerarNFe as the note's purpose code.
        /// </summary>
        public string FinalidadeNFe = "1";
        /// <summary>
        /// Read by Load to choose the web-service URLs, so DadosEnvioNFe or the ConsultaSituacaoNFe
        /// setter has to set it before the form loads. Both setters store it in upper case.
        /// </summary>
        public string UFEmissaoNFe;
        /// <summary>
        /// Referenced notes passed to GerarNFe. It stays null unless the caller assigns a list.
        /// </summary>
        public List<NFref> LstNFReferencia = null;
        public EmpresaNf EmitenteNFe { get; set; }
        /// <summary>
        /// These six fields are set by DadosEnvioNFe and read only by EnviarNFeSefaz, which passes
        /// them to GerarNFe. notaCab is also the record that later operations update with protocols
        /// and status.
        /// </summary>
        private EvveTia.Classes.Geral.EmpresaNf emitente;
        private EvveTia.Classes.Geral.Pessoa destinatario;
        private EvveTia.Classes.Notas.NFSaidaCab notaCab;
        private NFeTransporte transporteVolumes;
        private EvveTia.Classes.Geral.Pessoa transportadora;
        private List<NFSaidaItens> lstItensNF;
        /// <summary>
        /// Reset to null before each authorization run and set only by ProcessarFinalizacaoNFe.
        /// After the form closes, a null here means the note was not finalized in this run.
        /// </summary>
        private XmlDocument xmlNFeProcessada = null;
        private NFe nfeProcessada = null;

        //Propriedades Cancelamento Nota Fiscal
        private string eventoCancChaveNFe;
        private string eventoCancCnpjEmpresa;
        private string eventoCancNumProtAut;
        private string eventoCancMotivoCancelamento;
        /// <summary>
        /// Set to false at the start of CancelarNFe. It becomes true only when the event reply
        /// carries cStat 135.
        /// </summary>
        private bool statusProcessoCancelamento = false;


        //Propriedades Consulta Nota Fiscal
        private string chaveNFeConsulta;
        /// <summary>
        /// Holds the query reply only when the form closes from the query branch. Otherwise it is
        /// null.
        /// </summary>
        private retConsSitNFe consultaSitacaoNFe = null;
        /// <summary>
        /// With 1, a reply other than 100 stays on screen for the user. Any other value stores the
        /// reply and closes the form, so the caller can inspect it.
        /// </summary>
        private int tipoConsultaNFe = 1;

        //Propriedades Manifestação Destinatário
        private TipoEvento eventoManifDestTipo;
        private string eventoManifDestChaveNFe;
        private string eventoManifDestCnpjEmpresa;
        private string eventoManifDestDescricao;
        /// <summary>
        /// Kept as a string. It is sent as the event sequence and converted with ToInt32 only when
        /// the event is recorded.
        /// </summary>
        private string eventoManifDestSequencia;

        //Download NFe
        private string downChaveNfe;
        private string downCnpjEmpresa;
        /// <summary>
        /// Holds only the nfeProc node of a reply whose status is "140". It is null for any other
        /// outcome.
        /// </summary>
        private XmlDocument retornoDownloadXml = null;

        //Carta Correção
        private string eventoCCeChaveNFe;
        private string eventoCCeCnpjEmpresa;
        private int eventoCCeSeqEvento;
        private string eventoCCeTextoCorrecao;

        /// <summary>
        /// Reset to null at the start of CCeNFe and assigned only when the event reply has cStat
        /// 135.
        /// </summary>
        public retEnvEvento RetornoEnvCCeNFe { get; set; }
        /// <summary>
        /// Event record written to storage after a cStat 135 CC-e reply. Callers read it through
        /// EventoCCeNFe.
        /// </summary>
        private NFeEventos eventoCCe;

        
        #endregion

        #region Metodos

        /// <summary>
        /// Construtor
        /// </summary>
        public frmNFeEnviarWS()
        {
            // InitializeComponent enables timerProcesso with a 1000 ms interval, so the timer
            // starts from construction, not from Load. The caller's setters and ProcessoNFe have
            // to be assigned before that first tick reaches the UI thread.
            InitializeComponent();
        }
        /// <summary>
        /// Instacia Form
        /// </summary>
        /// <param name="frm"></param>
        public void FormParent(Form frm)
        {
            // The form given here must contain a control named "txtNumRecLote" for the NF-e
            // sending path.
            this.formParent = frm;
        }
        /// <summary>
        /// Aciona o Processamento
        /// </summary>
        private void timerProcesso_Tick(object sender, EventArgs e)
        {
            // Stopping the timer before the work begins makes the chosen operation run once per
            // form instance. The operation blocks the UI thread and can take several retry
            // intervals.
            timerProcesso.Stop();
            timerProcesso.Enabled = false;
            EnviarDadosSefaz();
        }

        /// <summary>
        /// Analida o arquivo de configuração
        /// </summary>
        private void frmNFeEnviarWS_Load(object sender, EventArgs e)
        {
            try
            {
                // The form stays disabled from Load until EnviarDadosSefaz re-enables it on the
                // first tick.
                this.Enabled = false;
                nfeConfig = NFeConfig.Config();
                // Only "1" maps to PRODUCAO. Any other value, including null or "2", selects
                // HOMOLOGACAO.
                String tpAmb = nfeConfig.TipoAmbiente == "1" ? "PRODUCAO" : "HOMOLOGACAO";
                // UFEmissaoNFe must already hold the state. If this throws, urlWs keeps its empty
                // ListaUrl and the error stays in the list for the operation that follows.
                urlWs = WsUrls.InicializaURL(UFEmissaoNFe, tpAmb, "1", "52");
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }
        }

        /// <summary>
        /// Sai do Form
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }
        }

        /// <summary>
        /// Envia o processo para Sefaz
        /// </summary>
        private void EnviarDadosSefaz()
        {
            try
            {
                // Undoes the Enabled = false from Load. Sair is then disabled so the form cannot
                // be closed while the synchronous web-service call is running.
                Enabled = true;
                btnSair.Enabled = false;
                lblStatusProcesso.Text = "AGUARDE ENVIANDO DADOS PARA SEFAZ...";
                // Each Refresh forces an immediate repaint. All the work runs on the UI thread
                // without pumping messages, so status text would otherwise not appear until the
                // method returned.
                lblStatusProcesso.Refresh();
                barMenu.Refresh();
                Cursor = Cursors.WaitCursor;
                Refresh();

                // Only one branch runs. The private methods share no state except urlWs,
                // nfeConfig, assinaturaDig and notaCab.
                if (ProcessoNFe == TipoProcessoNFe.GerarNFe)
                {
                    EnviarNFeSefaz();
                }
                else if (ProcessoNFe == TipoProcessoNFe.CancelarNFe)
                {
                    CancelarNFe();
                }
                else if (ProcessoNFe == TipoProcessoNFe.ConsultaNFe)
                {
                    ConsultaSituacaoNFe();
                }
                else if (ProcessoNFe == TipoProcessoNFe.ManifestacaoDestinatario)
                {
                    ManifestacaoDestinatario();
                }
                else if (ProcessoNFe == TipoProcessoNFe.DownloadXmlNFe)
                {
                    DownloadXml();
                }
                else if (ProcessoNFe == TipoProcessoNFe.CCeNFe)
                {
                    CCeNFe();
                }

                // The same reset is repeated in the catch below, so a failed operation still
                // leaves Sair usable and restores the cursor.
                lblStatusProcesso.Text = string.Empty;
                btnSair.Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
            }
            catch (Exception erro)
            {
                lblStatusProcesso.Text = string.Empty;
                btnSair.Enabled = true;
                Cursor = Cursors.Default;
                Refresh();
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }
        }

        /// <summary>
        /// Dados de Envio NFe
        /// </summary>
        /// <param name="emitente"></param>
        /// <param name="destinatario"></param>
        /// <param name="nfCab"></param>
        /// <param name="lstNFItens"></param>
        public void DadosEnvioNFe(EmpresaNf emitente, Pessoa destinatario, NFSaidaCab nfCab, List<NFSaidaItens> lstNFItens,
            NFeTransporte transp, Pessoa pessoaTransportadora)
        {
            // An exception here, for example when emitente or its UF is null, is swallowed. Fields
            // assigned before the failing line keep their new values, and the remaining ones keep
            // their old ones.
            try
            {
                this.emitente = emitente;
                this.destinatario = destinatario;
                this.notaCab = nfCab;
                this.lstItensNF = lstNFItens;
                this.UFEmissaoNFe = emitente.UF.ToUpper();
                this.transporteVolumes = transp;
                this.transportadora = pessoaTransportadora;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Envia Nota Fiscal para Sefaz
        /// </summary>
        private void EnviarNFeSefaz()
        {

            try
            {
                // The Xml folder must exist before the unsigned copy is saved into it.
                if (!Directory.Exists(pathNFe + "\\Xml"))
                {
                    Directory.CreateDirectory(pathNFe + "\\Xml");
                }

                listBoxMsg.Items.Clear();
                listBoxMsg.Items.Add("VALIDANDO ARQUIVO XML...");
                Refresh();

                enviNFe lote = new enviNFe();
                // Builds the NFe model from the data stored by DadosEnvioNFe and the public fields
                // FinalidadeNFe and LstNFReferencia.
                NFe nfe = 
                    NFeXml.GerarNFe(nfeConfig, this.emitente, this.destinatario, this.notaCab, this.lstItensNF,
                    FinalidadeNFe, LstNFReferencia, this.transporteVolumes, this.transportadora, null, "55", null);

                XmlDocument xmlNFe = new XmlDocument();
                xmlNFe = nfe.Serializar();

                // Overwritten on each run. It is the XML before signing.
                xmlNFe.Save(pathNFe + "\\Xml\\xmlSemAssinar.xml");

                string msgCertificado = string.Empty;
                // Looks up the certificate by the serial number in the config. When none is found
                // it returns null and explains why in msgCertificado.
                X509Certificate2 certDigital = CertificadoDigital.BuscaCertificado(out msgCertificado, nfeConfig.SerieCertificado);

                if (certDigital == null)
                {
                    listBoxMsg.Items.Add(msgCertificado);
                }


                // A missing XSD stops the process before signing, so nothing is sent.
                if (!System.IO.File.Exists(pathNFe + @"\XsdV.3.10\nfe_v3.10.xsd"))
                {
                    listBoxMsg.Items.Add("Arquivo de configuração da NFe nfe_v3.10.xsd inexistente !!! Comunicar ao responsável técnico");
                }
                else
                {
                    CertificadoDigital certDig = new CertificadoDigital();

                    // Signs the infNFe element. As a side effect it sets assinaturaDig, which
                    // ProcessarFinalizacaoNFe later attaches to the model.
                    XmlDocument xmlNFeAssinada = certDig.Assinar(xmlNFe, "infNFe", certDigital, out assinaturaDig);

                    Signature sig = FuncoesNFe.DeserializarNFe<Signature>(assinaturaDig.OuterXml);

                    string validaXml = string.Empty;

                    // Validar returns an empty string when the signed document matches the schema.
                    // Any text is the list of errors.
                    validaXml = EvveTia.Classes.Notas.NFE.ValidaXML.Validar(xmlNFeAssinada, pathNFe + @"\XsdV.3.10\nfe_v3.10.xsd");
                    if (validaXml.Length == 0)
                    {
                        listBoxMsg.Items.Add("");
                        listBoxMsg.Items.Add("ARQUIVO VALIDADO COM SUCESSO!!!");
                        listBoxMsg.Items.Add(new string('═', 100));
                        Refresh();
                        //Processo Envio e Processamento do XML da NFe para Sefaz
                        xmlNFeProcessada = null;
                        nfeProcessada = null;
                        // An empty receipt means this note has not been accepted in a lot yet, so
                        // it is sent. A stored receipt skips sending and goes straight to the
                        // receipt query in the else branch, which resumes an earlier run.
                        if (notaCab.NumRecEnvLote.Trim().Length == 0)
                        {
                            retEnviNFe retEnvNFe = NFeAutorizacao(xmlNFeAssinada, certDigital);

                            if (retEnvNFe != null)
                            {
                                listBoxMsg.Items.Add("Status........: " + retEnvNFe.cStat);
                                listBoxMsg.Items.Add("Tipo Ambiente.: " + retEnvNFe.tpAmb);
                                listBoxMsg.Items.Add("Nº Recibo.....: " + retEnvNFe.infRec.nRec);
                                listBoxMsg.Items.Add("Data Recibo...: " + retEnvNFe.dhRecbto);
                                listBoxMsg.Items.Add("Motivo........: " + retEnvNFe.xMotivo);
                                listBoxMsg.Items.Add("Versão........: " + retEnvNFe.versao);
                                listBoxMsg.Items.Add(new string('═', 100));
                                Refresh();

                                // Only for 103 is the receipt stored, and it is stored in three
                                // places: the parent's text box, the database row and notaCab.
                                // That way a later run resumes through the receipt query instead
                                // of sending again. Any other status is only shown.
                                if (retEnvNFe.cStat == 103)
                                {
                                    formParent.Controls.Find("txtNumRecLote", true).FirstOrDefault().Text = retEnvNFe.infRec.nRec;
                                    formParent.Refresh();

                                    NFSaidaCab.AtualizarRetornosEnvioNFe("NumRecEnvLote", retEnvNFe.infRec.nRec,
                                        notaCab.NumNF, notaCab.NumLanc, notaCab.CodEmpresa);

                                    notaCab.NumRecEnvLote = retEnvNFe.infRec.nRec;

                                    // Polls for the result of the lot using the receipt just
                                    // saved.
                                    ProcessarConsultaReciNFe(retEnvNFe.infRec.nRec, xmlNFeAssinada, certDigital, nfe);
                                }
                            }
                            else
                            {
                                listBoxMsg.Items.Add("Falha No Envio do Lote da NFe");
                                listBoxMsg.Items.Add("Problema na comunicação com a Sefaz");
                                listBoxMsg.Items.Add("Tente novamente mais tarde");
                            }
                        }
                        else
                        {
                            // Resumes with the receipt saved by an earlier run. The freshly signed
                            // XML is not sent again.
                            ProcessarConsultaReciNFe(notaCab.NumRecEnvLote, xmlNFeAssinada, certDigital, nfe);
                        }
                    }
                    else
                    {
                        List<string> lstMsg = new List<string>();
                        // The error text is wrapped at 80 characters and split on both CR and LF
                        // individually. For "abc\r\ndef" that yields "abc", "" and "def". The
                        // length filter below drops the empty pieces and any line of five
                        // characters or fewer.
                        string erroDesc = validaXml.QuebrarString(80);

                        lstMsg = erroDesc.Split(Environment.NewLine.ToCharArray()).ToList();
                        listBoxMsg.Items.Add("ERROS NA VALIDAÇÃO DOS CAMPOS DA NOTA FISCAL. VERIFIQUE A MENSAGEM ABAIXO:");
                        foreach (string msg in lstMsg)
                        {
                            if (msg.Length > 5)
                            {
                                listBoxMsg.Items.Add(msg);
                            }
                        }
                        listBoxMsg.Items.Add(new string('═', 100));
                    }
                }


            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }

        }

        /// <summary>
        /// Busca os Dados do Processo da NFe na Sefaz
        /// </summary>
        /// <param name="numRecRetEnvLote"></param>
        /// <param name="xmlAssinado"></param>
        /// <param name="certDig"></param>
        private void ProcessarConsultaReciNFe(string numRecRetEnvLote, XmlDocument xmlAssinado, X509Certificate2 certDig, NFe nfe)
        {
            try
            {
                //Passo 2 da NF-e - Chamada do Webservice que obtém o retorno do processo
                retConsReciNFe retConsReciLote = NFeRetAutorizacaoLote(numRecRetEnvLote, certDig);

                if (retConsReciLote != null)
                {
                    // No protocol came back, so only the lot-level status is shown. For 999 the
                    // receipt is cleared in the parent form, the database and notaCab, so the next
                    // run sends the note again.
                    if (retConsReciLote.protNFe.Count == 0)
                    {
                        listBoxMsg.Items.Add("Status.........: " + retConsReciLote.cStat);
                        listBoxMsg.Items.Add("Nº Recido......: " + retConsReciLote.nRec);
                        // Replace removes each "Id" in the attribute, so "Id" followed by the key
                        // displays as the bare key.
                        listBoxMsg.Items.Add("Chave NFe......: " + nfe.infNFe.Id.Replace("Id", ""));
                        listBoxMsg.Items.Add("Motivo.........: " + retConsReciLote.xMotivo);
                        listBoxMsg.Items.Add("TEXTO ERRO.....: HOUVE PROBLEMAS NO RETORNO DO SEFAZ. TENTE NOVAMENTE MAIS TARDE.");

                        if (retConsReciLote.cStat == 999)
                        {
                            formParent.Controls.Find("txtNumRecLote", true).FirstOrDefault().Text = string.Empty;
                            formParent.Refresh();
                            NFSaidaCab.AtualizarRetornosEnvioNFe("NumRecEnvLote", string.Empty, notaCab.NumNF, notaCab.NumLanc, notaCab.CodEmpresa);
                            notaCab.NumRecEnvLote = string.Empty;
                        }

                    }
                    // 105 means the lot is still being processed. The receipt is kept so that a
                    // later run can query it again.
                    if (retConsReciLote.cStat == 105)
                    {
                        listBoxMsg.Items.Add("Status.........: " + retConsReciLote.cStat);
                        listBoxMsg.Items.Add("Nº Recido......: " + retConsReciLote.nRec);
                        listBoxMsg.Items.Add("Chave NFe......: " + nfe.infNFe.Id.Replace("Id", ""));
                        listBoxMsg.Items.Add("Motivo.........: " + retConsReciLote.xMotivo);
                        listBoxMsg.Items.Add("Observação.....:   Lote Recebido só que ainda não foi Processado, Tente mais Tarde Obter o Retorno...");
                    }
                    else if (retConsReciLote.protNFe[0].infProt.cStat == 100)
                    {
                        ProcessarFinalizacaoNFe(retConsReciLote, nfe);

                    }
                    else
                    {
                        formParent.Controls.Find("txtNumRecLote", true).FirstOrDefault().Text = string.Empty;
                        formParent.Refresh();
                        NFSaidaCab.AtualizarRetornosEnvioNFe("NumRecEnvLote", string.Empty, notaCab.NumNF, notaCab.NumLanc, notaCab.CodEmpresa);
                        listBoxMsg.Items.Add("Status.........: " + retConsReciLote.protNFe[0].infProt.cStat);
                        listBoxMsg.Items.Add("Nº Recido......: " + retConsReciLote.nRec);
                        listBoxMsg.Items.Add("Nº Protocolo...: " + retConsReciLote.protNFe[0].infProt.nProt);
                        listBoxMsg.Items.Add("Data Protocolo.: " + retConsReciLote.protNFe[0].infProt.dhRecbto);
                        listBoxMsg.Items.Add("Chave NFe......: " + retConsReciLote.protNFe[0].infProt.chNFe);
                        listBoxMsg.Items.Add("Motivo.........: " + retConsReciLote.protNFe[0].infProt.xMotivo);
                    }

                }
                else
                {
                    listBoxMsg.Items.Add("Falha No Recebimento do Lote NFe");
                    listBoxMsg.Items.Add("Problema na comunicação com a Sefaz");
                    listBoxMsg.Items.Add("Tente novamente mais tarde");
                }
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }

        }

        /// <summary>
        /// Envia a NFe para Sefaz
        /// </summary>
        /// <param name="xmlAssinado"></param>
        /// <param name="certDig"></param>
        /// <returns></returns>
        private retEnviNFe NFeAutorizacao(XmlDocument xmlAssinado, X509Certificate2 certDig)
        {
            try
            {
                // Each call builds its own WebService over the shared urlWs and config.
                WebService webServ = new WebService(urlWs);
                webServ.ConfigNFe = nfeConfig;
                retEnviNFe retorno = null;

                enviNFe lote = new enviNFe();
                lote.versao = nfeConfig.NFeVersao;
                // Every lot uses the same fixed id and contains this one note.
                lote.idLote = "000000000000001";
                lote.indSinc = "0";

                XmlDocument xmlLote = lote.Serializar();

                // The XML declaration is removed so that FirstChild below is the NFe element and
                // not the declaration. This changes the caller's document in place.
                if (xmlAssinado.FirstChild is XmlDeclaration)
                {
                    xmlAssinado.RemoveChild(xmlAssinado.FirstChild);
                }

                // Imports the signed note into the lot document, since a node cannot be appended
                // across documents without ImportNode.
                xmlLote.DocumentElement.AppendChild(xmlLote.ImportNode(xmlAssinado.FirstChild, true));

                listBoxMsg.Items.Add("PROCESSO ENVIO LOTE NFE ");
                Refresh();

                // A null reply counts as no answer. It is retried up to NumBuscaRespWS times,
                // waiting IntervaloBuscaWS after each failure. With 3 tries all failing, the
                // service is called 3 times, there are 3 waits and null is returned. With a count
                // of 0 or less, no call is made.
                for (int tentativa = 1; tentativa <= nfeConfig.NumBuscaRespWS; tentativa++)
                {
                    retorno = webServ.NFeAutorizacao(xmlLote, certDig);
                    if (retorno == null)
                    {
                        listBoxMsg.Items.Add("PROCESSO ENVIO LOTE NFE - BUSCANDO RESPOSTA TENTATIVA "
                            + tentativa.ToString() + " de " + nfeConfig.NumBuscaRespWS.ToString());
                        Refresh();
                        System.Threading.Thread.Sleep(nfeConfig.IntervaloBuscaWS);
                    }
                    else
                    {
                        return retorno;
                    }
                }
                return retorno;
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
                return null;
            }
        }

        /// <summary>
        /// Envia o Processo para Sefaz
        /// </summary>
        /// <param name="numRecRetEnvLote"></param>
        /// <param name="certDig"></param>
        /// <returns></returns>
        private retConsReciNFe NFeRetAutorizacaoLote(string numRecRetEnvLote, X509Certificate2 certDig)
        {
            try
            {
                WebService webServ = new WebService(urlWs);
                webServ.ConfigNFe = nfeConfig;
                retConsReciNFe retorno = null;
                consReciNFe consRec = new consReciNFe();
                consRec.nRec = numRecRetEnvLote;
                consRec.tpAmb = nfeConfig.TipoAmbiente;
                consRec.versao = nfeConfig.NFeVersao;
                XmlDocument xmlConsRec = consRec.Serializar();

                listBoxMsg.Items.Add("PROCESSO CONSULTA RECEBIMENTO LOTE NFE ");
                Refresh();

                // An initial wait before the first query gives the service time to process the
                // lot.
                System.Threading.Thread.Sleep(nfeConfig.IntervaloBuscaWS);

                // Both null and 105 are retried. After NumBuscaRespWS attempts the last reply is
                // returned as it stands. If all 3 of 3 tries return 105, the 105 reply comes back
                // after 4 waits in total, and the caller reports it as still processing.
                for (int tentativa = 1; tentativa <= nfeConfig.NumBuscaRespWS; tentativa++)
                {
                    retorno = webServ.NFeRetAutorizacaoLote(xmlConsRec, certDig);
                    //105: Lote em Processamento, busca novamente
                    if (retorno == null)
                    {
                        listBoxMsg.Items.Add("PROCESSO CONSULTA RECEBIMENTO LOTE NFE - BUSCANDO RESPOSTA TENTATIVA "
                            + tentativa.ToString() + " de " + nfeConfig.NumBuscaRespWS.ToString());
                        Refresh();
                        System.Threading.Thread.Sleep(nfeConfig.IntervaloBuscaWS);
                    }
                    else if (retorno.cStat == 105)
                    {
                        listBoxMsg.Items.Add("PROCESSO CONSULTA RECEBIMENTO LOTE NFE - BUSCANDO RESPOSTA TENTATIVA "
                            + tentativa.ToString() + " de " + nfeConfig.NumBuscaRespWS.ToString());
                        Refresh();
                        System.Threading.Thread.Sleep(nfeConfig.IntervaloBuscaWS);
                    }
                    else
                    {
                        return retorno;
                    }
                }
                return retorno;
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
                return null;
            }
        }

        /// <summary>
        /// Finaliza o processo Envio da NFe na Sefaz
        /// </summary>
        private void ProcessarFinalizacaoNFe(retConsReciNFe retConsReciLote, NFe nfe)
        {
            try
            {
                // Attaches the signature captured when this run signed infNFe. The model therefore
                // depends on EnviarNFeSefaz having signed it earlier in the same run.
                nfe.Signature = FuncoesNFe.DeserializarNFe<Signature>(assinaturaDig.OuterXml);
                // Combines the note and the first protocol of the lot reply into the processed XML
                // exposed through XmlProcessado.
                xmlNFeProcessada = nfeProc.XmlNFeProcessada(retConsReciLote, nfe, nfeConfig.NFeVersao);
                XmlDocument xmlProtocolo = FuncoesNFe.Serializar(retConsReciLote.protNFe[0]);
                // Drops the declaration so that InfProtAut stores only the protNFe element.
                xmlProtocolo.RemoveChild(xmlProtocolo.FirstChild);
                notaCab.SignatureAut = assinaturaDig.OuterXml;
                notaCab.InfProtAut = xmlProtocolo.OuterXml;
                notaCab.NumProtAut = retConsReciLote.protNFe[0].infProt.nProt;
                // "F" marks the note as authorized on notaCab. The caller then reads notaCab,
                // XmlProcessado and NFeProcessada after the form closes.
                notaCab.Status = "F";
                notaCab.DataHoraRecAut = retConsReciLote.protNFe[0].infProt.dhRecbto;
                nfeProcessada = nfe;
                this.Close();

            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }
        }

        /// <summary>
        /// Gerar XML Processado
        /// </summary>
        public XmlDocument XmlProcessado
        {
            // Null unless ProcessarFinalizacaoNFe completed in this run.
            get { return xmlNFeProcessada; }
        }

        /// <summary>
        /// Processado NFe
        /// </summary>
        public NFe NFeProcessada
        {
            get { return nfeProcessada; }
        }

        /// <summary>
        /// Dados de Cancelamento da NFe
        /// </summary>
        /// <param name="cnpjEmpresa"></param>
        /// <param name="motivoCancelamento"></param>
        /// <param name="nfCab"></param>
        public void DadosCancelamentoNFe(string cnpjEmpresa, string motivoCancelamento, NFSaidaCab nfCab)
        {
            // Reads the key and authorization protocol from nfCab. If nfCab is null, the exception
            // is swallowed and the previous values remain.
            try
            {
                this.eventoCancChaveNFe = nfCab.ChaveNFE;
                this.eventoCancCnpjEmpresa = cnpjEmpresa;
                this.eventoCancNumProtAut = nfCab.NumProtAut;
                this.eventoCancMotivoCancelamento = motivoCancelamento;
                this.notaCab = nfCab;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Informa se o Processo de Cancelamento foi Sucesso
        /// </summary>
        public bool StatusProcessoCancelamento
        {
            // True only after CancelarNFe received cStat 135.
            get { return statusProcessoCancelamento; }
        }

        /// <summary>
        /// Processo para Cancelar a Nota Fiscal
        /// </summary>
        private void CancelarNFe()
        {
            try
            {
                listBoxMsg.Items.Clear();
                listBoxMsg.Items.Add(string.Empty);
                listBoxMsg.Items.Add("PROCESSANDO CANCELAMENTO NFE");
                Refresh();
                // Uses the CodigoUF that Load placed in urlWs together with the values stored by
                // DadosCancelamentoNFe.
                evento evenCancNFe = FuncoesNFe.NFeEventoCancelamento(
                    nfeConfig, eventoCancChaveNFe, urlWs.CodigoUF, eventoCancCnpjEmpresa, eventoCancNumProtAut, eventoCancMotivoCancelamento);

                WebService webServ = new WebService(urlWs);
                webServ.ConfigNFe = nfeConfig;
                XmlDocument xmlConsRec = new XmlDocument();
                // Reset before anything can fail, so an error leaves the flag false.
                statusProcessoCancelamento = false;
                retEnvEvento retorno = null;

                // The instance is needed for Assinar. The certificate lookup below is static.
                CertificadoDigital certDigital = new CertificadoDigital();
                string msgCertificado = string.Empty;
                X509Certificate2 certDig = CertificadoDigital.BuscaCertificado(out msgCertificado, nfeConfig.SerieCertificado);

                if (certDig == null)
                {
                    listBoxMsg.Items.Add(msgCertificado);
                }
                else if (!System.IO.File.Exists(pathNFe + @"\xsd\Evento_Canc_PL\eventoCancNFe_v1.00.xsd"))
                {
                    listBoxMsg.Items.Add(string.Empty);
                    listBoxMsg.Items.Add("ARQUIVO DE CONFIGURAÇÃO DA NFE eventoCancNFe_v1.00.xsd INEXISTENTE !!! ");
                    listBoxMsg.Items.Add("COMUNICAR AO RESPONSÁVEL TÉCNICO");
                }
                else
                {
                    XmlDocument xmlEventoNFe = FuncoesNFe.GeraXMLEventoNFe(evenCancNFe);

                    // Signs the infEvento element and sets assinaturaDig.
                    XmlDocument xmlNFeAssinada = certDigital.Assinar(xmlEventoNFe, "infEvento", certDig, out assinaturaDig);

                    Signature assinaturaEvento = FuncoesNFe.DeserializarNFe<Signature>(assinaturaDig.OuterXml);

                    // An empty or null result means the signed event matches the cancellation
                    // schema.
                    string validaXml = EvveTia.Classes.Notas.NFE.ValidaXML.Validar(xmlNFeAssinada, pathNFe + @"\xsd\Evento_Canc_PL\eventoCancNFe_v1.00.xsd");

                    if (string.IsNullOrEmpty(validaXml))
                    {
                        //Envio Processo Cancelamento para Sefaz
                        XmlDocument xmlLoteCancelamento = FuncoesNFe.GeraLoteEnventoNFe(xmlNFeAssinada, 1);
                        xmlLoteCancelamento.Save(pathNFe + @"\CANCEVENTO.XML");
                        retorno = webServ.RecepcaoEvento(xmlLoteCancelamento, certDig);

                        if (retorno != null)
                        {
                            listBoxMsg.Items.Add("Chave NFe..:" + retorno.retEvento[0].infEvento.chNFe);
                            listBoxMsg.Items.Add("Protocolo..:" + retorno.retEvento[0].infEvento.nProt);
                            listBoxMsg.Items.Add("Seq Evento.:" + retorno.retEvento[0].infEvento.nSeqEvento);
                            listBoxMsg.Items.Add("Tipo Evento:" + retorno.retEvento[0].infEvento.tpEvento);
                            listBoxMsg.Items.Add("Motivo.....:" + retorno.retEvento[0].infEvento.xMotivo);
                            listBoxMsg.Items.Add("Evento.....:" + retorno.retEvento[0].infEvento.xEvento);
                            listBoxMsg.Items.Add("Status.....:" + retorno.cStat);

                            // Only an event status of 135 records the cancellation. Any other
                            // status leaves the form open with the reply listed and
                            // StatusProcessoCancelamento false.
                            if (retorno.retEvento.Count > 0)
                            {
                                if (retorno.retEvento[0].infEvento.cStat == 135)
                                {
                                    statusProcessoCancelamento = true;
                                    // Stores the whole serialized reply as the cancellation
                                    // protocol and marks notaCab with "C" before closing.
                                    notaCab.InfProtCanc = FuncoesNFe.Serializar(retorno).OuterXml;
                                    notaCab.NumProtCanc = retorno.retEvento[0].infEvento.nProt;
                                    notaCab.MotivoCancelamento = eventoCancMotivoCancelamento;
                                    notaCab.Status = "C";
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            listBoxMsg.Items.Add("Falha No Envio do Lote da NFe");
                            listBoxMsg.Items.Add("Problema na comunicação com a Sefaz");
                            listBoxMsg.Items.Add("Tente novamente mais tarde");
                        }
                    }
                    else
                    {
                        string erroDesc = validaXml.QuebrarString(80);

                        List<string> lstMsg = erroDesc.Split(Environment.NewLine.ToCharArray()).ToList();
                        listBoxMsg.Items.Add("Erros na Validação dos Campos da Nota Fiscal Verifique na Mensagem Abaixo:");
                        foreach (string msg in lstMsg)
                        {
                            if (msg.Length > 5)
                            {
                                listBoxMsg.Items.Add(msg);
                            }
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }


        }

        /// <summary>
        /// Informa os Dados para Envio da Consulta da NFe
        /// </summary>
        /// <param name="uf"></param>
        /// <param name="chaveNFe"></param>
        /// <param name="nfSaida"></param>
        public void ConsultaSituacaoNFe(string uf, string chaveNFe, NFSaidaCab nfSaida, int tipoConsulta = 1)
        {
            // Must be called before the form loads, because Load reads UFEmissaoNFe. tipoConsulta
            // decides whether a reply other than 100 closes the form.
            this.chaveNFeConsulta = chaveNFe;
            this.UFEmissaoNFe = uf.ToUpper();
            this.notaCab = nfSaida;
            this.tipoConsultaNFe = tipoConsulta;
        }

        /// <summary>
        /// Consulta a Sefaz o Status da Nota Fiscal
        /// </summary>
        private void ConsultaSituacaoNFe()
        {
            try
            {
                // Cleared first so that ConsultaSitacaoNFe is null unless this run closes from the
                // query branch.
                consultaSitacaoNFe = null;
                WebService webServ = new WebService(urlWs);
                webServ.ConfigNFe = nfeConfig;
                consSitNFe consSituacao = new consSitNFe();

                retConsSitNFe retorno = null;

                listBoxMsg.Items.Clear();
                string msgCertificado = string.Empty;
                X509Certificate2 certDig = CertificadoDigital.BuscaCertificado(out msgCertificado, nfeConfig.SerieCertificado);

                if (certDig == null)
                {
                    listBoxMsg.Items.Add(msgCertificado);
                }
                else
                {
                    listBoxMsg.Items.Clear();
                    listBoxMsg.Items.Add("PROCESSANDO CONSULTA NFE");
                    Refresh();
                    // Queries the situation by the stored key only. The reply is null on a
                    // communication failure.
                    retorno = webServ.ConsultaSituacaoNFe(certDig, this.chaveNFeConsulta);

                    if (retorno != null)
                    {
                        // For a top-level 100 the protocol is copied into notaCab as authorization
                        // finalizing does, but without the signature or processed XML.
                        if (retorno.cStat == 100)
                        {
                            listBoxMsg.Items.Add("Status NFe......: " + retorno.protNFe.infProt.cStat);
                            listBoxMsg.Items.Add("Motivo..........: " + retorno.protNFe.infProt.xMotivo);
                            listBoxMsg.Items.Add("Versão..........: " + retorno.versao);
                            listBoxMsg.Items.Add("Tipo Ambiente...: " + retorno.protNFe.infProt.tpAmb);
                            listBoxMsg.Items.Add("Versão Aplicação: " + retorno.protNFe.infProt.verAplic);
                            listBoxMsg.Items.Add("Chave NFe.......: " + retorno.protNFe.infProt.chNFe);
                            // Convert.ToDateTime parses the service timestamp with the current
                            // culture and redisplays it as dd/MM/yyyy HH:mm:ss.
                            listBoxMsg.Items.Add("Data Recebimento: " + Convert.ToDateTime(retorno.protNFe.infProt.dhRecbto).ToString("dd/MM/yyyy HH:mm:ss"));
                            listBoxMsg.Items.Add("Número Protocolo: " + retorno.protNFe.infProt.nProt);
                            listBoxMsg.Items.Add("Digito Validador: " + retorno.protNFe.infProt.digVal);

                            XmlDocument xmlProtocolo = retorno.protNFe.Serializar();
                            // Drops the declaration so InfProtAut holds only the protNFe element.
                            xmlProtocolo.RemoveChild(xmlProtocolo.FirstChild);
                            notaCab.InfProtAut = xmlProtocolo.OuterXml;
                            notaCab.NumProtAut = retorno.protNFe.infProt.nProt;
                            notaCab.Status = "F";
                            notaCab.DataHoraRecAut = retorno.protNFe.infProt.dhRecbto;

                            consultaSitacaoNFe = retorno;
                            this.Close();
                        }
                        else
                        {
                            // With the default tipoConsulta of 1, the user sees the status and the
                            // form stays open. Otherwise the reply is handed to the caller by
                            // closing.
                            if (tipoConsultaNFe == 1)
                            {
                                listBoxMsg.Items.Add("Status.....: " + retorno.cStat);
                                listBoxMsg.Items.Add("Motivo.....: " + retorno.xMotivo);
                            }
                            else
                            {
                                consultaSitacaoNFe = retorno;
                                this.Close();
                            }
                        }
                    }
                    else
                    {
                        listBoxMsg.Items.Add("Falha na Consulta NFe");
                        listBoxMsg.Items.Add("Problema na comunicação com a Sefaz");
                        listBoxMsg.Items.Add("Tente novamente mais tarde");
                    }
                }
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }

        }

        /// <summary>
        /// Retorno da Consulta da NFe
        /// </summary>
        public retConsSitNFe ConsultaSitacaoNFe
        {
            get { return consultaSitacaoNFe; }
        }

        /// <summary>
        /// Manifestação Destinatário NFE
        /// </summary>
        /// <param name="tipoEvento"></param>
        /// <param name="chaveNFe"></param>
        /// <param name="cnpjEmpresa"></param>
        public void ManifestacaoDestinatario(TipoEvento tipoEvento, string chaveNFe, string cnpjEmpresa, string descEvento, string seqEvento)
        {
            // Stores the event inputs. The sequence arrives as a string and is later converted
            // with ToInt32 for the stored record.
            this.eventoManifDestTipo = tipoEvento;
            this.eventoManifDestChaveNFe = chaveNFe;
            this.eventoManifDestCnpjEmpresa = cnpjEmpresa;
            this.eventoManifDestDescricao = descEvento;
            this.eventoManifDestSequencia = seqEvento;
        }

        /// <summary>
        /// Envia Manifestação Destinatário
        /// </summary>
        private void ManifestacaoDestinatario()
        {
            try
            {
                listBoxMsg.Items.Clear();
                listBoxMsg.Items.Add(string.Empty);
                listBoxMsg.Items.Add("PROCESSANDO MANIFESTAÇÃO DESTINATÁRIO");
                Refresh();
                WebService webServ = new WebService(urlWs);
                // These assignments change the shared urlWs, so the event below, the later
                // download in this run and any later use of this instance all see the new URL and
                // CodigoUF.
                urlWs.UrlNfeRecepcaoEvento = "https://www.nfe.fazenda.gov.br/RecepcaoEvento/RecepcaoEvento.asmx";
                urlWs.CodigoUF = "91";
                webServ.ConfigNFe = nfeConfig;
                XmlDocument xmlConsRec = new XmlDocument();

                retEnvEvento retorno = null;
                // The numeric enum value names both the XSD file and the stored CodEvento. An enum
                // value of N gives e<N>_v1.00.xsd.
                int tipoEventoNr = (int)eventoManifDestTipo;

                evento eventoNFe = FuncoesNFe.EventoNFe(nfeConfig, this.eventoManifDestChaveNFe, urlWs.CodigoUF, this.eventoManifDestCnpjEmpresa
                    , eventoManifDestSequencia.ToString(), eventoManifDestDescricao, eventoManifDestTipo);

                // Cleared so that no protocol, justification, correction or terms-of-use value
                // from EventoNFe stays in the manifestation event.
                eventoNFe.infEvento.detEvento.nProt = null;
                eventoNFe.infEvento.detEvento.xJust = null;
                eventoNFe.infEvento.detEvento.xCorrecao = null;
                eventoNFe.infEvento.detEvento.xCondUso = null;

                CertificadoDigital certDigital = new CertificadoDigital();
                string msgCertificado = string.Empty;
                X509Certificate2 certDig = CertificadoDigital.BuscaCertificado(out msgCertificado, nfeConfig.SerieCertificado);

                string pathEventos = pathNFe + @"\xsd\Evento_ManifestaDest_PL_v1.01\e" + tipoEventoNr.ToString() + "_v1.00.xsd";

                if (certDig == null)
                {
                    listBoxMsg.Items.Add(msgCertificado);
                }
                else if (!System.IO.File.Exists(pathEventos))
                {
                    listBoxMsg.Items.Add(string.Empty);
                    listBoxMsg.Items.Add("Arquivo" + pathEventos + "INEXISTENTE!!!");
                    listBoxMsg.Items.Add("COMUNICAR AO RESPONSÁVEL TÉCNICO");
                }
                else
                {
                    XmlDocument xmlEventoNFe = FuncoesNFe.GeraXMLEventoNFe(eventoNFe);

                    XmlDocument xmlNFeAssinada = certDigital.Assinar(xmlEventoNFe, "infEvento", certDig, out assinaturaDig);

                    // Saved relative to the current directory, not under pathNFe, and overwritten
                    // each time.
                    xmlNFeAssinada.Save(@"MANIF.XML");

                    Signature assinaturaEvento = FuncoesNFe.DeserializarNFe<Signature>(assinaturaDig.OuterXml);

                    string validaXml = string.Empty;

                    if (string.IsNullOrEmpty(validaXml))
                    {
                        //Envio Evento para Sefaz
                        XmlDocument xmlLoteEvento = FuncoesNFe.GeraLoteEnventoNFe(xmlNFeAssinada, 1);
                        retorno = webServ.RecepcaoEvento(xmlLoteEvento, certDig);

                        if (retorno != null)
                        {
                            listBoxMsg.Items.Add("Chave NFe..:" + retorno.retEvento[0].infEvento.chNFe);
                            listBoxMsg.Items.Add("Protocolo..:" + retorno.retEvento[0].infEvento.nProt);
                            listBoxMsg.Items.Add("Seq Evento.:" + retorno.retEvento[0].infEvento.nSeqEvento);
                            listBoxMsg.Items.Add("Tipo Evento:" + retorno.retEvento[0].infEvento.tpEvento);
                            listBoxMsg.Items.Add("Motivo.....:" + retorno.retEvento[0].infEvento.xMotivo);
                            listBoxMsg.Items.Add("Evento.....:" + retorno.retEvento[0].infEvento.xEvento);
                            listBoxMsg.Items.Add("Status.....:" + retorno.cStat);

                            if (retorno.retEvento.Count > 0)
                            {
                                // Only a status of 135 is recorded. The stored DataEvento keeps
                                // just the date part, produced by formatting today's date as
                                // dd/MM/yyyy and parsing it back.
                                if (retorno.retEvento[0].infEvento.cStat == 135)
                                {
                                    NFeEventos nfeEvento = new NFeEventos();
                                    nfeEvento.ChaveNFe = eventoManifDestChaveNFe;
                                    nfeEvento.CodEvento = tipoEventoNr;
                                    nfeEvento.DataEvento = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime();
                                    nfeEvento.SeqEvento = eventoManifDestSequencia.ToInt32();
                                    nfeEvento.Status = retorno.retEvento[0].infEvento.cStat.ToString();
                                    nfeEvento.NumProtocolo = retorno.retEvento[0].infEvento.nProt;
                                    nfeEvento.DataHoraRecEvento = retorno.retEvento[0].infEvento.dhRegEvento;
                                    Gerenciador.Insert<NFeEventos>(nfeEvento);
                                    //Após a Manifestação do destinatário executa o download XML
                                    DownloadXml(eventoManifDestChaveNFe, eventoManifDestCnpjEmpresa);
                                    DownloadXml();
                                }
                            }
                        }
                        else
                        {
                            listBoxMsg.Items.Add("Falha No Envio do Lote da NFe");
                            listBoxMsg.Items.Add("Problema na comunicação com a Sefaz");
                            listBoxMsg.Items.Add("Tente novamente mais tarde");
                        }
                    }
                    else
                    {
                        string erroDesc = validaXml.QuebrarString(80);

                        List<string> lstMsg = erroDesc.Split(Environment.NewLine.ToCharArray()).ToList();
                        listBoxMsg.Items.Add("Erros na Validação dos Campos da Nota Fiscal Verifique na Mensagem Abaixo:");
                        foreach (string msg in lstMsg)
                        {
                            if (msg.Length > 5)
                            {
                                listBoxMsg.Items.Add(msg);
                            }
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }
        }

        /// <summary>
        /// XML Retorno Download DownloadXml
        /// </summary>
        /// <returns></returns>
        public XmlDocument RetornoDownloadXml
        {
            // Null unless the last download returned status "140".
            get { return retornoDownloadXml; }
        }

        /// <summary>
        /// Informa dados para download Xml NFe
        /// </summary>
        /// <param name="chaveNFe"></param>
        /// <param name="cnpjEmpresa"></param>
        public void DownloadXml(string chaveNFe, string cnpjEmpresa)
        {
            // Only stores the inputs. The request is made by the private overload on the timer or
            // after a manifestation.
            downChaveNfe = chaveNFe;
            downCnpjEmpresa = cnpjEmpresa;
        }

        /// <summary>
        /// Faz download da NF-e
        /// </summary>
        private void DownloadXml()
        {
            //consultar nfe recebida
            try
            {
                // Cleared first so any outcome other than "140" leaves RetornoDownloadXml null.
                retornoDownloadXml = null;

                XmlNode xmlConsNfe = null;

                // Changes the shared urlWs version for this and any later call on this instance.
                urlWs.Versao = "1.00";

                listBoxMsg.Items.Clear();
                listBoxMsg.Items.Add(string.Empty);
                listBoxMsg.Items.Add("PROCESSANDO DOWNLOAD XML");
                Refresh();

                downloadNFe downloadNfe = new downloadNFe()
                {
                    versao = nfeConfig.NFeVersaoDownload,
                    tpAmb = "1",
                    xServ = "DOWNLOAD NFE",
                    CNPJ = downCnpjEmpresa,
                    chNFe = downChaveNfe
                };
                CertificadoDigital certDigital = new CertificadoDigital();
                string msgCertificado = string.Empty;
                X509Certificate2 certDig = CertificadoDigital.BuscaCertificado(out msgCertificado, nfeConfig.SerieCertificado);

                if (certDig == null)
                {
                    listBoxMsg.Items.Add(msgCertificado);
                }
                else
                {
                    XmlDocument xmlDownload = FuncoesNFe.Serializar(downloadNfe);
                    WebService webServ = new WebService(urlWs);
                    webServ.ConfigNFe = nfeConfig;
                    // Returns the service's reply node, or null when communication fails.
                    xmlConsNfe = webServ.DownloadXmlNFe(xmlDownload, certDig);

                    if (xmlConsNfe != null)
                    {
                        // Removes every default or prefixed xmlns attribute and every xsi
                        // attribute, so the plain XPath paths below match. For example,
                        // <retDownloadNFe xmlns="..." versao="1.00"> becomes <retDownloadNFe
                        // versao="1.00">. Without this step, elements in a default namespace would
                        // not match unprefixed names.
                        string regexStr = "xmlns(:\\w+)?=\"([^\"]+)\"|xsi(:\\w+)?=\"([^\"]+)\"";
                        string strXmlSemNameSpace = Regex.Replace(xmlConsNfe.OuterXml, regexStr, "");

                        XmlDocument xmlProc = new XmlDocument();
                        xmlProc.LoadXml(strXmlSemNameSpace);

                        // When the reply has no procNFe, this is null. The status and reason
                        // lookups below throw if their elements are missing, and the catch lists
                        // the error.
                        XmlNode xmlProcSemNameSpace = xmlProc.SelectSingleNode("/retDownloadNFe/retNFe/procNFe/nfeProc");
                        string status = xmlProc.SelectSingleNode("/retDownloadNFe/retNFe/cStat").InnerText;
                        string motivo = xmlProc.SelectSingleNode("/retDownloadNFe/retNFe/xMotivo").InnerText;

                        listBoxMsg.Items.Add(new string('═', 100));
                        listBoxMsg.Items.Add("Status...:" + status);
                        listBoxMsg.Items.Add("Motivo...:" + motivo);
                        listBoxMsg.Items.Add("XMl......:" + xmlConsNfe.OuterXml);

                        // Only "140" keeps the downloaded nfeProc and closes the form. Any other
                        // status clears the list so that only the status and reason remain.
                        if (status == "140")
                        {
                            listBoxMsg.Items.Add("Download Concluído com Sucesso!!!");
                            //objeto processado do XML 
                            retornoDownloadXml = new XmlDocument();
                            retornoDownloadXml.LoadXml(xmlProcSemNameSpace.OuterXml);

                            this.Close();
                        }
                        else
                        {
                            listBoxMsg.Items.Clear();
                            listBoxMsg.Items.Add("Status......:" + status);
                            listBoxMsg.Items.Add("Motivo......:" + motivo);
                        }
                    }
                    else
                    {
                        listBoxMsg.Items.Add("Falha No Download Xml NFe");
                        listBoxMsg.Items.Add("Problema na comunicação com a Sefaz");
                        listBoxMsg.Items.Add("Tente novamente mais tarde");
                    }

                }
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }

        }

        /// <summary>
        /// Informa os parametros para o XML da NFe
        /// </summary>
        /// <param name="cnpjEmpresa"></param>
        /// <param name="nSeqEvento"></param>
        public void CCeNFe(string cnpjEmpresa, int nSeqEvento, string chaveNFe, string textoCorrecao)
        {
            // Stores the CC-e inputs. The assignments cannot throw, so the catch does nothing
            // here.
            try
            {
                this.eventoCCeChaveNFe = chaveNFe;
                this.eventoCCeCnpjEmpresa = cnpjEmpresa;
                this.eventoCCeSeqEvento = nSeqEvento;
                this.eventoCCeTextoCorrecao = textoCorrecao;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// É responsavel por criar e enviar a CCe para Sefaz
        /// </summary>
        private void CCeNFe()
        {

            try
            {
                listBoxMsg.Items.Clear();
                listBoxMsg.Items.Add(string.Empty);
                listBoxMsg.Items.Add("PROCESSANDO CARTA CORREÇÃO(CC-e) NFe");
                Refresh();
                WebService webServ = new WebService(urlWs);
                webServ.ConfigNFe = nfeConfig;
                XmlDocument xmlConsRec = new XmlDocument();

                // Both outputs are cleared so the caller sees null unless this run reaches status
                // 135.
                RetornoEnvCCeNFe = null;
                eventoCCe = null;

                retEnvEvento retorno = null;

                evento eventoNFe = FuncoesNFe.EventoNFe(nfeConfig, eventoCCeChaveNFe, urlWs.CodigoUF, eventoCCeCnpjEmpresa
                    , eventoCCeSeqEvento.ToString(), "Carta de Correção", TipoEvento.CartaCorretiva);

                eventoNFe.infEvento.detEvento.nProt = null;
                eventoNFe.infEvento.detEvento.xJust = null;
                // The correction sent is passed through LimparTexto, while the record saved below
                // keeps the text exactly as it was given.
                eventoNFe.infEvento.detEvento.xCorrecao = eventoCCeTextoCorrecao.LimparTexto();
                // A fixed terms-of-use statement included in the signed event. Editing it changes
                // the signed and validated content.
                eventoNFe.infEvento.detEvento.xCondUso = "A Carta de Correção é disciplinada pelo § 1º-A do art. 7º do Convênio S/N, de 15 de dezembro de 1970 e " +
                "pode ser utilizada para regularização de erro ocorrido na emissão de documento fiscal, desde que o erro não esteja relacionado com: " +
                "I - as variáveis que determinam o valor do imposto tais como: base de cálculo, alíquota, diferença de preço, quantidade, " +
                "valor da operação ou da prestação; II - a correção de dados cadastrais que implique mudança do remetente ou do destinatário; " +
                "III - a data de emissão ou de saída.";

                CertificadoDigital certDigital = new CertificadoDigital();
                string msgCertificado = string.Empty;
                X509Certificate2 certDig = CertificadoDigital.BuscaCertificado(out msgCertificado, nfeConfig.SerieCertificado);

                if (certDig == null)
                {
                    listBoxMsg.Items.Add(string.Empty);
                    listBoxMsg.Items.Add(msgCertificado);
                }
                else if (!System.IO.File.Exists(pathNFe + @"\xsd\CCe\CCe_v1.00.xsd"))
                {
                    listBoxMsg.Items.Add(string.Empty);
                    listBoxMsg.Items.Add("Arquivo de configuração da NFe CCe_v1.00.xsd inexistente !!! Comunicar ao responsável técnico.");
                }
                else
                {
                    XmlDocument xmlEventoNFe = FuncoesNFe.GeraXMLEventoNFe(eventoNFe);

                    // Signs infEvento and sets assinaturaDig, whose outer XML is later stored as
                    // SignatureAut.
                    XmlDocument xmlNFeAssinada = certDigital.Assinar(xmlEventoNFe, "infEvento", certDig, out assinaturaDig);

                    Signature assinaturaEvento = FuncoesNFe.DeserializarNFe<Signature>(assinaturaDig.OuterXml);

                    // An empty or null result means the signed event matches the CC-e schema.
                    string validaXml = EvveTia.Classes.Notas.NFE.ValidaXML.Validar(xmlNFeAssinada, pathNFe + @"\xsd\CCe\CCe_v1.00.xsd");

                    if (string.IsNullOrEmpty(validaXml))
                    {
                        //Envio Evento para Sefaz
                        XmlDocument xmlLoteEvento = FuncoesNFe.GeraLoteEnventoNFe(xmlNFeAssinada, 1);
                        xmlLoteEvento.Save(pathNFe + @"\CARTA.XML");
                        retorno = webServ.RecepcaoEvento(xmlLoteEvento, certDig);

                        if (retorno != null)
                        {
                            listBoxMsg.Items.Add("Chave NFe..:" + retorno.retEvento[0].infEvento.chNFe);
                            listBoxMsg.Items.Add("Protocolo..:" + retorno.retEvento[0].infEvento.nProt);
                            listBoxMsg.Items.Add("Seq Evento.:" + retorno.retEvento[0].infEvento.nSeqEvento);
                            listBoxMsg.Items.Add("Tipo Evento:" + retorno.retEvento[0].infEvento.tpEvento);
                            listBoxMsg.Items.Add("Motivo.....:" + retorno.retEvento[0].infEvento.xMotivo);
                            listBoxMsg.Items.Add("Evento.....:" + retorno.retEvento[0].infEvento.xEvento);
                            listBoxMsg.Items.Add("Status.....:" + retorno.cStat);

                            if (retorno.retEvento.Count > 0)
                            {
                                // Only a status of 135 saves files and records the event. Other
                                // replies stay listed on the open form.
                                if (retorno.retEvento[0].infEvento.cStat == 135)
                                {
                                    if (!Directory.Exists(pathNFe + "\\Xml"))
                                    {
                                        Directory.CreateDirectory(pathNFe + "\\Xml");
                                    }
                                    // The event is rebuilt as a procEventoNFe, and the local event
                                    // is given the signature deserialized from assinaturaDig. This stored copy
                                    // is then saved under Xml as "<protocol>-cce-proc.xml".
                                    eventoNFe.Signature = assinaturaEvento;

                                    // Pairs the signed event with the first event reply, as a
                                    // processed event document.
                                    procEventoNFe procEven = new procEventoNFe();
                                    procEven.versao = nfeConfig.NFeVersaoEvento;
                                    procEven.evento = eventoNFe;
                                    procEven.retEvento = retorno.retEvento[0];

                                    XmlDocument conEvento = FuncoesNFe.Serializar(procEven);

                                    // Named by the protocol number, so each accepted CC-e gets its
                                    // own file.
                                    conEvento.Save(pathNFe + "\\Xml\\" + retorno.retEvento[0].infEvento.nProt + "-cce-proc.xml");

                                    RetornoEnvCCeNFe = retorno;

                                    // The record keeps the raw correction text, the serialized
                                    // processed event and the sequence given to the setter, and is
                                    // inserted before the form closes.
                                    eventoCCe = new NFeEventos();
                                    eventoCCe.ChaveNFe = eventoCCeChaveNFe;
                                    eventoCCe.DataEvento = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime();
                                    eventoCCe.DataHoraRecEvento = retorno.retEvento[0].infEvento.dhRegEvento;
                                    eventoCCe.NumProtocolo = retorno.retEvento[0].infEvento.nProt;
                                    eventoCCe.SignatureAut = assinaturaDig.OuterXml;
                                    eventoCCe.InfProtAut = conEvento.OuterXml;
                                    eventoCCe.Texto = eventoCCeTextoCorrecao;
                                    eventoCCe.Status = retorno.retEvento[0].infEvento.cStat.ToString();
                                    eventoCCe.CodEvento = NFeEventos.CodEventoCCe;
                                    eventoCCe.SeqEvento = eventoCCeSeqEvento;
                                    Gerenciador.Insert<NFeEventos>(eventoCCe);
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            listBoxMsg.Items.Add("Falha No Envio Carta Correção CC-e");
                            listBoxMsg.Items.Add("Problema na comunicação com a Sefaz");
                            listBoxMsg.Items.Add("Tente novamente mais tarde");
                        }
                    }
                    else
                    {
                        string erroDesc = validaXml.QuebrarString(80);

                        List<string> lstMsg = erroDesc.Split(Environment.NewLine.ToCharArray()).ToList();
                        listBoxMsg.Items.Add("Erros na Validação dos Campos da Nota Fiscal Verifique na Mensagem Abaixo");
                        foreach (string msg in lstMsg)
                        {
                            if (msg.Length > 5)
                            {
                                listBoxMsg.Items.Add(msg);
                            }
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                listBoxMsg.Items.Add("Erro " + erro.Message);
            }
        }

        /// <summary>
        /// Null unless the last CCeNFe run received status 135.
        /// </summary>
        public NFeEventos EventoCCeNFe
        {
            get { return eventoCCe; }
        }

        #endregion

    }
}
