/*
 * Mails the file named by Anexo using the stored account of the current store, with the recipient,
 * subject and text typed in the form, then closes. The caller sets Anexo before the user presses
 * Enviar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.Geral;

namespace Soldaren.Geral
{
    /// <summary>
    /// Envia por e-mail o arquivo exportado (Anexo), pela conta de e-mail da loja atual.
    /// </summary>
    public class FrmEmail : Form
    {
        /// <summary>
        /// Passed unchanged to EnviarEmail as the attachment.
        /// </summary>
        public string Anexo { get; set; }

        private readonly TextBox txtPara = new TextBox { Location = new Point(80, 12), Width = 300 };
        private readonly TextBox txtAssunto = new TextBox { Location = new Point(80, 40), Width = 300 };
        private readonly TextBox txtMensagem = new TextBox { Location = new Point(80, 68), Size = new Size(300, 90), Multiline = true };
        private readonly Button btnEnviar = new Button { Text = "Enviar", Location = new Point(305, 166) };

        public FrmEmail()
        {
            Text = "Enviar e-mail";
            ClientSize = new Size(394, 200);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "Para:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Assunto:", Location = new Point(12, 43), AutoSize = true });
            Controls.Add(new Label { Text = "Mensagem:", Location = new Point(12, 71), AutoSize = true });
            Controls.AddRange(new Control[] { txtPara, txtAssunto, txtMensagem, btnEnviar });
            btnEnviar.Click += btnEnviar_Click;
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // The store is read when the button is pressed, not when the form opened, so a store
            // change in between picks another account.
            Email conta = Email.Buscar(Controle.LojaAtual);
            if (conta == null)
            {
                MessageBox.Show("A loja não tem conta de e-mail cadastrada.");
                return;
            }
            var envio = new EvveTia.Classes.Gerenciadores.Email();
            // The sender takes address, password, SMTP host, name, SSL flag and port from the
            // store's account before sending.
            envio.SetarConfig(conta.Endereco, conta.Senha, conta.Smtp, conta.Nome, conta.SSL, conta.Porta);
            envio.EnviarEmail(txtPara.Text, txtAssunto.Text, txtMensagem.Text, Anexo);
            // Reached only if EnviarEmail returns without throwing, because nothing here catches
            // an exception, so a failed send leaves the form open.
            Close();
        }
    }
}
