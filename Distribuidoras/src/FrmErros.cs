/*
 * A dialog that shows a log as read-only, scrollable text, with an optional caption that
 * SetarMensagem sets. The OK button has DialogResult.OK, so it closes a modal dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dist_Comp
{
    /// <summary>Mostra o log de um retorno processado; o usuário o fecha.</summary>
    public class FrmErros : Form
    {
        private readonly Label lblMensagem = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly TextBox txtLog = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public FrmErros(string log)
        {
            Text = "Log";
            ClientSize = new Size(520, 320);
            StartPosition = FormStartPosition.CenterScreen;
            Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // Each carriage return becomes a line break, so a log separated only by "\r" shows one
            // entry per line.
            txtLog.Text = log.Replace("\r", Environment.NewLine);
            // Docking lays out the last-added controls first: the button (bottom) and the label
            // (top) claim their edges, and txtLog fills what remains.
            Controls.Add(txtLog);
            Controls.Add(lblMensagem);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }

        public string Log
        {
            // Returns the text with line breaks already converted, not the string passed in.
            get { return txtLog.Text; }
        }

        public void SetarMensagem(string mensagem)
        {
            lblMensagem.Text = mensagem;
        }
    }
}
