/*
 * Shows a small topmost "Aguarde..." window centered on the screen. It appears at WaitStart and
 * closes at WaitStop, and Title changes its text in between.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvveTia.Classes.Config
{
    /// <summary>
    /// Janela "aguarde" mostrada enquanto uma tela carrega.
    /// </summary>
    public class WaitForm
    {
        private Form _janela;
        private Label _texto;

        public string Title
        {
            // Before WaitStart or after WaitStop, Title reads as empty text and setting it has no
            // effect.
            get { return _texto == null ? string.Empty : _texto.Text; }
            set
            {
                if (_texto == null) return;
                _texto.Text = value;
                // Refresh repaints the new text at once rather than waiting for the message loop.
                _janela.Refresh();
            }
        }

        public void WaitStart()
        {
            _texto = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Aguarde..." };
            _janela = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, Size = new Size(300, 100), TopMost = true, ShowInTaskbar = false, ControlBox = false };
            _janela.Controls.Add(_texto);
            _janela.Show();
            _janela.Refresh();
        }

        public void WaitStop()
        {
            // Calling WaitStop without a window open, or twice, does nothing.
            if (_janela == null) return;
            _janela.Close();
            _janela.Dispose();
            _janela = null;
            _texto = null;
        }
    }
}
