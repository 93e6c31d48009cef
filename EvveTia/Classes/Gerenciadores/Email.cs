/*
 * Holds one SMTP account's settings and sends messages through it. SetarConfig must run before
 * EnviarEmail; until then the sender address is null and building the message fails. Each send
 * opens its own client and disposes of it together with the message.
 */
using System.Net;
using System.Net.Mail;

namespace EvveTia.Classes.Gerenciadores
{
    /// <summary>
    /// Envio de e-mail pela conta da empresa (EvveTia.Classes.Geral.Email): SetarConfig com a conta,
    /// EnviarEmail com os anexos separados por ";".
    /// </summary>
    public class Email
    {
        private string _endereco;
        private string _senha;
        private string _smtp;
        private string _nome;
        private bool _ssl;
        private int _porta;

        public void SetarConfig(string endereco, string senha, string smtp, string nome, bool ssl, int porta)
        {
            _endereco = endereco;
            _senha = senha;
            _smtp = smtp;
            _nome = nome;
            _ssl = ssl;
            _porta = porta;
        }

        public void EnviarEmail(string destinatario, string assunto, string mensagem, string anexos)
        {
            using (var email = new MailMessage(new MailAddress(_endereco, _nome), new MailAddress(destinatario)) { Subject = assunto, Body = mensagem })
            using (var cliente = new SmtpClient(_smtp, _porta) { EnableSsl = _ssl, Credentials = new NetworkCredential(_endereco, _senha) })
            {
                // A null attachment string sends no attachments. Empty entries, such as those from
                // "a;;b" or a trailing ";", are skipped, and each remaining entry is opened as a
                // file path.
                foreach (string arquivo in (anexos ?? string.Empty).Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
                    email.Attachments.Add(new Attachment(arquivo));
                cliente.Send(email);
            }
        }
    }
}
