using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroVia._FormsUtil;

namespace Tests.Balcao.Notas
{
    /// <summary>
    /// Answers the message boxes that a screen opens while the test waits on it, by the named
    /// button, and keeps their texts.
    /// </summary>
    public sealed class Atendente : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> _atendidas = new HashSet<Form>();
        public readonly List<string> Mensagens = new List<string>();

        public Atendente(string botao = "btnSim")
        {
            _timer.Tick += (s, e) =>
            {
                foreach (FrmMbox mbox in Application.OpenForms.OfType<FrmMbox>().ToList())
                {
                    if (!mbox.Visible || !_atendidas.Add(mbox)) continue;
                    Mensagens.Add(mbox.Msn);
                    ((Button)mbox.Controls.Find(botao, true)[0]).PerformClick();
                }
            };
            _timer.Start();
        }

        public void Dispose() { _timer.Stop(); _timer.Dispose(); }
    }
}
