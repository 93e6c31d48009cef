/*
 * Runs one interactive CliSiTef session inside a borderless window. When the form is shown it
 * starts the function through CliSiTef2. It then keeps calling ContinuaFuncaoSiTefInterativo and
 * answers each returned command by showing a message, a yes/no question, a menu or an input field.
 * The DLL's state (next command, field type, size limits, the shared byte buffer and the last
 * return code) is held in fields that persist between calls. That lets the loop stop to wait for
 * the user and resume from the list, text box or back-button handlers through a new ContinuaFuncao
 * call. Each round's buffer is parsed by field type into RetOperacaoSitef. The window closes when
 * the DLL returns 0 or an error code.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace SitefLib
{
    internal partial class FrmSitef : Form
    {

        #region Construtores
        /// <summary>
        /// Processamento inicial quando a função é chamada pela dll COM.
        /// </summary>
        /// <param name="iniciaFuncaoSiTef"></param>
        /// <param name="tipoOperacaoSitef"></param>
        public FrmSitef(IniciaFuncaoSiTef iniciaFuncaoSiTef, TipoOperacaoSitef tipoOperacaoSitef, ConfiguraSitef configuraSitef, bool gravarLogArquivo)
        {
            InitializeComponent();

            try
            { 
                FormConfig.Draggable(this, LblTitulo);

                // The stopwatch covers the whole session from construction; it is stopped and its
                // elapsed time logged only when ContinuaFuncao sees the flow end.
                _stopwatch = new Stopwatch();
                _stopwatch.Start();

                _iniciaFuncaoSiTef = iniciaFuncaoSiTef;
                _tipoOperacaoSitef = tipoOperacaoSitef;
                _configuraSitef = configuraSitef;
                _gravarLogArquivo = gravarLogArquivo;

                // Seeds the result with the request's own identifiers; QuantParcelaTef starts as
                // "1" and is replaced only if the user types field 505.
                RetOperacaoSitef = new RetOperacaoSitef()
                {
                    CupomFiscal = iniciaFuncaoSiTef.CupomFiscal,
                    DataFiscal = iniciaFuncaoSiTef.DataFiscal,
                    HoraFiscal = iniciaFuncaoSiTef.HoraFiscal,
                    ValorPagto = iniciaFuncaoSiTef.ValorPagto,
                    QuantParcelaTef = "1"
                };

                // Pages are taken by position in the designer order (message, menu, input field),
                // so reordering the tab pages in the designer breaks these references.
                _tabMensagemCliente = tabControlSitef.TabPages[0];
                _tabMenuOpcoes = tabControlSitef.TabPages[1];
                _tabItemMenuOpcao = tabControlSitef.TabPages[2];
                // Flat buttons with a one-pixel fixed item size hide the tab headers, so the user
                // cannot switch pages and only ColetaDados changes the selected tab.
                tabControlSitef.Appearance = TabAppearance.FlatButtons;
                tabControlSitef.ItemSize = new System.Drawing.Size(0, 1);
                tabControlSitef.SizeMode = TabSizeMode.Fixed;

                // Application.ThreadException is application-wide, so this handler catches
                // unhandled UI-thread exceptions from any form, not only this one.
                Application.ThreadException += Application_ThreadException;

            }
            catch (Exception ex)
            {
                // On a setup failure the form is still created; the error is only reported to the
                // user.
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised once per DLL round with the command, the field type and the buffer text cut at
        /// its first NUL, before the text is copied into RetOperacaoSitef.
        /// </summary>
        public delegate void TipoCampoHandler(object sender, int comando, int tipoCampo, String informacao);

        public event TipoCampoHandler OnTrataTipoCampo;

        /// <summary>
        /// Only builds the controls; the request, configuration and stopwatch fields stay null, so
        /// the transaction flow needs the other constructor.
        /// </summary>
        public FrmSitef()
        {
            InitializeComponent();
        }
        #endregion

        public RetOperacaoSitef RetOperacaoSitef { get; private set; }
        /// <summary>
        /// Shared in/out buffer for ContinuaFuncaoSiTefInterativo. ContinuaFuncao and command 20
        /// replace it, and the DLL's output in it is passed back as input unless replaced.
        /// </summary>
        private byte[] _buffer = new byte[20001];
        private IniciaFuncaoSiTef _iniciaFuncaoSiTef;
        /// <summary>
        /// Set when Escape is pressed; command 23 reads it to ask whether the user really wants to
        /// abort.
        /// </summary>
        private bool _interromperFluxo;
        /// <summary>
        /// These four values are passed by ref to the DLL on every call, so they always hold what
        /// the last call returned, and the handlers rely on them between calls.
        /// </summary>
        private int _proximoComando = 0;
        private int _tipoCampo = 0;
        private int _tamanhoMinimo = 0;
        private int _tamanhoMaximo = 0;
        /// <summary>
        /// Last return code of the loop; 10000 means the DLL is still waiting for input, and
        /// FormClosed uses this to decide whether to abort the session.
        /// </summary>
        private int _retornoCliSitef = 0;
        private TipoOperacaoSitef _tipoOperacaoSitef;
        private Boolean _gravarLogArquivo;
        private ConfiguraSitef _configuraSitef;
        private Stopwatch _stopwatch;
        private TabPage _tabMensagemCliente;
        private TabPage _tabMenuOpcoes;
        private TabPage _tabItemMenuOpcao;

        /// <summary>
        /// Reports the unhandled exception with its method and stack trace, then closes this form,
        /// which also aborts a pending session through FormClosed.
        /// </summary>
        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            var erro = new StringBuilder();
            erro.AppendLine("Excessão não tratada");
            erro.AppendLine("Mensagem :" + e.Exception.Message);
            erro.AppendLine("Método :" + e.Exception.TargetSite.ToString());
            erro.AppendLine("Local :" + e.Exception.StackTrace.ToString());
            MessageBox.Show(erro.ToString(), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }

        /// <summary>
        /// The session starts only once the window is visible, so the first commands can update
        /// controls the user can already see.
        /// </summary>
        private void FrmMenuOpcoes_Shown(object sender, EventArgs e)
        {
            IniciaTransacao();
        }

        #region Eventos

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Escape marks
        /// the flow as interrupted before closing; F12 closes without setting the flag.
        /// </summary>
        private void FrmSitef_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && tabControlSitef.TabIndex != 0)
            {
                e.SuppressKeyPress = true;
                _interromperFluxo = true;
                this.Close();
            }
            else if (e.KeyCode == Keys.F12)
            {
                this.Close();
            }
        }
                
        /// <summary>
        /// Finalização da chamada de processamento quando é chamada pela dll COM.
        /// </summary>
        private void FrmSitef_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A last return of 10000 means CliSiTef still expects a continuation, so it is called
            // with continua -1 to abandon it. After a finished flow the code is 0 or an error, and
            // this is skipped.
            if (_retornoCliSitef == 10000)
            {
                ContinuaFuncao("", -1);
            }
        }

        private void ProcessarMenuItemSelecionado(object sender, EventArgs e)
        {
            if (listBoxMenuOpcoes.SelectedItem == null) return;
            // Menu items are built as "0003 - text", so the first four characters hold the padded
            // code. Parsing and reprinting drops the zeros, and "0003" is sent as "3".
            var option = listBoxMenuOpcoes.SelectedItem.ToString().Trim().Substring(0, 4);
            ContinuaFuncao(Int32.Parse(option).ToString(), 0);
        }

        private void ListBoxMenuOpcoes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ProcessarMenuItemSelecionado(null, null);
            }
        }

        private void TxtCampoSerLido_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // When supervisor checking is on, field 500 must match the configured password
                // before anything is sent to the DLL; a mismatch clears the box and asks again.
                if (_iniciaFuncaoSiTef.UsarSenhaSupervisor && _tipoCampo==500 && txtCampoSerLido.Text.Trim() != _iniciaFuncaoSiTef.SenhaSupervisor)
                {
                    txtCampoSerLido.Text = "";
                    txtCampoSerLido.Focus();
                    MessageBox.Show("Senha Supervisor inválida!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else 
                {
                    // The box is disabled while ContinuaFuncao runs because its loop pumps
                    // messages, and a second Enter could otherwise start a nested call.
                    txtCampoSerLido.Enabled = false;
                    // Runs before the call so the typed installment count is kept even if the DLL
                    // rewrites the shared fields.
                    TrataCampoAposLido();
                    ContinuaFuncao(txtCampoSerLido.Text.Trim(), 0);
                    txtCampoSerLido.Enabled = true;
                    txtCampoSerLido.Focus();
                }
            }
        }

        /// <summary>
        /// Sends an empty buffer with continua 1 to step back one screen. The button is disabled
        /// during the call for the same reentry reason as the text box.
        /// </summary>
        private void BtnRetornarMenuAnterior_Click(object sender, EventArgs e)
        {
            btnRetornarMenuAnterior.Enabled = false;
            ContinuaFuncao("", 1);
            btnRetornarMenuAnterior.Enabled = true;
        }

        private void IniciaTransacao()
        {
            try
            {
                var retornoFuncao = CliSiTef2.IniciaFuncaoSiTefInterativo(_iniciaFuncaoSiTef.Funcao, 
                                                                          _iniciaFuncaoSiTef.ValorPagto, 
                                                                          _iniciaFuncaoSiTef.CupomFiscal, 
                                                                          _iniciaFuncaoSiTef.DataFiscal, 
                                                                          _iniciaFuncaoSiTef.HoraFiscal, 
                                                                          _iniciaFuncaoSiTef.Operador, 
                                                                          _iniciaFuncaoSiTef.ParamAdic);

                // Any result other than 10000 triggers one reconfiguration through GerenciadorTef
                // with ParamAdic, followed by one retry with the same arguments.
                if (retornoFuncao != 10000)
                {
                    var gerenciadorTef = new GerenciadorTef();
                    gerenciadorTef.ConfiguraSitef(_configuraSitef, _iniciaFuncaoSiTef.ParamAdic);

                    retornoFuncao = CliSiTef2.IniciaFuncaoSiTefInterativo(_iniciaFuncaoSiTef.Funcao,
                                                                          _iniciaFuncaoSiTef.ValorPagto,
                                                                          _iniciaFuncaoSiTef.CupomFiscal,
                                                                          _iniciaFuncaoSiTef.DataFiscal,
                                                                          _iniciaFuncaoSiTef.HoraFiscal,
                                                                          _iniciaFuncaoSiTef.Operador,
                                                                          _iniciaFuncaoSiTef.ParamAdic);

                }

                // 10000 means the interactive flow has started, so the first continuation is sent
                // with an empty buffer and continua 0.
                if (retornoFuncao == 10000)
                {
                    GravacaoLogArquivoLocal("IniciaTransacao");
                    ContinuaFuncao("", 0);
                }
                else
                {
                    // Any other code, 0 included, is turned into its enum description, logged,
                    // shown, and the window closes.
                    var retornoFuncaoSiTefInterativo = RetFuncaoSiTefInterativo.Retorno(retornoFuncao);
                    var msg =retornoFuncaoSiTefInterativo.AtributoDescricao();
                    GravacaoLogArquivoLocal("IniciaTransacao - RetornoErroSitef:" + msg);
                    MessageBox.Show(msg, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro - " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// Sends opcao (empty for none) to CliSiTef with the given continua value. It then loops
        /// while the DLL returns 10000 and ColetaDados asks to keep going. The loop stops when
        /// input from the user is needed or the flow ends.
        /// </summary>
        private void ContinuaFuncao(string opcao, int continua)
        {
            var loop = true;
            _retornoCliSitef = 0;
            var retornoFluxo = false;
            var informacaoBuffer = string.Empty;

            // A blank option becomes a zeroed 20000-byte buffer. Otherwise the text is NUL-padded
            // to 20001 characters, so "3" becomes 20001 bytes starting with the digit.
            _buffer = string.IsNullOrEmpty(opcao.Trim()) ? new byte[20000] : Encoding.UTF8.GetBytes(opcao.PadRight(20001, '\0'));

            GravacaoLogArquivoLocal("ContinuaFuncao - IniciandoMetodo");

            while (loop)
            {
                // Pumps pending window messages before each blocking DLL call so labels set in the
                // previous round get painted.
                Application.DoEvents();

                // The buffer's own length is passed as its size, so it always matches whichever
                // array _buffer currently points to.
                _retornoCliSitef = CliSiTef2.ContinuaFuncaoSiTefInterativo(ref _proximoComando, ref _tipoCampo, ref _tamanhoMinimo, ref _tamanhoMaximo, _buffer, Convert.ToInt32(_buffer.Length), continua);

                informacaoBuffer = Encoding.UTF8.GetString(_buffer);
                
                // Field values are captured on every round, whatever the command, before the
                // return code decides how the loop goes on.
                TrataTipoCampo(_proximoComando, _tipoCampo, informacaoBuffer);

                GravacaoLogArquivoLocal("ContinuaFuncao - MantemLoop - InformacaoBuffer:" + informacaoBuffer.Split('\0')[0]);
                GravacaoLogArquivoLocal("ContinuaFuncao - MantemLoop - RetornoSitef:" + _retornoCliSitef);
                GravacaoLogArquivoLocal("ContinuaFuncao - MantemLoop - Comando:" + _proximoComando + " - TipoCampo:" + _tipoCampo);

                GravacaoLogArquivoLocal("ContinuaFuncao - MantemLoop - VariavelContinua:" + continua);
                // A non-zero, non-10000 code is an error; it is shown and ends the flow, so the
                // window closes below.
                if (_retornoCliSitef != 0 && _retornoCliSitef != 10000)
                {
                    var retornoFuncaoSiTefInterativo = RetFuncaoSiTefInterativo.Retorno(_retornoCliSitef);
                    var msg = retornoFuncaoSiTefInterativo.AtributoDescricao();
                    GravacaoLogArquivoLocal("ContinuaFuncao - MantemLoop - RetornoErroSitef:" + msg);
                    MessageBox.Show(msg, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    retornoFluxo = true;
                    break;
                }
                // 0 means CliSiTef finished the function; the loop ends and the window closes.
                if (_retornoCliSitef == 0 )
                {

                    GravacaoLogArquivoLocal("ContinuaFuncao - MantemLoop - RetornoOK");
                    retornoFluxo = true;
                    break;
                }
                if (_retornoCliSitef == 10000)
                {
                    GravacaoLogArquivoLocal("ContinuaFuncao - ContinuaColetaDados");
                    // ColetaDados may replace _buffer and change continua by ref; both take effect
                    // on the next iteration's DLL call. A false result leaves the loop to wait for
                    // the user.
                    loop = ColetaDados(_proximoComando, _tipoCampo, _buffer, ref continua);
                }
            } 

            GravacaoLogArquivoLocal("SaiuDoLoop - InformacaoBuffer:" + informacaoBuffer.Split('\0')[0] + " - Comando:" + _proximoComando + " - TipoCampo:" + _tipoCampo);

            // Without supervisor checking, a stop on the password prompt (command 30, field 500)
            // is answered with "1" at once through a nested call, so the user never sees it.
            if (!_iniciaFuncaoSiTef.UsarSenhaSupervisor && _proximoComando == 30 && _tipoCampo == 500) 
            {
                this.ContinuaFuncao("1", 0);
            }

            // Only a finished or failed flow closes the window. A stop to wait for input leaves it
            // open for the handlers to continue.
            if (retornoFluxo )
            {
                _stopwatch.Stop();

                string tempoProcesso = _stopwatch.Elapsed.ToString(@"hh\:mm\:ss");
                GravacaoLogArquivoLocal("TempoGastoProcesso:" + tempoProcesso);
                
                Close();
            }
        }

        /// <summary>
        /// Applies one DLL command to the screen. It returns true when the loop should call the DLL
        /// again at once, and false when it must wait for a menu choice or typed input.
        /// </summary>
        private bool ColetaDados(int comando, int tipoCampo, byte[] buffer, ref int continua)
        {
            var informacaoBuffer = Encoding.UTF8.GetString(buffer);
            var comandoSitef = ComandoSitef.Comando(comando);
            
            // Every command first resets the view to the message page; only the menu and input
            // commands switch to another page.
            _tabMensagemCliente.Visible = true;
            _tabMenuOpcoes.Visible = false;
            _tabItemMenuOpcao.Visible = false;
            tabControlSitef.SelectedTab = _tabMensagemCliente;
            
            txtCampoSerLido.MaxLength = _tamanhoMaximo;

            GravacaoLogArquivoLocal("ColetaDados - Comando:" + comando + " - TipoCampo:" + tipoCampo);
            switch (comandoSitef)
                {
                    #region Comandos
                    // Commands 1 and 3 show the buffer text, 4 sets the menu title, and 11 to 16
                    // clear them. Commands 2 and 12 only let the UI repaint.
                    case EnumComandoSitef.Comando1:
                        lblMensagemOperador.Text = informacaoBuffer;
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando2:
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando3:
                        lblMensagemOperador.Text = informacaoBuffer;
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando4:
                        lblTituloMenuOpcoes.Text = informacaoBuffer;
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando11:
                        lblMensagemOperador.Text = "";
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando12:
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando13:
                        lblMensagemOperador.Text = "";
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando14:
                        lblTituloMenuOpcoes.Text = "";
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando15:
                        lblTituloMenuOpcoes.Text = "";
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando16:
                        lblTituloMenuOpcoes.Text = "";
                        Application.DoEvents();
                        return true;
                    case EnumComandoSitef.Comando20:
                        // Field 5013 is answered with continua -1 without asking the user.
                        if (tipoCampo == 5013)
                        {
                            continua = -1;
                            return true;
                        }
                        var result = MessageBox.Show(informacaoBuffer.Split('\0')[0], "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        // The answer goes into a new _buffer: Yes as "0" and No as "1", each
                        // NUL-padded, and the loop sends it on its next call.
                        if (result == DialogResult.Yes)
                        {
                            _buffer = Encoding.UTF8.GetBytes("0".PadRight(20001, '\0'));
                        }
                        else
                        {
                            _buffer = Encoding.UTF8.GetBytes("1".PadRight(20001, '\0'));
                        }
                        return true;
                    // Commands 21 and 42 fill the menu from the buffer and then wait for a choice,
                    // which ProcessarMenuItemSelecionado sends back.
                    case EnumComandoSitef.Comando21:
                    case EnumComandoSitef.Comando42:
                        listBoxMenuOpcoes.Items.Clear();
                        _tabMensagemCliente.Visible = false;
                        _tabMenuOpcoes.Visible = true;
                        _tabItemMenuOpcao.Visible = false;
                        tabControlSitef.SelectedTab = _tabMenuOpcoes;
                        btnRetornarMenuAnterior.Visible = true;

                        // Entries are separated by ';'. Everything from the last ';' on, including
                        // the NUL padding, is dropped: "1:Credito;2:Debito;\0..." leaves
                        // "1:Credito;2:Debito".
                        informacaoBuffer = informacaoBuffer.Remove(informacaoBuffer.LastIndexOf(';'));
                        var menuopcao = informacaoBuffer.Split(';');

                        foreach (string opcao in menuopcao)
                        {
                            var array = opcao.Trim().Split(':');
                            // Each "code:text" entry becomes a zero-padded code plus its text,
                            // with newlines removed from the code and turned into spaces in the
                            // text: "1:Credito" gives "0001 - Credito".
                            var menuOpcoes = Convert.ToInt32(array[0].Replace("\n", "")).ToString("0000") + " - " +
                                             array[1].Replace("\n", " ");
                            listBoxMenuOpcoes.Items.Add(menuOpcoes);
                        }

                        listBoxMenuOpcoes.SelectedIndex = 0;

                        listBoxMenuOpcoes.Focus();

                        return false;
                    case EnumComandoSitef.Comando22:
                        MessageBox.Show(informacaoBuffer.Split('\0')[0], "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                        Application.DoEvents();
                        return true;
                    // The DLL asks whether to abort. Only after Escape, and while continua is 0,
                    // the user is asked to confirm. Yes sends -1 on the next call; No clears the
                    // flag.
                    case EnumComandoSitef.Comando23:
                        if (_interromperFluxo && continua == 0)
                        {
                            var respostaCancelamento = MessageBox.Show("Confirma cancelar a operação ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (respostaCancelamento == DialogResult.Yes)
                            {
                                continua = -1;
                            }
                            else
                            {
                                continua = 0;
                                _interromperFluxo = false;
                            }
                        }
                        Application.DoEvents();
                        return true;
                    // The input commands show the prompt on the field page and stop the loop;
                    // pressing Enter in the text box sends the typed value.
                    case EnumComandoSitef.Comando29:
                    case EnumComandoSitef.Comando30:
                    case EnumComandoSitef.Comando31:
                    case EnumComandoSitef.Comando34:
                    case EnumComandoSitef.Comando35:
                    case EnumComandoSitef.Comando41:
                        Application.DoEvents();
                        _tabMensagemCliente.Visible = false;
                        _tabMenuOpcoes.Visible = false;
                        _tabItemMenuOpcao.Visible = true;
                        tabControlSitef.SelectedTab = _tabItemMenuOpcao;
                        btnRetornarMenuAnterior.Visible = true;

                        txtCampoSerLido.MaxLength = _tamanhoMaximo;
                        lblCampoSerLido.Text = informacaoBuffer.Replace("\n", " ");
                        txtCampoSerLido.Focus();
                        txtCampoSerLido.Text = string.Empty;

                        // The typed text is masked only for the supervisor password field when
                        // supervisor checking is enabled; any other field resets the mask.
                        if (_iniciaFuncaoSiTef.UsarSenhaSupervisor && _tipoCampo == 500)
                        {
                            txtCampoSerLido.PasswordChar = '*';
                        }
                        else 
                        {
                            txtCampoSerLido.PasswordChar = '\0';
                        }

                        // Runs after the box is cleared, so stored values for some fields can
                        // prefill it; the user still confirms with Enter.
                        TrataPreechimentoCampoAutomaticos();
                        return false;
                    #endregion
                }
            
            // Commands without a case clear the menu list and let the loop keep calling the DLL.
            listBoxMenuOpcoes.Items.Clear();
            Application.DoEvents();
            return true;
        }

        /// <summary>
        /// Converter o retorno do sitef (buffer) em uma estrutura de classe padrao.
        /// </summary>
        private void TrataTipoCampo(int comando, int tipoCampo, String informacao)
        {
            // The DLL fills the buffer as a NUL-terminated string, so only the text before the
            // first NUL is used.
            var informacaoTratada = informacao.Split('\0')[0];

            OnTrataTipoCampo?.Invoke(this, comando, tipoCampo, informacaoTratada);

            switch (tipoCampo)
            {
                case 100:
                    RetOperacaoSitef.ModalidadeTef = informacaoTratada;
                    break;
                case 105:
                    // Field 105 is appended rather than assigned, so it accumulates if the DLL
                    // sends it more than once in a session.
                    RetOperacaoSitef.DataHoraTransacao += informacaoTratada;
                    break;
                case 121:
                    // Receipt parts are appended with blank lines; field 121 also adds a "|" after
                    // its text to separate it from what follows.
                    RetOperacaoSitef.TextoComprovante += informacaoTratada + "\r\n\r\n|";
                    break;
                case 122:
                    RetOperacaoSitef.TextoComprovante += informacaoTratada + "\r\n\r\n";
                    break;
                case 130:
                    // Non-numeric change values are ignored and leave the previous ValorTroco in
                    // place.
                    if (!Extension.IsNumeric(informacaoTratada)) return;
                    RetOperacaoSitef.ValorTroco = informacaoTratada;
                    break;
                case 131:
                    RetOperacaoSitef.CodigoRedeTef = informacaoTratada;
                    break;
                case 132:
                    RetOperacaoSitef.CodBandeiraTef = informacaoTratada;
                    break;
                case 133:
                    RetOperacaoSitef.NsuTef = informacaoTratada;
                    break;
                case 134:
                    RetOperacaoSitef.NsuHostTef = informacaoTratada;
                    break;
                case 135:
                    RetOperacaoSitef.CodAutorizacaoTef = informacaoTratada;
                    break;
                case 136:
                    RetOperacaoSitef.NumBinCartaoTef = informacaoTratada;
                    break;
                case 1321:
                    RetOperacaoSitef.NsuCancelamentoTef = informacaoTratada;
                    break;
                case 2090:
                    RetOperacaoSitef.TipoCartaoLidoTef = informacaoTratada;
                    break;
                case 4029:
                    if (!Extension.IsNumeric(informacaoTratada)) return;
                    // The discount arrives in cents. "1550" divided by 100 gives 15.50, formatted
                    // with two decimals under the current culture.
                    string valorDesconto = (Extension.ToDecimal(informacaoTratada) / 100).ToString("n2");
                    RetOperacaoSitef.ValorDesconto = valorDesconto;
                    break;
                default:
                    break;

            }
        }

        private void TrataCampoAposLido()
        {
            // Field 505 is the installment count; its typed text replaces the default of "1".
            if (_tipoCampo == 505)
            {
                RetOperacaoSitef.QuantParcelaTef = txtCampoSerLido.Text;
            }
            
        }

        private void TrataPreechimentoCampoAutomaticos()
        {
            // Prefilling applies only to operations other than Venda, and only when the request
            // carries TipoCampoSitef values.
            if (_tipoOperacaoSitef == TipoOperacaoSitef.Venda) return;

            if (_iniciaFuncaoSiTef.TipoCampoSitef == null) return;

            switch (_tipoCampo)
            {
                case 515:
                    txtCampoSerLido.Text = _iniciaFuncaoSiTef.TipoCampoSitef.Campo515DataDaTransacao;
                    break;
                case 516:
                    txtCampoSerLido.Text = _iniciaFuncaoSiTef.TipoCampoSitef.Campo516NumeroDoDoc;
                    break;
                case 146:
                    txtCampoSerLido.Text = _iniciaFuncaoSiTef.TipoCampoSitef.Campo146ValorDaTransacao;
                    break;
            }
        }

        private void GravacaoLogArquivoLocal(string texto)
        {
            if (!_gravarLogArquivo) return;

            // Log entries are keyed by the fiscal coupon number for sales and by NumeroLancamento
            // for other operations; each entry creates a new GerenciadorTef to write it.
            var numeroNota = _tipoOperacaoSitef == TipoOperacaoSitef.Venda
                            ? _iniciaFuncaoSiTef.CupomFiscal.ToInt64()
                            : _iniciaFuncaoSiTef.NumeroLancamento.ToInt64();

            var gerenciadorTef = new GerenciadorTef();
            gerenciadorTef.GravaColetaArquivoLocal(texto , numeroNota , _tipoOperacaoSitef);
        }
    }
}
