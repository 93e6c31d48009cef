/*
 * Small progress window whose only content is a centered label; callers replace its text as the
 * transmission advances.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvveTia
{
    /// <summary>
    /// Mostra o andamento da transmissão de pedidos às distribuidoras.
    /// </summary>
    public class FrmTransmissao : Form
    {
        private readonly Label lblMensagem = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public FrmTransmissao()
        {
            Text = "Transmissão";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(400, 120);
            Controls.Add(lblMensagem);
        }

        public void AtualizarMensagem(string mensagem)
        {
            lblMensagem.Text = mensagem;
            // Refresh repaints the label at once, so the new text appears even while the caller
            // keeps the UI thread busy.
            lblMensagem.Refresh();
        }
    }
}
