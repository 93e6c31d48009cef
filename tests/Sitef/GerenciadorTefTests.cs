/*
 * Runs card sales through GerenciadorTef.IniciaSitef while a Forms timer on the same thread closes
 * and records message boxes and answers FrmSitef from a queue of scripted answers. The last
 * command code from OnTrataComandoTipoCampo decides whether an answer picks a menu entry or fills
 * the text field. Responder raises the key events through Control's protected handlers. Tests then
 * check the returned RetOperacaoSitef, the recorded messages and the pending count for the receipt
 * number and Data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SitefLib;
using Xunit;

namespace Tests.Sitef
{
    /// <summary>
    /// Card sales through GerenciadorTef against the CliSiTef32I.dll stand-in, answering FrmSitef's
    /// menus and fields as the operator would.
    /// </summary>
    public class GerenciadorTefTests
    {
        /// <summary>
        /// The same fiscal date is given to each sale and to the pending and finalise calls, so
        /// those lookups find the sale.
        /// </summary>
        private const string Data = "15122026";
        private readonly GerenciadorTef _tef = new GerenciadorTef();
        private readonly ConfiguraSitef _config = new ConfiguraSitef { IpSiTef = "127.0.0.1", IdLoja = "00000000", IdTerminal = "SE000001" };
        private readonly List<string> _mensagens = new List<string>();
        /// <summary>The menus and fields answered while their page was not on screen.</summary>
        private readonly List<string> _ocultos = new List<string>();

        public GerenciadorTefTests()
        {
            // Relative paths resolved against the current directory then point at the test output
            // folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Runs IniciaSitef, giving each answer in turn to the menu or field the library asks for;
        /// "ESC" presses Escape. Message boxes are recorded and closed.
        /// </summary>
        private RetOperacaoSitef Operar(string cupom, string valor, params string[] respostas)
        {
            var fila = new Queue<string>(respostas);
            var comando = 0;
            var respondendo = false;
            // Holds only the latest command code; a handler is attached on every Operar call.
            _tef.OnTrataComandoTipoCampo += (s, c, t, i) => comando = c;
            // A Forms timer ticks only while this thread pumps messages, so answers are given only
            // while IniciaSitef keeps the message loop running.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var caixa in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    _mensagens.Add(TextoCaixa(caixa));
                    caixa.Close();
                }
                var frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FrmSitef");
                // Only codes 21 and 30 get an answer; respondendo stops a second answer from being
                // queued before the first has run, so each answer reaches one prompt.
                if (frm != null && !respondendo && fila.Count > 0 && (comando == 21 || comando == 30))
                {
                    respondendo = true;
                    var resposta = fila.Dequeue();
                    // Answered from the message loop, as a key press would be, not inside this tick.
                    frm.BeginInvoke((MethodInvoker)(() =>
                    {
                        // comando is read when the delegate runs, not when it was queued.
                        Responder(frm, comando, resposta);
                        respondendo = false;
                    }));
                }
            };
            timer.Start();
            try
            {
                return _tef.IniciaSitef(new IniciaFuncaoSiTef { Funcao = 0, ValorPagto = valor, CupomFiscal = cupom, DataFiscal = Data, HoraFiscal = "101500", Operador = "1" },
                                        TipoOperacaoSitef.Venda, _config, false);
            }
            finally
            {
                timer.Stop();
            }
        }

        private void Responder(Form frm, int comando, string resposta)
        {
            if (resposta == "ESC")
                Invocar(frm, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            else if (comando == 21)
            {
                var lista = (ListBox)frm.Controls.Find("listBoxMenuOpcoes", true)[0];
                // A hidden list means the answer went to a menu the operator could not see; the
                // first test requires no such case.
                if (!lista.Visible) _ocultos.Add(resposta);
                // Entries are matched by prefix with the answer padded to four digits, so "1"
                // picks the entry starting "0001"; with no match FindIndex gives -1 and the
                // selection is cleared.
                lista.SelectedIndex = lista.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith(resposta.PadLeft(4, '0')));
                Invocar(lista, "OnKeyPress", new KeyPressEventArgs('\r'));
            }
            else
            {
                var campo = frm.Controls.Find("txtCampoSerLido", true)[0];
                if (!campo.Visible) _ocultos.Add(resposta);
                campo.Text = resposta;
                Invocar(campo, "OnKeyPress", new KeyPressEventArgs('\r'));
            }
        }

        private static void Invocar(Control controle, string metodo, EventArgs args)
        {
            // Calls Control's protected handler, so the control raises its own KeyDown or KeyPress
            // event as a real key would.
            typeof(Control).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { args });
        }

        private static string TextoCaixa(Form caixa)
        {
            // Joins every private string field declared on the box's own type with "|", which is
            // why tests match message text with Contains.
            return string.Join("|", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                                         .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(caixa)));
        }

        [Fact]
        public void Credit_sale_with_instalments_returns_the_receipt_and_is_pending_until_confirmed()
        {
            // ConfiguraSitef is expected to return an empty string for a valid configuration.
            Assert.Equal("", _tef.ConfiguraSitef(_config, ""));

            var ret = Operar("1001", "15000", "1", "3", "4111111111111111");

            // Every answer reached a visible menu or field.
            Assert.Empty(_ocultos);

            Assert.Equal("3", ret.QuantParcelaTef);
            Assert.Equal("411111", ret.NumBinCartaoTef);
            Assert.Equal("00001", ret.CodBandeiraTef);
            Assert.False(string.IsNullOrEmpty(ret.NsuTef));
            Assert.Contains("VIA CLIENTE", ret.TextoComprovante);
            // The value 15000 is expected on the receipt as 150,00.
            Assert.Contains("150,00", ret.TextoComprovante);
            // The sale stays pending for this receipt until FinalizarTransacaoSiTef confirms it
            // with Sim.
            Assert.Equal(1, _tef.QuantidadeTransacoesPendentes(Data, "1001"));

            Assert.Equal(0, _tef.FinalizarTransacaoSiTef("1001", Data, "101500", ConfirmaTransacaoTef.Sim));
            Assert.Equal(0, _tef.QuantidadeTransacoesPendentes(Data, "1001"));
        }

        [Fact]
        public void Sale_the_operator_cancels_with_Escape_leaves_nothing_to_undo()
        {
            var ret = Operar("1002", "2000", "2", "ESC");

            // No NSU comes back, and the timer has recorded the cancel message.
            Assert.Empty(ret.NsuTef);
            Assert.Contains(_mensagens, m => m.Contains("Operação cancelada pelo operador"));
            Assert.Equal(0, _tef.FinalizarTransacaoSiTef("1002", Data, "101500", ConfirmaTransacaoTef.Nao));
            Assert.Equal(0, _tef.QuantidadeTransacoesPendentes(Data, "1002"));
        }

        [Fact]
        public void Card_refused_by_the_authoriser_and_bad_store_code_are_reported()
        {
            var ret = Operar("1003", "2000", "2", "4111111111111112");

            Assert.Empty(ret.NsuTef);
            Assert.Contains(_mensagens, m => m.Contains("Negada pelo autorizador."));
            Assert.Equal(0, _tef.QuantidadeTransacoesPendentes(Data, "1003"));
            // The same terminal with store code "1" instead of "00000000" is rejected with this
            // message.
            Assert.Equal("Código da loja inválido (Tef)", _tef.ConfiguraSitef(new ConfiguraSitef { IpSiTef = "127.0.0.1", IdLoja = "1", IdTerminal = "SE000001" }, ""));
        }

        [Fact]
        public void Message_written_to_the_pinpad_is_reported_back_with_the_pinpad_information()
        {
            _tef.EscreverMsgPinPad("CAIXA LIVRE");

            // Trailing NUL characters are trimmed from the returned text.
            Assert.Contains("CAIXA LIVRE", _tef.InformacoesPinPad().TrimEnd('\0'));
        }
    }
}
