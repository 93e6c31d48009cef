/*
 * Runs one NF-e web-service operation with SEFAZ per form instance: authorization, cancellation,
 * status query, recipient manifestation, correction letter (CC-e) or inutilization of a number
 * range, chosen by ProcessoNFe. Before the form is shown, the caller sets EmitenteNFe and
 * ProcessoNFe and fills the matching parameters through DadosEnvioNFe, DadosCancelamentoNFe,
 * ConsultaSituacaoNFe, ManifestacaoDestinatario, CCeNFe or the NFeInutilizadas field. Load reads
 * the emitter configuration, and the first tick of the designer timer stops the timer and
 * dispatches once through EnviarDadosSefaz. Each operation finds the certificate, signs an XML
 * element, usually validates it against an XSD under the working directory, sends it, and logs
 * progress in listBoxMsg. On success the results go into fields read through public properties or
 * into _notaCab, and the form closes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Notas.NFE;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using EvveTia.Classes.Notas.NFE.WebService;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia.Properties;
using NFeLib.NFE.BaseNF;
using NFeLib.NFE.BaseNF.AssinaturaDig;
using NFeLib.NFE.BaseNF.Informacoes.PagCobranca;
using NFeLib.NFE.BaseNF.Protocolo;
using NFeLib.NFE.BaseNF.Servicos.Autorizacao;
using NFeLib.NFE.BaseNF.Servicos.ConsSitNFe;
using NFeLib.NFE.BaseNF.Servicos.Inutilizacao;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.Processos;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EvveTia.NFe;

namespace SelroVia._FormsNotas
{
    public partial class frmNFeEnviarWS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Selects the branch that EnviarDadosSefaz runs. A value that matches none of its branches
        /// runs nothing; the labels are still cleared and the close button is enabled again.
        /// </summary>
        public TipoProcessoNFe ProcessoNFe;
        public string numInicial { get; set; }
        public string numFinal { get; set; }
        /// <summary>
        /// Only InutilizarNFe reads this property, as the CNPJ of the inutilization request. The
        /// cancellation, manifestation and CC-e setters take their own cnpjEmpresa parameter, which
        /// hides this property inside those methods.
        /// </summary>
        public string cnpjEmpresa { get; set; }
        public string motivoInutilizacaio { get; set; }
        /// <summary>
        /// Copied into the NFeInutilizadas row that is saved after SEFAZ accepts an inutilization.
        /// </summary>
        public string Usuario { get; set; }
        /// <summary>
        /// Chooses the web-service URL for cancellation, inutilization, CC-e and status query.
        /// DadosEnvioNFe and ConsultaSituacaoNFe(uf, ...) set it in upper case.
        /// DadosCancelamentoNFe and CCeNFe(...) do not, so those callers must set it directly or
        /// through one of the other two setters.
        /// </summary>
        public string UFEmissaoNFe;
        public int CodUfEmissorNFe;
        //grava colocar public, devido a outros formularios, precisam acessar este dados
        public EmpresaNf EmitenteNFe { get; set; }
        /// <summary>
        /// Loaded in Load from the emitter's company code. The cancellation, inutilization and CC-e
        /// paths overwrite its NFeVersaoEvento with the version of the service they call before
        /// they build their event.
        /// </summary>
        private  EvveTia.Classes.Notas.NFE.NFeConfig _nfeConfig;
        private Form _formParent;
        /// <summary>
        /// Either "1" or "2", derived in Load. It is passed to every ConfigWsUrls.ConfigServico
        /// call to pick the environment's URLs.
        /// </summary>
        private string _ambienteNFe;
        private TipoServico _tipoServico;
        private string _uf;
        /// <summary>
        /// Set only by DadosEnvioNFe. Authorization reads its UF, and the CC-e path reads its
        /// CodUf, so CC-e also depends on a prior DadosEnvioNFe call.
        /// </summary>
        private EmpresaNf _emitente;
        private Pessoa _destinatario;
        /// <summary>
        /// Shared by the emission, cancellation and status-query paths. Their setters assign it,
        /// and on success the processing code writes protocol, status and signature data into it
        /// for the caller to persist.
        /// </summary>
        private NFSaidaCab _notaCab;
        private NFeTransporte _transporteVolumes;
        private Pessoa _transportadora;
        /// <summary>
        /// Item lines of the note, handed unchanged to NFeBase.NFeItens in GerarNFeBase.
        /// </summary>
        private List<NFSaidaItens> _lstItensNF;        

        /// <summary>
        /// Defaults to "1". GerarNFeBase copies it into NfeFinalidade, and the values "3" or "4"
        /// also switch the payment type code written into the single detPag entry.
        /// </summary>
        public string FinalidadeNFe = "1";
        /// <summary>
        /// Referenced notes copied into NFeBase.NfRef. Null unless the caller assigns a list.
        /// </summary>
        public List<NFeLib.NFE.BaseNF.Informacoes.Identificacao.NFref> LstNFReferencia = null;

        /// <summary>
        /// InutilizarNFe refuses to run while this is null. The field has the same name as its
        /// type. C# resolves a member access on that name to the type for a static member and to
        /// this field for an instance member, so the later InserirInutilizadas call binds either
        /// way.
        /// </summary>
        public NFeInutilizadas NFeInutilizadas = null;

        /// <summary>
        /// Protocol statuses that reach ProcessarFinalizacaoNFe together with 100. A protocol with
        /// one of these codes is recorded with Status "D" instead of "F".
        /// </summary>
        private List<int> _lstStatusNFeDenegada = new List<int>() { 110, 205, 301, 302 };

        /// <summary>
        /// Built from GerarNFeBase in EnviarNFeSefaz. ProcessarFinalizacaoNFe attaches the
        /// deserialized signature to it and publishes it through NFeProcessada.
        /// </summary>
        private NFe _nfe;
        //CANCELAMENTO NFE
        private string eventoCancChaveNFe;
        /// <summary>
        /// Cancellation inputs, filled by DadosCancelamentoNFe from the note's key and
        /// authorization protocol and passed unchanged to FuncoesNFe.NFeEventoCancelamento.
        /// </summary>
        private string eventoCancCnpjEmpresa;
        private string eventoCancNumProtAut;
        private string eventoCancMotivoCancelamento;

        //PROPIEDADE PARA RETORNAR O PROCESSO SE FOI CANCELADO CORRETAMENTE
        private bool statusProcessoCancelamento = false;

        //CONSULTA NFE
        private string chaveNFeConsulta;
        //MANIFESTACAO DESTINARIO
        private TipoEvento eventoManifDestTipo;
        /// <summary>
        /// Manifestation inputs, filled by the public ManifestacaoDestinatario overload and read by
        /// the private one when the event is built and when the accepted event is stored.
        /// </summary>
        private string eventoManifDestChaveNFe;
        private string eventoManifDestCnpjEmpresa;
        private string eventoManifDestDescricao;
        private string eventoManifDestSequencia;

        //DOWNLOAD XML
        private string downChaveNfe;
        /// <summary>
        /// Key and CNPJ stored by the public DownloadXml overload. The manifestation success path
        /// also fills them for the key it just manifested.
        /// </summary>
        private string downCnpjEmpresa;

        /// <summary>
        /// Processed NF-e XML exposed by XmlProcessado. It is reset to null before each
        /// authorization and taken from the web-service result once SEFAZ answers. In the re-query
        /// case GerarXmlProcessado replaces it.
        /// </summary>
        XmlDocument _xmlNFeProcessada = null;
        /// <summary>
        /// Non-null only after ProcessarFinalizacaoNFe succeeds, so a caller can use it to tell
        /// whether the note was authorized or denied.
        /// </summary>
        NFe nfeProcessada = null;

        /// <summary>
        /// Out parameter of every CertificadoDigital.Assinar call, so it always holds the signature
        /// element from the most recent signing. ProcessarFinalizacaoNFe and the CC-e record read
        /// it after the send.
        /// </summary>
        XmlElement _assinaturaDig = null;
        /// <summary>
        /// Captured once, when the form is constructed. The Xml output folder, the XSD folders and
        /// the saved CANCEVENTO, INUTILIZACAO and CARTA files all resolve against this value, even
        /// if the current directory changes later.
        /// </summary>
        private string _pathNFe = Directory.GetCurrentDirectory();

        ///GERANDO A CARTA DE CORREÇÃO -  CC-e
        string eventoCCeChaveNFe;
        /// <summary>
        /// CC-e inputs, filled by the public CCeNFe overload. The sequence number is sent as text
        /// and also stored as a number in the event record.
        /// </summary>
        string eventoCCeCnpjEmpresa;
        int eventoCCeSeqEvento;
        string eventoCCeTextoCorrecao;

        /// <summary>
        /// PROPIEDADE QUE RETORNA O OBJETO EnvEvento COM DADOS DA CC-e NFE
        /// </summary>
        public retEnvEvento RetornoEnvCCeNFe { get; set; }
        /// <summary>
        /// Null until SEFAZ accepts a CC-e. It is then set to the record that was inserted in the
        /// database, and callers read it through EventoCCeNFe.
        /// </summary>
        private NFeEventos eventoCCe;
        public NFeEventos EventoCCeNFe
        {
            get { return eventoCCe; }
        }


        // Propideda para retorno dos dados da sitação da NFe na sefaz
        private retConsSitNFe consultaSitacaoNFe = null;
        /// <summary>
        /// Null until a status query either finds top-level cStat 100, or returns any answer while
        /// tipoConsultaNFe is not 1. ConsultaSituacaoNFe clears it at the start of each run.
        /// </summary>
        public retConsSitNFe ConsultaSitacaoNFe
        {
            get { return consultaSitacaoNFe; }
        }
        /// <summary>
        /// With 1, a query result whose status is not 100 is only listed and the form stays open.
        /// Any other value hands every non-null result to the caller and closes the form.
        /// </summary>
        private int tipoConsultaNFe = 1;

        XmlDocument retornoDownloadXml = null;

        public frmNFeEnviarWS()
        {
            // The designer enables timerProcesso with a 1000 ms interval here. ProcessoNFe,
            // EmitenteNFe and the parameter setters must therefore be set before the UI thread
            // next processes messages, or the run starts without them.
            InitializeComponent();
        }

        /// <summary>
        /// Propriedade que passa formulario que vai criar este objeto.
        /// </summary>
        /// <param name="frm"></param>
        public void FormParent(Form frm)
        {
            _formParent = frm;
        }

        /// <summary>
        /// Disables the whole form until EnviarDadosSefaz enables it again, so nothing can be
        /// clicked before the pending tick starts the run.
        /// </summary>
        private void frmNFeEnviarWS_Load(object sender, EventArgs e)
        {
            this.Enabled = false;
            //Obtem as configagurações do Emitente da NFe
            this._nfeConfig = NFeConfig.Config(EmitenteNFe.CodEmpresa, 0);
            // Any TipoAmbiente other than "1", null included, gives "2".
            _ambienteNFe = _nfeConfig.TipoAmbiente == "1" ? "1" : "2";
        }

        private void timerProcesso_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes this a one-shot run. Left running, it would start the
            // whole operation again on every interval and send a second request to SEFAZ.
            timerProcesso.Stop();
            timerProcesso.Enabled = false;
            EnviarDadosSefaz();
        }

        private void EnviarDadosSefaz()
        {
            // The work below runs synchronously on the UI thread. The close button is disabled for
            // the duration and only re-enabled once the chosen branch returns.
            this.Enabled = true;
            this.BtnFechar.Enabled = false;
            this.lblInfoStatus.Text = "AGUARDE ENVIANDO DADOS PARA SEFAZ...";
            // Only the emission, cancellation and status-query setters assign _notaCab. For the
            // other operations this label stays blank unless an earlier call on the same instance
            // left a note in place.
            if (_notaCab != null)
                this.lblInfoNotas.Text = "N° NF.:" + _notaCab.NumNF + " CHAVE.: " + _notaCab.ChaveNFE;

            this.Cursor = Cursors.WaitCursor;
            // Refresh forces a repaint now, because the synchronous web-service calls below block
            // the message loop and the status text would not appear otherwise.
            this.Refresh();

            //// ENVIAR O ARQUIVO XML SEFAZ
            if (ProcessoNFe == TipoProcessoNFe.Emitir)
                EnviarNFeSefaz();

            //// CANCELAR A NFE
            else if (ProcessoNFe == TipoProcessoNFe.Cancelar)
                CancelarNFe();

            //// VERIFICAR A SITUAÇÃO DA NFE
            else if (ProcessoNFe == TipoProcessoNFe.Consultar)
                ConsultaSituacaoNFe();

            //// ENVIAR O RECEBIMENTO NFE (OPERAÇÃO NÃO REALIZADA)
            else if (ProcessoNFe == TipoProcessoNFe.ManifestacaoDestinatario)
                ManifestacaoDestinatario();

            //// DOWNLOAD DA NFE/CANCELAMENTO 
            else if (ProcessoNFe == TipoProcessoNFe.DownloadXml)
                DownloadXml();

            //// GERAR CCe 
            else if (ProcessoNFe == TipoProcessoNFe.CCeNFe)
                CCeNFe();

            ////gera o arquivo da INUTILIZACAO
            else if (ProcessoNFe == TipoProcessoNFe.Inutilizar)
                 InutilizarNFe();
            // These lines run after every branch returns, including early returns on errors and
            // branches that have already called Close on success.
            this.lblInfoNotas.Text = string.Empty;
            this.lblInfoStatus.Text = string.Empty;
            this.BtnFechar.Enabled = true;

            this.Cursor = Cursors.Default;
            this.Refresh();
        }

        /// <summary>
        /// Retorna o xml processado aps o sefaz autorizar NFE
        /// Util se ouver necessidade de gravar ou reenviar o  email
        /// </summary>
        public XmlDocument XmlProcessado
        {
            // Same document as _xmlNFeProcessada. Read it after the form closes, because it is
            // only final once the authorization path has finished.
            get { return _xmlNFeProcessada; }
        }

        /// <summary>
        /// Retorna o objeto da NFE Processada no sefaz .
        /// UTIL PARA AS DEMAIS TELAS QUE ENVIAM AS INFORMAÇÕES DA NFE
        /// </summary>
        public NFe NFeProcessada
        {
            get { return nfeProcessada; }
        }

        /// <summary>
        ///     Parametros para ENVIAR NFE
        /// </summary>
        /// <param name="emitente"> Objeto que representa a empresa que esta emitindo a NFE</param>
        /// <param name="destinatario">Objeto que representa o cliente que esta recebendo a NFE</param>
        /// <param name="nfCab"> Objeto que representa os dados da nota fiscal</param>
        /// <param name="lstNFItens"> Lista que representa os itens do produto da NFe</param>
        /// <param name="transp"> Objeto que representa os volumes da trasportadora</param>
        /// <param name="pessoaTransportadora"> Objeto que representa os dados da transportadora</param>
        public void DadosEnvioNFe(EmpresaNf emitente, Pessoa destinatario,
            NFSaidaCab nfCab, List<NFSaidaItens> lstNFItens, NFeTransporte transp, Pessoa pessoaTransportadora)
        {
            // Any exception is swallowed. If emitente or its UF is null, the fields already
            // assigned keep their new values, while UFEmissaoNFe, _transporteVolumes and
            // _transportadora keep their previous ones.
            try
            {
                _emitente = emitente;
                _destinatario = destinatario;
                _notaCab = nfCab;
                _lstItensNF = lstNFItens;
                // Upper-cased here for the event and status-query URLs. Authorization itself reads
                // _emitente.UF directly in NFeAutorizacaoWs.
                UFEmissaoNFe = emitente.UF.ToUpper();
                _transporteVolumes = transp;
                _transportadora = pessoaTransportadora;
                               
            }
            catch { }
        }

        /// <summary>
        ///     Envia o arquivo XML para o sefaz.Método que autoriza NFe Sefaz
        /// </summary>
        private void EnviarNFeSefaz()
        {
            // The unsigned XML is saved into this folder just below, and that Save fails if the
            // folder is missing.
            if (!Directory.Exists(_pathNFe + @"\Xml"))
                Directory.CreateDirectory(_pathNFe + @"\Xml");

            listBoxMsg.Items.Clear();
            listBoxMsg.Items.Add($"VALIDANDO ARQUIVO XML...");
            this.Refresh();

            // The note model is produced in two steps: GerarNFeBase gathers every input field, and
            // NFeXml.GerarNFe turns that into the NFe object that is serialized and later
            // published.
            NFeBase nfeBase = GerarNFeBase();
            _nfe = NFeXml.GerarNFe(nfeBase);

            var xmlSemAssinar = FuncoesNFe.Serializar(_nfe);
            // Writes a fixed file name, so each emission overwrites the unsigned XML of the
            // previous one.
            xmlSemAssinar.Save(_pathNFe + @"\Xml\xmlSemAssinar.xml");

            // On failure the method returns null and explains why in msgCertificado. That text is
            // listed and nothing is signed or sent.
            var certDigital = CertificadoDigital.BuscaCertificado(out string msgCertificado, _nfeConfig.CertificadoDigital, _nfeConfig.SenhaCertificadoDigital, _nfeConfig.IsA3, _nfeConfig.SerieCertificado);

            if (certDigital == null)
                listBoxMsg.Items.Add(msgCertificado);
            else
            {
                // Signing is skipped when the schema is missing, because the validation step needs
                // this file.
                if (!File.Exists(_pathNFe + @"\SchemasNFe4\nfe_v4.00.xsd"))
                {
                    listBoxMsg.Items.Add("Arquivo de configuração da nfe_v4.00.xsd inexistente. Comunicar ao responsável técnico.");
                }
                else
                {
                    // Signs the infNFe element and writes the signature element into
                    // _assinaturaDig. If either the document or the signature is null, the signing
                    // message is shown and the previous results stay cleared or unchanged.
                    XmlDocument xmlAssinado = CertificadoDigital.Assinar(xmlSemAssinar, "infNFe", certDigital, out _assinaturaDig, out string msgErroAssinatura);
                    if (xmlAssinado == null || _assinaturaDig == null)
                    {
                        listBoxMsg.Items.Add(msgErroAssinatura);
                        return;
                    }
                    Signature signatureDigital = FuncoesNFe.DeserializarNFe<Signature>(_assinaturaDig.OuterXml);

                    // An empty result means the signed XML matched the schema. Any text is treated
                    // as a list of validation errors, and the note is not sent.
                    string msgErroValidacao = ValidaXML.Validar(xmlAssinado, _pathNFe + @"\SchemasNFe4\nfe_v4.00.xsd");

                    if (msgErroValidacao.Length > 0)
                    {
                        // The message is passed through QuebrarString(80) and then split on the
                        // characters of Environment.NewLine. Split with a char array cuts at '\r'
                        // and '\n' separately, so "A\r\nB" yields "A", "" and "B". The Length > 5
                        // filter drops those empty pieces, along with any piece of five characters
                        // or fewer.
                        string frases = msgErroValidacao.QuebrarString(80);
                        List<string> LstMsg = frases.Split(Environment.NewLine.ToCharArray()).ToList();
                        listBoxMsg.Items.Add($"ERROS NA VALIDAÇÃO DOS CAMPOS DA NOTA FISCAL. VERIFIQUE A MENSAGEM ABAIXO:");
                        foreach (string msg in LstMsg.Where(linha => linha.Length > 5))
                        {
                            listBoxMsg.Items.Add($"{msg}");
                        }
                        listBoxMsg.Items.Add(new string('═', 100));
                    }
                    else
                    {
                        listBoxMsg.Items.Add($"");
                        listBoxMsg.Items.Add($"ARQUIVO VALIDADO COM SUCESSO.");
                        listBoxMsg.Items.Add(new string('═', 100));
                        this.Refresh();

                        // Cleared right before sending, so a failed attempt never leaves a
                        // processed XML or NFe from an earlier run of the same instance visible to
                        // the caller.
                        _xmlNFeProcessada = null;
                        nfeProcessada = null;
                        NFeAutorizacao nfeAutorizacao = NFeAutorizacaoWs(xmlAssinado, certDigital);

                        // A non-empty GetErros means the call itself failed. No status is read and
                        // both results stay null.
                        if (nfeAutorizacao.GetErros.Length > 0)
                        {
                            listBoxMsg.Items.Add($"Erro de Comunicação.: {nfeAutorizacao.GetErros}");
                        }
                        else
                        {
                            //recupera o status da nota fisca
                            var retornoAutorizacao = nfeAutorizacao.RetornoSefaz;

                            // A call without errors can still return no response object. It is
                            // reported as a communication problem.
                            if (retornoAutorizacao == null)
                            {
                                listBoxMsg.Items.Add($"Falha No Envio do Lote da NFe.......".ToUpper());
                                listBoxMsg.Items.Add($"Problema na comunicação com a Sefaz.".ToUpper());
                                listBoxMsg.Items.Add($"Tente novamente mais tarde..........".ToUpper());
                            }
                            else
                            {
                                // These are the status and reason of the batch response. The
                                // note's own result is in protNFe and is handled below.
                                listBoxMsg.Items.Add($"Status........: ".ToUpper() + retornoAutorizacao.cStat);
                                listBoxMsg.Items.Add($"Motivo........: ".ToUpper() + retornoAutorizacao.xMotivo);
                                listBoxMsg.Items.Add(new string('═', 100));
                                this.Refresh();

                                var nfeProt = retornoAutorizacao.protNFe;
                                // Taken from the web-service result before the protocol status is
                                // checked, so XmlProcessado can hold a document even when the note
                                // was not authorized.
                                _xmlNFeProcessada = nfeAutorizacao.XmlNFeProcessada;

                                // For protocol status 204 the note is looked up again by key.
                                // nfeProt becomes the looked-up protocol, or null if
                                // ConsultaProtocolo failed. For example: 204, then a lookup
                                // returning 100, leads to GerarXmlProcessado rebuilding the
                                // processed XML and to finalization below with the looked-up
                                // protocol.
                                if (nfeProt != null && nfeProt.infProt.cStat == 204)
                                {
                                    var retConsulta = ConsultaProtocolo(certDigital, nfeBase.NFeCab.ChaveNFE, _emitente.UF);
                                    nfeProt = retConsulta?.protNFe;

                                    // gerar o XML da NFE serializado com o xml removido e o protocolo que nao estava foi inserido, com todos os dados que veio do XML enviado
                                    if (nfeProt != null && nfeProt.infProt.cStat == 100)
                                    {
                                        GerarXmlProcessado(nfeProt, xmlAssinado);
                                    }
                                }

                                // Authorized (100) and denied statuses both go through
                                // finalization, which records them and closes the form.
                                if (nfeProt != null && (nfeProt.infProt.cStat == 100 || _lstStatusNFeDenegada.Contains(nfeProt.infProt.cStat)))
                                {
                                    ProcessarFinalizacaoNFe(nfeProt);
                                }
                                else if (nfeProt != null && (nfeProt.infProt.cStat != 100 || !_lstStatusNFeDenegada.Contains(nfeProt.infProt.cStat)))
                                {
                                    // Reached for every non-null protocol the first branch
                                    // rejected. A null protocol (no protNFe in the answer, or a
                                    // failed re-query) adds nothing beyond the batch status
                                    // already listed.
                                    listBoxMsg.Items.Add($"Status........: ".ToUpper() + nfeProt.infProt.cStat);
                                    listBoxMsg.Items.Add($"Motivo........: ".ToUpper() + nfeProt.infProt.xMotivo);
                                }

                            }
                        }
                    }
                }
            }
        }

        private void GerarXmlProcessado(protNFe nfeProt, XmlDocument xmlAssinado)
        {
            // The protocol receives the Id "ID" + nProt (nProt "123" gives "ID123") before it is
            // serialized and merged with the locally signed XML. The result replaces the processed
            // XML taken from the web-service result.
            nfeProt.infProt.Id = $"ID{nfeProt.infProt.nProt}";

            XmlDocument xmlProtocolo = FunctionNFe.Serializar(nfeProt);
            _xmlNFeProcessada = FunctionNFe.GeraXmlNFeProc(nfeProt.versao, xmlAssinado, xmlProtocolo);
        }

        /// <summary>
        /// Gerar o NFeBase com os dados do objeto que representa o  XML da NFe
        /// </summary>
        /// <returns></returns>
        private NFeBase GerarNFeBase()
        {
            // FinalidadeNFe "3" or "4" gives "90"; any other value, including the default "1",
            // gives "01". The single payment entry always carries the full note total.
            var tpag = FinalidadeNFe.IN("4", "3") ? "90" : "01";
                
            //grava o objeto a baixo como opção de pagamento normal
            pag pagamento = new pag
            {
                detPag = new List<detPag>
                {
                    new detPag { tPag =  tpag, vPag = Convert.ToDecimal(_notaCab.TotalNF), }
                }
            };

            // The model is fixed to "55". Every other part comes from the fields set by
            // DadosEnvioNFe and from the public FinalidadeNFe and LstNFReferencia.
            NFeBase nfeBase = new NFeBase
            {
                ModNF = "55",
                Emitente = _emitente,
                Destinatario = _destinatario,
                ConfigNFe = _nfeConfig,
                NFeCab = _notaCab,
                NFeItens = _lstItensNF,
                NFeTransporte = _transporteVolumes,

                NfeFinalidade = FinalidadeNFe,
                Transportadora = _transportadora,
                NfRef = LstNFReferencia,
                Pagamento = pagamento
            };

            return nfeBase;
        }

        /// <summary>
        /// Enviando a NFe para sefaz
        /// </summary>
        /// <param name="xmlAssinado"> Xml da NFe assinado</param>
        /// <param name="certDig"> Certificado digital do emissor da NFe</param>
        /// <returns></returns>
        private NFeAutorizacao NFeAutorizacaoWs(XmlDocument xmlAssinado, System.Security.Cryptography.X509Certificates.X509Certificate2 certDig)
        {            
            // The URL depends on the emitter's UF and on _ambienteNFe from Load. A new WebService
            // bound to the certificate is created for each call.
            var config = ConfigWsUrls.ConfigServico("1", _emitente.UF, _ambienteNFe, "55", TipoServico.NFeAutorizacao);

            var NFeWebServices = new WebService(certDig, config);
            return NFeWebServices.NFeAutorizacao(xmlAssinado);
        }
        
        private void ProcessarFinalizacaoNFe(protNFe nfeProtocolo)
        {
            try
            {
                // Attaches the same signature that was sent to the in-memory NFe, so NFeProcessada
                // carries it.
                _nfe.Signature = FuncoesNFe.DeserializarNFe<Signature>(_assinaturaDig.OuterXml);

                // The serialized protocol's first child is removed before OuterXml is taken, so
                // _notaCab receives only the protNFe element. The status-query path stores its
                // protocol the same way.
                XmlDocument xmlProtocolo = FuncoesNFe.Serializar(nfeProtocolo);
                //remove a tag padrão  xml desnecessária
                xmlProtocolo.RemoveChild(xmlProtocolo.FirstChild);

                //grava as informações do XmlProtocolo Autorizado no NotaCab para ser inserido no banco de dados
                _notaCab.SignatureAut = _assinaturaDig.OuterXml;
                _notaCab.InfProtAut = xmlProtocolo.OuterXml;
                _notaCab.NumProtAut = nfeProtocolo.infProt.nProt;
                // Only status 100 or a code from _lstStatusNFeDenegada reaches this method, so
                // anything other than 100 here is recorded as "D".
                _notaCab.Status = nfeProtocolo.infProt.cStat == 100 ? "F" : "D";
                _notaCab.DataHoraRecAut = nfeProtocolo.infProt.dhRecbto;
                // A null xMsg is stored as an empty string.
                _notaCab.xMsn = nfeProtocolo.infProt?.xMsg ?? "";

                // Published only after every _notaCab field is filled. If any step above throws,
                // nfeProcessada stays null, the error is listed and the form stays open.
                nfeProcessada = _nfe;
                this.Close();
            }
            catch (Exception ex)
            {
                listBoxMsg.Items.Add($"Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Propriedade que retorna se o processo de cancelamento foi realizado de forma correta
        /// </summary>
        public bool StatusProcessoCancelamento
        {
            get { return statusProcessoCancelamento; }
        }

        /// <summary>
        /// If nfCab is null, reading ChaveNFE throws and is swallowed, and none of the cancellation
        /// fields change. This setter does not set UFEmissaoNFe, which the cancellation URL needs.
        /// </summary>
        public void DadosCancelamentoNFe(string cnpjEmpresa,
            string motivoCancelamento, NFSaidaCab nfCab)
        {
            try
            {
            eventoCancChaveNFe = nfCab.ChaveNFE;
            eventoCancCnpjEmpresa = cnpjEmpresa;
            eventoCancNumProtAut = nfCab.NumProtAut;
            eventoCancMotivoCancelamento = motivoCancelamento;
            _notaCab = nfCab;

            }
            catch (Exception)
            {}
        }
        /// <summary>
        /// Envia requisição de cancelamento de NFe
        /// </summary>
        private void CancelarNFe()
        {
            try
            {
                listBoxMsg.Items.Clear();
                listBoxMsg.Items.Add(string.Empty);
                listBoxMsg.Items.Add("PROCESSANDO CANCELAMENTO NFE");
                this.Refresh();

                // The event service's Versao is copied into _nfeConfig before the event is built,
                // because the builder receives _nfeConfig.
                ConfigWsUrls config = ConfigWsUrls.ConfigServico("1", UFEmissaoNFe, _ambienteNFe, "55", TipoServico.NFeRecepcaoEvento);
                _nfeConfig.NFeVersaoEvento = config.Versao;
                NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento.evento cancelamento = FuncoesNFe.NFeEventoCancelamento(_nfeConfig, eventoCancChaveNFe, config.CodigoUf, eventoCancCnpjEmpresa, eventoCancNumProtAut, eventoCancMotivoCancelamento);

                XmlDocument xmlCanc = new XmlDocument();

                // Reset so that only an event answer with status 135 can leave
                // StatusProcessoCancelamento true.
                statusProcessoCancelamento = false;

                retEnvEvento retEvCancelamento = null;

                CertificadoDigital certificado = new CertificadoDigital();
                var certDigital = CertificadoDigital.BuscaCertificado(out string msgCertificado, _nfeConfig.CertificadoDigital, _nfeConfig.SenhaCertificadoDigital, _nfeConfig.IsA3, _nfeConfig.SerieCertificado);

                if (certDigital == null)
                    listBoxMsg.Items.Add(msgCertificado);
                else
                {
                    // Signing and sending are skipped when this schema is missing.
                    if (!File.Exists(_pathNFe + @"\SchemasNFe4\EventoCanc\eventoCancNFe_v1.00.xsd"))
                    {
                        listBoxMsg.Items.Add(string.Empty);
                        listBoxMsg.Items.Add("ARQUIVO DE CONFIGURAÇÃO DA NFE eventoCancNFe_v1.00.xsd INEXISTENTE !!! ");
                        listBoxMsg.Items.Add("COMUNICAR AO RESPONSÁVEL TÉCNICO");
                    }
                    else
                    {
                        var xmlCancelar = CertificadoDigital.Assinar(FuncoesNFe.GeraXMLEventoNFe(cancelamento), "infEvento", certDigital, out _assinaturaDig, out string msgAssinatura);
                        // If signing left _assinaturaDig null, reading OuterXml throws, and the
                        // outer catch lists the exception message.
                        Signature signatureDigital = FuncoesNFe.DeserializarNFe<Signature>(_assinaturaDig.OuterXml);
                        string msgErroValidacao = ValidaXML.Validar(xmlCancelar, _pathNFe + @"\SchemasNFe4\EventoCanc\eventoCancNFe_v1.00.xsd");

                        if (string.IsNullOrEmpty(msgErroValidacao))
                        {
                            // The signed event is wrapped in a batch built with the argument 1.
                            // The batch is saved to a fixed file in _pathNFe, overwriting the
                            // previous cancellation.
                            XmlDocument xmlLoteEvento = FuncoesNFe.GeraLoteEventoNFe(xmlCancelar, 1);
                            xmlLoteEvento.Save(_pathNFe + @"\CANCEVENTO.XML");

                            WebService NFeWebServices = new WebService(certDigital, config);
                            NFeRecepcaoEvento recepcaoEvento = NFeWebServices.RecepcaoEvento(xmlLoteEvento);

                            // An error text or a missing response ends the run here, so the null
                            // check that follows always sees a response.
                            if (recepcaoEvento.GetErros.Length > 0 || recepcaoEvento.RetornoSefaz == null)
                            {
                                string msgErro = recepcaoEvento.GetErros.Length > 0 ? recepcaoEvento.GetErros : "Falha de comunicação com o sefaz.";
                                listBoxMsg.Items.Add($"Erro de Comunicação.: {msgErro}");
                                return;
                            }
                            retEvCancelamento = recepcaoEvento.RetornoSefaz;

                            ///RETORNAR O STATUS DA NFE
                            if (retEvCancelamento != null)
                            {
                                // These lines read retEvento[0] before the Count check below. An
                                // empty list throws here and ends in the catch message.
                                listBoxMsg.Items.Add($"Chave NFe..:".ToUpper() + retEvCancelamento.retEvento[0].infEvento.chNFe);
                                listBoxMsg.Items.Add($"Protocolo..:".ToUpper() + retEvCancelamento.retEvento[0].infEvento.nProt);
                                listBoxMsg.Items.Add($"Seq Evento.:".ToUpper() + retEvCancelamento.retEvento[0].infEvento.nSeqEvento);
                                listBoxMsg.Items.Add($"Tipo Evento:".ToUpper() + retEvCancelamento.retEvento[0].infEvento.tpEvento);
                                listBoxMsg.Items.Add($"Motivo.....:".ToUpper() + retEvCancelamento.retEvento[0].infEvento.xMotivo);
                                listBoxMsg.Items.Add($"Evento.....:".ToUpper() + retEvCancelamento.retEvento[0].infEvento.xEvento);
                                listBoxMsg.Items.Add($"Status.....:".ToUpper() + retEvCancelamento.cStat);

                                if (retEvCancelamento.retEvento.Count > 0)
                                {
                                    // 135 in the first event answer is the only status treated as
                                    // success. Any other status leaves the listed details on
                                    // screen with the form open.
                                    if (retEvCancelamento.retEvento[0].infEvento.cStat == 135)
                                    {
                                        statusProcessoCancelamento = true;
                                        // The whole serialized event response is stored as the
                                        // cancellation protocol XML, and the note's status becomes
                                        // "C" before the form closes.
                                        _notaCab.InfProtCanc = FuncoesNFe.Serializar(retEvCancelamento).OuterXml;
                                        _notaCab.NumProtCanc = retEvCancelamento.retEvento[0].infEvento.nProt;
                                        _notaCab.MotivoCancelamento = eventoCancMotivoCancelamento;
                                        _notaCab.Status = "C";
                                        this.Close();
                                    }
                                }
                            }
                            else
                            {
                                listBoxMsg.Items.Add($"Falha No Envio do Lote da NFe.......".ToUpper());
                                listBoxMsg.Items.Add($"Problema na comunicação com a Sefaz.".ToUpper());
                                listBoxMsg.Items.Add($"Tente novamente mais tarde..........".ToUpper());
                            }
                        }
                        else
                        {
                            // Same splitting and short-line filter as the emission path.
                            string[] LinhasXml = msgErroValidacao.QuebrarString(80).Split(Environment.NewLine.ToCharArray());
                            var rtnMsg = LinhasXml.ToList();
                            listBoxMsg.Items.Add($"Erros na Validação dos Campos da Nota Fiscal Verifique na Mensagem Abaixo:".ToUpper());
                            foreach (string msg in rtnMsg)
                            {
                                if (msg.Length > 5) listBoxMsg.Items.Add($"{msg}");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the cancellation flow, including the indexing and signature
                // reads above, ends here as a listed message. StatusProcessoCancelamento stays
                // false.
                listBoxMsg.Items.Add($"Erro {ex.Message}");
            }
        }

        //passa para o evento GerarNFeInutilizadaBase():  numInicial, numFinal,  cnpjEmpresa, justificativa
        public void InutilizarNFe()
        {
            try
            {
                // Without NFeInutilizadas there is nothing to request. The message is added
                // without clearing the list.
                if (NFeInutilizadas == null)
                {
                    listBoxMsg.Items.Add($"Alguns dados não foram preenchidos corretamente.......".ToUpper());
                    listBoxMsg.Items.Add($"Clique em fechar e tente novamente....................".ToUpper());
                    return;
                }
                else
                {
                    listBoxMsg.Items.Clear();
                    listBoxMsg.Items.Add(string.Empty);
                    listBoxMsg.Items.Add("PROCESSANDO INUTILIZAÇÃO NFE");
                    this.Refresh();

                    // As with cancellation, the service version is copied into _nfeConfig before
                    // the request is built from it.
                    ConfigWsUrls config = ConfigWsUrls.ConfigServico("1", UFEmissaoNFe, _ambienteNFe, "55", TipoServico.NFeInutilizacao);
                    _nfeConfig.NFeVersaoEvento = config.Versao;

                    //Classe SERIALIZADA COM DADOS DE INUTILIZAR NOTAS
                    NFeLib.NFE.BaseNF.Servicos.Inutilizacao.inutNFe inutilizar = FuncoesNFe.NFeEventoInutilizacao(_nfeConfig, NFeInutilizadas, Geral.CodUf(), cnpjEmpresa);

                    // The request is built from NFeInutilizadas, the UF code from Geral.CodUf()
                    // and the cnpjEmpresa property, then serialized so infInut can be signed.
                    XmlDocument xmlInut = new XmlDocument();
                    xmlInut = FuncoesNFe.Serializar(inutilizar);

                    statusProcessoCancelamento = false;

                    CertificadoDigital certificado = new CertificadoDigital();
                    var certDigital = CertificadoDigital.BuscaCertificado(out string msgCertificado, _nfeConfig.CertificadoDigital, _nfeConfig.SenhaCertificadoDigital, _nfeConfig.IsA3, _nfeConfig.SerieCertificado);
                    WebService NFeWebServices = new WebService(certDigital,config);

                    if (certDigital == null)
                        listBoxMsg.Items.Add(msgCertificado);
                    else
                    {
                        // Signing and sending are skipped when this schema is missing.
                        if (!File.Exists(_pathNFe + @"\SchemasNFe4\inutNFe_v4.00.xsd"))
                        {
                            listBoxMsg.Items.Add(string.Empty);
                            listBoxMsg.Items.Add("ARQUIVO DE CONFIGURAÇÃO DA NFE inutNFe_v4.00.xsdd INEXISTENTE !!! ");
                            listBoxMsg.Items.Add("COMUNICAR AO RESPONSÁVEL TÉCNICO");
                        }
                        else
                        {
                            var xmlInutilizar = CertificadoDigital.Assinar(xmlInut, "infInut", certDigital, out _assinaturaDig, out string msgErroAss);
                            // The signed request is saved to a fixed file only after it passes the
                            // schema check.
                            string msgErroValidacao = ValidaXML.Validar(xmlInutilizar, _pathNFe + @"\SchemasNFe4\inutNFe_v4.00.xsd");

                            if (string.IsNullOrEmpty(msgErroValidacao))
                            {
                                xmlInutilizar.Save(_pathNFe + @"\INUTILIZACAO.XML");

                                // Envio para Sefaz
                                NFeInutilizacao nfeInutilizacao = NFeWebServices.InutilizacaoNFe(xmlInutilizar, certDigital);
                                retInutNFe retorno = nfeInutilizacao.RetornoSefaz;

                                // An error text or a missing response ends the run before the
                                // null-checked branch below.
                                if (nfeInutilizacao.GetErros.Length > 0 || nfeInutilizacao.RetornoSefaz == null)
                                {
                                    string msgErro = nfeInutilizacao.GetErros.Length > 0 ? nfeInutilizacao.GetErros : "Falha de comunicação com o sefaz.";
                                    listBoxMsg.Items.Add($"Erro de Comunicação.: {msgErro}");
                                    return;
                                }

                                if (retorno != null)
                                {
                                    listBoxMsg.Items.Add($"Status.....:".ToUpper() + retorno.infInut.cStat);
                                    listBoxMsg.Items.Add($"Motivo.....:".ToUpper() + retorno.infInut.xMotivo);

                                    // Status 102 is the only accepted result. The saved row takes
                                    // year, model, range and series from the request that was
                                    // sent. Only the protocol number comes from the response, and
                                    // the timestamp is the local time of saving.
                                    if (retorno.infInut.cStat == 102)
                                    {
                                        listBoxMsg.Items.Add($"Salvando informação no banco de dados...");
                                        NFeInutilizadas nfeInut = new NFeInutilizadas
                                        {
                                            Ano = inutilizar.infInut.ano,
                                            CodLoja = Geral.NumeroLoja,
                                            DaraHoraInutilizacao = DateTime.Now,
                                            ModeloNf = inutilizar.infInut.mod,
                                            NumFinal = Extension.ToInt32(inutilizar.infInut.nNFFin),
                                            NumInicial = Extension.ToInt32(inutilizar.infInut.nNFIni),
                                            NumProtocolo = retorno.infInut.nProt,
                                            Serie = Extension.ToInt32(inutilizar.infInut.serie),
                                            Usuario = Usuario
                                        };
                                        // The form closes only after the row has been inserted. A
                                        // database exception skips the close and is listed by the
                                        // catch below.
                                        NFeInutilizadas.InserirInutilizadas(nfeInut);
                                        listBoxMsg.Items.Add($"Salvo com sucesso...");
                                        this.Close();
                                    }
                                }
                                else
                                {
                                    listBoxMsg.Items.Add($"Falha No Envio do Lote da NFe.......".ToUpper());
                                    listBoxMsg.Items.Add($"Problema na comunicação com a Sefaz.".ToUpper());
                                    listBoxMsg.Items.Add($"Tente novamente mais tarde..........".ToUpper());
                                }
                            }
                            else
                            {
                                string[] LinhasXml = msgErroValidacao.QuebrarString(80).Split(Environment.NewLine.ToCharArray());
                                var rtnMsg = LinhasXml.ToList();
                                listBoxMsg.Items.Add($"Erros na Validação dos Campos da Nota Fiscal Verifique na Mensagem Abaixo:".ToUpper());
                                foreach (string msg in rtnMsg)
                                {
                                    if (msg.Length > 5) listBoxMsg.Items.Add($"{msg}");
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                listBoxMsg.Items.Add($"Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Parametros para passar os dados de busca para consultar situação da NFe no sefaz
        /// </summary>
        /// <param name="chaveNFe">Chave da NFe com 44 caracteres</param>
        /// <param name="uf">Uf do emitente da NFe</param>
        public void ConsultaSituacaoNFe(string uf, string chaveNFe, NFSaidaCab nfSaida,int tipoConsulta=1)
        {
            // uf.ToUpper() throws on a null uf before anything is stored. tipoConsulta defaults to
            // 1, which keeps the form open when the status is not 100.
            chaveNFeConsulta = chaveNFe;
            UFEmissaoNFe = uf.ToUpper();
            _notaCab = nfSaida;

            tipoConsultaNFe = tipoConsulta;
        }

        /// <summary>
        /// Verifica a Situação da NFe no Sefaz
        /// </summary>
        private void ConsultaSituacaoNFe()
        {
            // Cleared first, so a failed query leaves ConsultaSitacaoNFe null for the caller.
            consultaSitacaoNFe = null;
            retConsSitNFe retConsulta;

            listBoxMsg.Items.Clear();

            var certDigital = CertificadoDigital.BuscaCertificado(out string msgCertificado, _nfeConfig.CertificadoDigital, _nfeConfig.SenhaCertificadoDigital, _nfeConfig.IsA3, _nfeConfig.SerieCertificado);

            if (certDigital == null)
                listBoxMsg.Items.Add(msgCertificado);
            else
            {
                listBoxMsg.Items.Clear();
                listBoxMsg.Items.Add("PROCESSANDO CONSULTA NFE");
                this.Refresh();

                // ConsultaProtocolo already lists the reason when it returns null. The else branch
                // below adds the generic failure lines.
                retConsulta = ConsultaProtocolo(certDigital, chaveNFeConsulta, UFEmissaoNFe);


                if (retConsulta != null)
                {
                    // The top-level cStat of the answer decides the branch, while the values
                    // listed and stored come from its protNFe.
                    if (retConsulta.cStat == 100)
                    {
                        listBoxMsg.Items.Add($"Status NFe......: ".ToUpper() + retConsulta.protNFe.infProt.cStat);
                        listBoxMsg.Items.Add($"Motivo..........: ".ToUpper() + retConsulta.protNFe.infProt.xMotivo);
                        listBoxMsg.Items.Add($"Versão..........: ".ToUpper() + retConsulta.versao);
                        listBoxMsg.Items.Add($"Tipo Ambiente...: ".ToUpper() + retConsulta.protNFe.infProt.tpAmb);
                        listBoxMsg.Items.Add($"Versão Aplicação: ".ToUpper() + retConsulta.protNFe.infProt.verAplic);
                        listBoxMsg.Items.Add($"Chave NFe.......: ".ToUpper() + retConsulta.protNFe.infProt.chNFe);
                        // dhRecbto is converted to DateTime and shown as dd/MM/yyyy HH:mm:ss. This
                        // method has no catch, so a value that cannot be converted ends the run
                        // with an exception.
                        listBoxMsg.Items.Add($"Data Recebimento: ".ToUpper() + Convert.ToDateTime(retConsulta.protNFe.infProt.dhRecbto).ToString("dd/MM/yyyy HH:mm:ss"));
                        listBoxMsg.Items.Add($"Número Protocolo: ".ToUpper() + retConsulta.protNFe.infProt.nProt);
                        listBoxMsg.Items.Add($"Digito Validador: ".ToUpper() + retConsulta.protNFe.infProt.digVal);

                        XmlDocument xmlProtocolo = FuncoesNFe.Serializar(retConsulta.protNFe);

                        //remover a tag padrão  xml desnecessária
                        xmlProtocolo.RemoveChild(xmlProtocolo.FirstChild);

                        // _notaCab must have been passed to ConsultaSituacaoNFe(uf, ...). Its
                        // protocol fields and status "F" are filled the same way as after
                        // authorization, without the signature.
                        _notaCab.InfProtAut = xmlProtocolo.OuterXml;
                        _notaCab.NumProtAut = retConsulta.protNFe.infProt.nProt;
                        _notaCab.Status = "F";
                        _notaCab.DataHoraRecAut = retConsulta.protNFe.infProt.dhRecbto;

                        consultaSitacaoNFe = retConsulta;
                        this.Close();
                    }
                    else {
                        // tipoConsultaNFe 1 with a status that is not 100 only lists the status
                        // and reason. Any other tipoConsultaNFe gives the raw answer to the caller
                        // and closes the form.
                        if (tipoConsultaNFe == 1)
                        {
                            listBoxMsg.Items.Add($"Status.....: ".ToUpper() + retConsulta.cStat);
                            listBoxMsg.Items.Add($"Motivo.....: ".ToUpper() + retConsulta.xMotivo);
                        }
                        else
                        {
                            consultaSitacaoNFe = retConsulta;
                            this.Close();
                        }
                        
                    }
                }
                else
                {
                    // Only reached when ConsultaProtocolo returned null.
                    listBoxMsg.Items.Add($"Falha na Consulta NFe...............".ToUpper());
                    listBoxMsg.Items.Add($"Problema na comunicação com a Sefaz.".ToUpper());
                    listBoxMsg.Items.Add($"Tente novamente mais tarde..........".ToUpper());
                }
            }
        }

        //MANIFESTAÇÃO DA AUSENCIA DE CIÊNCIA
        public void ManifestacaoDestinatario(TipoEvento tipoEvento, string chaveNFe, string cnpjEmpresa, string descEvento, string seqEvento)
        {
            // Stores the manifestation parameters. The sequence is kept as text and is converted
            // to a number only when the accepted event is saved.
            eventoManifDestTipo = tipoEvento;
            eventoManifDestChaveNFe = chaveNFe;
            eventoManifDestCnpjEmpresa = cnpjEmpresa;
            eventoManifDestDescricao = descEvento;
            eventoManifDestSequencia = seqEvento;
        }

        /// <summary>
        /// Responsavel para o envio da Manifestação do destinatário - Operação não realizada conforme NT 2015.002
        /// </summary>
        private void ManifestacaoDestinatario()
        {
            listBoxMsg.Items.Clear();
            listBoxMsg.Items.Add(string.Empty);
            listBoxMsg.Items.Add("PROCESSANDO MANIFESTAÇÃO DESTINATÁRIO");
            this.Refresh();

            var certDigital = CertificadoDigital.BuscaCertificado(out string msgCertificado, _nfeConfig.CertificadoDigital, _nfeConfig.SenhaCertificadoDigital, _nfeConfig.IsA3, _nfeConfig.SerieCertificado);

            // The URL is chosen with the fixed UF value "AN" instead of UFEmissaoNFe, so this path
            // does not depend on the emitter's UF.
            ConfigWsUrls config = ConfigWsUrls.ConfigServico("1", "AN", _ambienteNFe, "55", TipoServico.NFeRecepcaoEvento);


            WebService NFeWebServices = new WebService(certDigital,config);
            retEnvEvento retEvento;
            // The event type's numeric value feeds both the schema file name and CodEvento of the
            // saved record. For a value of 123 the schema path ends in \e123_v1.00.xsd.
            int tipoNumerico = (int)eventoManifDestTipo;
            evento eventoManifestacao = FuncoesNFe.EventoNFe(_nfeConfig, eventoManifDestChaveNFe, config.CodigoUf, eventoManifDestCnpjEmpresa, eventoManifDestSequencia, eventoManifDestDescricao, eventoManifDestTipo);
            // The shared event builder's detail fields for protocol, justification, correction and
            // conditions of use are cleared, so the event carries none of them.
            eventoManifestacao.infEvento.detEvento.nProt = null;
            eventoManifestacao.infEvento.detEvento.xJust = null;
            eventoManifestacao.infEvento.detEvento.xCorrecao = null;
            eventoManifestacao.infEvento.detEvento.xCondUso = null;

            string pathArqSchema = _pathNFe + @"\xsd\Evento_ManifestaDest_PL_v1.01\e" + tipoNumerico + "_v1.00.xsd";

            if (certDigital == null)
                listBoxMsg.Items.Add(msgCertificado);
            else
            {
                if (!File.Exists(pathArqSchema))
                {
                    listBoxMsg.Items.Add(string.Empty);
                    listBoxMsg.Items.Add($"Arquivo" + pathArqSchema + "INEXISTENTE!!!");
                    listBoxMsg.Items.Add("COMUNICAR AO RESPONSÁVEL TÉCNICO");
                }
                else
                {
                    var xmlManifestar = CertificadoDigital.Assinar(FuncoesNFe.GeraXMLEventoNFe(eventoManifestacao), "infEvento", certDigital, out _assinaturaDig, out string msgErroAss);
                    // Saved by a relative path, which resolves against the current directory
                    // rather than _pathNFe, and saved before the signature check.
                    xmlManifestar.Save(@"MANIF.XML");
                    if (_assinaturaDig == null)
                    {
                        listBoxMsg.Items.Add(msgErroAss);
                        return;
                    }
                    Signature signatureDigital = FuncoesNFe.DeserializarNFe<Signature>(_assinaturaDig.OuterXml);
                    string msgErroValidacao = string.Empty;

                    if (string.IsNullOrEmpty(msgErroValidacao))
                    {
                        /*
                         Essa rotina so pode ser executada quando esta no sefaz de produção, devido o mesmo não disponibilizado 
                        para homologação.
                        */

                        NFeRecepcaoEvento recepcaoEvento = NFeWebServices.RecepcaoEvento(xmlManifestar);
                        // Sends the signed event directly, without the GeraLoteEventoNFe batch
                        // wrapping that the cancellation and CC-e paths use.
                        if (recepcaoEvento.GetErros.Length > 0 || recepcaoEvento.RetornoSefaz == null)
                        {
                            string msgErro = recepcaoEvento.GetErros.Length > 0 ? recepcaoEvento.GetErros : "Falha de comunicação com o sefaz.";
                            listBoxMsg.Items.Add($"Erro de Comunicação.: {msgErro}");
                            return;
                        }
                        retEvento = recepcaoEvento.RetornoSefaz;

                        if (retEvento != null)
                        {
                            // The first event answer is read only when at least one exists. The
                            // overall cStat is listed in every case.
                            if (retEvento.retEvento.Count > 0)
                            {
                                listBoxMsg.Items.Add($"Chave NFe..:".ToUpper() + retEvento.retEvento[0].infEvento.chNFe);
                                listBoxMsg.Items.Add($"Protocolo..:".ToUpper() + retEvento.retEvento[0].infEvento.nProt);
                                listBoxMsg.Items.Add($"Seq Evento.:".ToUpper() + retEvento.retEvento[0].infEvento.nSeqEvento);
                                listBoxMsg.Items.Add($"Tipo Evento:".ToUpper() + retEvento.retEvento[0].infEvento.tpEvento);
                                listBoxMsg.Items.Add($"Motivo.....:".ToUpper() + retEvento.retEvento[0].infEvento.xMotivo);
                                listBoxMsg.Items.Add($"Evento.....:".ToUpper() + retEvento.retEvento[0].infEvento.xEvento);
                            }
                            listBoxMsg.Items.Add($"Status.....:".ToUpper() + retEvento.cStat);
                            if (retEvento.retEvento.Count > 0)
                            {
                                // On 135 the event is inserted with DataEvento built from today's
                                // date formatted as dd/MM/yyyy. Unlike the other success paths,
                                // the form is not closed afterwards.
                                if (retEvento.retEvento[0].infEvento.cStat == 135)
                                {

                                    //REALIZA GAVAÇÃO NA TABELA RESPONSAVEL EM GRAVAR O EVENTO
                                    NFeEventos eventos = new NFeEventos
                                    {
                                        ChaveNFe = eventoManifDestChaveNFe,
                                        CodEvento = tipoNumerico,
                                        DataEvento = Extension.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")),
                                        SeqEvento = Extension.ToInt32(eventoManifDestSequencia),
                                        Status = retEvento.retEvento[0].infEvento.cStat.ToString(),
                                        NumProtocolo = retEvento.retEvento[0].infEvento.nProt,
                                        DataHoraRecEvento = retEvento.retEvento[0].infEvento.dhRegEvento
                                    };
                                    DbHelper db = new DbHelper();
                                    db.ExecuteNonQueryObjeto(eventos, eTipoPersistencia.Inserir);

                                    // Stores the manifested key and CNPJ in the download fields
                                    // and then runs the download step.
                                    DownloadXml(eventoManifDestChaveNFe, eventoManifDestCnpjEmpresa);
                                    DownloadXml();
                                }

                            }
                        }
                        else
                        {
                            listBoxMsg.Items.Add($"Falha No Envio do Lote da NFe.......".ToUpper());
                            listBoxMsg.Items.Add($"Problema na comunicação com a Sefaz.".ToUpper());
                            listBoxMsg.Items.Add($"Tente novamente mais tarde..........".ToUpper());
                        }
                    }
                    else
                    {
                        string[] LinhasXml = msgErroValidacao.QuebrarString(80).Split(Environment.NewLine.ToCharArray());
                        var rtnMsg = LinhasXml.ToList();
                        listBoxMsg.Items.Add($"Erros na Validação dos Campos da Nota Fiscal Verifique na Mensagem Abaixo:".ToUpper());
                        foreach (string msg in rtnMsg)
                        {
                            if (msg.Length > 5) listBoxMsg.Items.Add($"{msg}");
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Retorna o resultado do download do xml da NFe
        /// </summary>
        public XmlDocument RetornoDownloadXml
        {
            get { return retornoDownloadXml; }
        }

        /// <summary>
        /// Tipo de Download do XML da NFe no portal DistribuicaoDFe
        /// </summary>
        /// <param name="chaveNFe">Chave de acesso da NFe</param>
        /// <param name="cnpjEmpresa">Cnpj da empresa que esta baixando o XML</param>
        public void DownloadXml(string chaveNFe, string cnpjEmpresa)
        {
            // Only stores the key and CNPJ for the download step; nothing is sent here.
            downChaveNfe = chaveNFe;
            downCnpjEmpresa = cnpjEmpresa;
        }

        /// <summary>
        /// Tipo de Download do XML da NFe por chave no portal WebServiceAN_SVRS
        /// </summary>
        private void DownloadXml()
        {
        }

        /// <summary>
        /// Parametros para gerar a Carta de Correção (CC-e) da NFe
        /// </summary>
        /// <param name="cnpjEmpresa">Cnpj da empresa emitente</param>
        /// <param name="nSeqEvento">Sequencia do evento</param>
        /// <param name="chaveNFe">Chave de acesso da NFe</param>
        /// <param name="textoCorrecao">Texto da correção</param>
        public void CCeNFe(string cnpjEmpresa, int nSeqEvento, string chaveNFe, string textoCorrecao)
        {
            try
            {
                // Stores the CC-e parameters. UFEmissaoNFe and _emitente are not set here, so they
                // must come from earlier calls before the run starts.
                eventoCCeChaveNFe = chaveNFe;
                eventoCCeCnpjEmpresa = cnpjEmpresa;
                eventoCCeSeqEvento = nSeqEvento;
                eventoCCeTextoCorrecao = textoCorrecao;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Envia a Carta de Correção (CC-e) da NFe para o sefaz
        /// </summary>
        private void CCeNFe()
        {
            listBoxMsg.Items.Clear();
            listBoxMsg.Items.Add(string.Empty);
            listBoxMsg.Items.Add("PROCESSANDO CARTA CORREÇÃO(CC-e) NFe");
            this.Refresh();

            ConfigWsUrls config = ConfigWsUrls.ConfigServico("1", UFEmissaoNFe, _ambienteNFe, "55", TipoServico.NFeRecepcaoEvento);
            // The event service version is copied into _nfeConfig before the event is built. It is
            // also used later as versao of the proc document.
            _nfeConfig.NFeVersaoEvento = config.Versao;

            var certDigital = CertificadoDigital.BuscaCertificado(out string msgCertificado, _nfeConfig.CertificadoDigital, _nfeConfig.SenhaCertificadoDigital, _nfeConfig.IsA3, _nfeConfig.SerieCertificado);

            if (certDigital == null)
                listBoxMsg.Items.Add(msgCertificado);
            else
            {
                WebService NFeWebServices = new WebService(certDigital, config);
                // Both outputs are cleared first, so they stay null unless SEFAZ accepts this
                // CC-e.
                RetornoEnvCCeNFe = null;
                eventoCCe = null;

                // The UF code comes from _emitente.CodUf, so _emitente must already have been set
                // through DadosEnvioNFe.
                evento eventoCarta = FuncoesNFe.EventoNFe(_nfeConfig, eventoCCeChaveNFe, _emitente.CodUf.ToString(), eventoCCeCnpjEmpresa, eventoCCeSeqEvento.ToString(), "Carta de Correção", TipoEvento.CartaCorrecao);
                eventoCarta.infEvento.detEvento.nProt = null;
                eventoCarta.infEvento.detEvento.xJust = null;
                // Accents are removed only from the text that is sent. The record saved after
                // acceptance keeps the original text in Texto.
                eventoCarta.infEvento.detEvento.xCorrecao = Extension.RemoverAcentos(eventoCCeTextoCorrecao);
                // This fixed conditions-of-use text is sent as written, accents included.
                eventoCarta.infEvento.detEvento.xCondUso = "A Carta de Correção é disciplinada pelo § 1º-A do art. 7º do Convênio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularização de erro ocorrido na emissão de documento fiscal, desde que o erro não esteja relacionado com: I - as variáveis que determinam o valor do imposto tais como: base de cálculo, alíquota, diferença de preço, quantidade, valor da operação ou da prestação; II - a correção de dados cadastrais que implique mudança do remetente ou do destinatário; III - a data de emissão ou de saída.";

                if (!File.Exists(_pathNFe + @"\SchemasNFe4\CCe\CCe_v1.00.xsd"))
                {
                    listBoxMsg.Items.Add(string.Empty);
                    listBoxMsg.Items.Add("Arquivo de configuração da NFe CCe_v1.00.xsd inexistente !!! Comunicar ao responsável técnico.");
                }
                else
                {
                    var xmlCarta = CertificadoDigital.Assinar(FuncoesNFe.GeraXMLEventoNFe(eventoCarta), "infEvento", certDigital, out _assinaturaDig, out string msgErroAss);
                    if (_assinaturaDig == null)
                    {
                        listBoxMsg.Items.Add(msgErroAss);
                        return;
                    }
                    // Kept so that the proc document built after acceptance can carry the
                    // signature of the sent event.
                    Signature signatureDigital = FuncoesNFe.DeserializarNFe<Signature>(_assinaturaDig.OuterXml);
                    string msgErroValidacao = ValidaXML.Validar(xmlCarta, _pathNFe + @"\SchemasNFe4\CCe\CCe_v1.00.xsd");

                    if (string.IsNullOrEmpty(msgErroValidacao))
                    {
                        // Wrapped in a batch built with the argument 1 and saved to a fixed file,
                        // overwriting the previous CC-e batch.
                        XmlDocument xmlLoteEvento = FuncoesNFe.GeraLoteEventoNFe(xmlCarta, 1);
                        xmlLoteEvento.Save(_pathNFe + @"\CARTA.XML");

                        NFeRecepcaoEvento recepcaoEvento = NFeWebServices.RecepcaoEvento(xmlLoteEvento);
                        if (recepcaoEvento.GetErros.Length > 0 || recepcaoEvento.RetornoSefaz == null)
                        {
                            string msgErro = recepcaoEvento.GetErros.Length > 0 ? recepcaoEvento.GetErros : "Falha de comunicação com o sefaz.";
                            listBoxMsg.Items.Add($"Erro de Comunicação.: {msgErro}");
                            return;
                        }
                        retEnvEvento retEvento = recepcaoEvento.RetornoSefaz;

                        if (retEvento != null)
                        {
                            if (retEvento.retEvento.Count > 0)
                            {
                                listBoxMsg.Items.Add($"Chave NFe..:".ToUpper() + retEvento.retEvento[0].infEvento.chNFe);
                                listBoxMsg.Items.Add($"Protocolo..:".ToUpper() + retEvento.retEvento[0].infEvento.nProt);
                                listBoxMsg.Items.Add($"Seq Evento.:".ToUpper() + retEvento.retEvento[0].infEvento.nSeqEvento);
                                listBoxMsg.Items.Add($"Tipo Evento:".ToUpper() + retEvento.retEvento[0].infEvento.tpEvento);
                                listBoxMsg.Items.Add($"Motivo.....:".ToUpper() + retEvento.retEvento[0].infEvento.xMotivo);
                                listBoxMsg.Items.Add($"Evento.....:".ToUpper() + retEvento.retEvento[0].infEvento.xEvento);
                            }
                            listBoxMsg.Items.Add($"Status.....:".ToUpper() + retEvento.cStat);
                            if (retEvento.retEvento.Count > 0)
                            {
                                // 135 in the first event answer is the only status that writes the
                                // proc file, fills the outputs and closes the form.
                                if (retEvento.retEvento[0].infEvento.cStat == 135)
                                {
                                    // The proc file is written into the Xml folder, which may not
                                    // exist yet if no emission has run from this working
                                    // directory.
                                    if (!Directory.Exists(_pathNFe + @"\Xml"))
                                        Directory.CreateDirectory(_pathNFe + @"\Xml");

                                    // The response's own signature is removed and the sent
                                    // signature is put on the event, so the proc document holds
                                    // the event, its signature and the unsigned answer.
                                    retEvento.retEvento[0].Signature = null;
                                    eventoCarta.Signature = signatureDigital;
                                    procEvento procEventoCCe = new procEvento
                                    {
                                        versao = _nfeConfig.NFeVersaoEvento,
                                        evento = eventoCarta,
                                        retEvento = retEvento.retEvento[0]
                                    };
                                    XmlDocument xmlProcEvento = FuncoesNFe.Serializar(procEventoCCe);
                                    // The file name comes from the protocol number: nProt "123"
                                    // gives Xml\123-cce-proc.xml under _pathNFe.
                                    xmlProcEvento.Save(_pathNFe + @"\Xml\" + retEvento.retEvento[0].infEvento.nProt + "-cce-proc.xml");

                                    RetornoEnvCCeNFe = retEvento;

                                    //REALIZA GAVAÇÃO NA TABELA RESPONSAVEL EM GRAVAR O EVENTO
                                    eventoCCe = new NFeEventos
                                    {
                                        ChaveNFe = eventoCCeChaveNFe,
                                        DataEvento = Extension.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")),
                                        DataHoraRecEvento = retEvento.retEvento[0].infEvento.dhRegEvento,
                                        NumProtocolo = retEvento.retEvento[0].infEvento.nProt,
                                        SignatureAut = _assinaturaDig.OuterXml,
                                        InfProtAut = xmlProcEvento.OuterXml,
                                        Texto = eventoCCeTextoCorrecao,
                                        Status = retEvento.retEvento[0].infEvento.cStat.ToString(),
                                        CodEvento = 110110,
                                        SeqEvento = eventoCCeSeqEvento
                                    };
                                    DbHelper db = new DbHelper();
                                    // The record stores the sent signature and the full proc XML.
                                    // The form closes only after the insert returns.
                                    db.ExecuteNonQueryObjeto(eventoCCe, eTipoPersistencia.Inserir);
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            listBoxMsg.Items.Add($"Falha No Envio Carta Correção CC-e..".ToUpper());
                            listBoxMsg.Items.Add($"Problema na comunicação com a Sefaz.".ToUpper());
                            listBoxMsg.Items.Add($"Tente novamente mais tarde..........".ToUpper());
                        }
                    }
                    else
                    {
                        string[] LinhasXml = msgErroValidacao.QuebrarString(80).Split(Environment.NewLine.ToCharArray());
                        var rtnMsg = LinhasXml.ToList();
                        listBoxMsg.Items.Add("Erros na Validação dos Campos da Nota Fiscal Verifique na Mensagem Abaixo");
                        foreach (string msg in rtnMsg)
                        {
                            if (msg.Length > 5) listBoxMsg.Items.Add($"{msg}");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The close button, also triggered by the F2 shortcut from the designer, is disabled while
        /// an operation runs. It is the way out whenever a run ends without closing the form
        /// itself.
        /// </summary>
        private void BtnFechar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                listBoxMsg.Items.Add($"Erro {ex.Message}");
            }
        }

        private ConfigWsUrls ListaUrls(TipoServico tipoServico)
        {
            return ConfigWsUrls.ConfigServico("1", _uf, _ambienteNFe, "55", tipoServico);
        }

        /// <summary>
        /// Consulta o protocolo da NFe no sefaz
        /// </summary>
        /// <param name="certificado">Certificado digital do emissor</param>
        /// <param name="chaveNfe">Chave da NFe com 44 caracteres</param>
        /// <param name="uf">Uf do emitente da NFe</param>
        /// <returns></returns>
        private retConsSitNFe ConsultaProtocolo(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, string chaveNfe, string uf)
        {
            // Used by both the emission and the status-query paths. On an error text or a missing
            // response it lists the reason in upper case and returns null, and each caller treats
            // null as failure.
            ConfigWsUrls config = ConfigWsUrls.ConfigServico("1", uf, _ambienteNFe, "55", TipoServico.NFeConsultaProtocolo);
            WebService NFeWebServices = new WebService(certificado, config);
            NFeConsultaProtocolo consultaProtocolo = NFeWebServices.ConsultaProtocolo(chaveNfe);

            if (consultaProtocolo.GetErros.Length > 0 || consultaProtocolo.RetornoSefaz == null)
            {
                string msgErro = consultaProtocolo.GetErros.Length > 0 ? consultaProtocolo.GetErros : "Falha na comunicação com o sefaz";
                listBoxMsg.Items.Add($"Erro. Motivo........: {msgErro}".ToUpper());
                return null;
            }
            return consultaProtocolo.RetornoSefaz;
        }

        private ConfigWsUrls ConfiguraUrl(TipoServico tipoServico)
        {
            return ConfigWsUrls.ConfigServico("1", _emitente.UF, _ambienteNFe, "55", tipoServico);
        }
    }
}
