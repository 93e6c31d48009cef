using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroVia._FormsUtil;

namespace Tests.Balcao.Notas
{
    /// <summary>
    /// Answers the dialogs that a screen opens while the test waits on it: a message box by the
    /// named button (its text is kept), and any other form shown by the action given for its type.
    /// </summary>
    public sealed class Atendente : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 300 };
        private readonly HashSet<Form> _atendidas = new HashSet<Form>();
        private readonly Dictionary<Type, Action<Form>> _telas = new Dictionary<Type, Action<Form>>();
        public readonly List<string> Mensagens = new List<string>();

        public Atendente(string botao = "btnSim")
        {
            _timer.Tick += (s, e) =>
            {
                foreach (Form tela in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    if (!tela.Visible || !_atendidas.Add(tela)) continue;
                    if (tela is FrmMbox mbox)
                    {
                        Mensagens.Add(mbox.Msn);
                        ((Button)mbox.Controls.Find(botao, true)[0]).PerformClick();
                    }
                    else if (_telas.TryGetValue(tela.GetType(), out Action<Form> acao))
                    {
                        // Run after this tick, so that a message box the action opens is answered too.
                        tela.BeginInvoke((MethodInvoker)(() =>
                        {
                            try { acao(tela); }
                            catch (Exception ex) { Mensagens.Add(tela.GetType().Name + ": " + ex); tela.Close(); }
                        }));
                    }
                }
            };
            _timer.Start();
        }

        /// <summary>What to do with a form of type T when it shows.</summary>
        public Atendente Quando<T>(Action<T> acao) where T : Form
        {
            _telas[typeof(T)] = f => acao((T)f);
            return this;
        }

        public void Dispose() { _timer.Stop(); _timer.Dispose(); }
    }
}
