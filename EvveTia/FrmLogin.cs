/*
 * Login dialog. Clicking OK calls Validar with the typed text, and the button's DialogResult then
 * closes the form whatever the result, so callers must read Valido rather than the dialog result.
 * Validar can also be called directly without showing the form. Text typed in the login box is
 * forced to upper case, and the password box is masked.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;

namespace EvveTia
{
    /// <summary>
    /// Pede usuário e senha e confere em DETNEW..Usuario. Depois de fechada, Valido diz se o login
    /// confere, e Login, Tipo e Usuario trazem o usuário.
    /// </summary>
    public class FrmLogin : Form
    {
        private readonly TextBox txtLogin = new TextBox { Location = new Point(90, 15), Width = 180, CharacterCasing = CharacterCasing.Upper };
        private readonly TextBox txtSenha = new TextBox { Location = new Point(90, 45), Width = 180, UseSystemPasswordChar = true };

        public bool Valido { get; private set; }
        public string Login { get; private set; } = string.Empty;
        public string Tipo { get; private set; } = string.Empty;
        public string Departamento { get; private set; } = string.Empty;
        public Usuario Usuario { get; private set; }

        public FrmLogin()
        {
            Text = "Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(290, 115);
            Button btnOk = new Button { Text = "OK", Location = new Point(114, 78), DialogResult = DialogResult.OK };
            Button btnCancelar = new Button { Text = "Cancelar", Location = new Point(195, 78), DialogResult = DialogResult.Cancel };
            // The click handler runs before the form closes, so the properties are set by the time
            // ShowDialog returns.
            btnOk.Click += (s, e) => Validar(txtLogin.Text, txtSenha.Text);
            Controls.AddRange(new Control[] { new Label { Text = "Usuário", Location = new Point(15, 18) }, txtLogin, new Label { Text = "Senha", Location = new Point(15, 48) }, txtSenha, btnOk, btnCancelar });
            // Enter anywhere on the form clicks OK, so Validar also runs on Enter.
            AcceptButton = btnOk;
            CancelButton = btnCancelar;
        }

        /// <summary>
        /// Confere o login e a senha; guarda o usuário quando conferem.
        /// </summary>
        public bool Validar(string login, string senha)
        {
            // Login and password are both matched in the WHERE clause, so a wrong password and an
            // unknown login give the same outcome: no row.
            SqlCommand comando = CommandSql.Select("SELECT CodPessoa, Login, Senha, Tipo, Departamento, CodZonaPreco FROM DETNEW..Usuario WHERE Login = @Login AND Senha = @Senha");
            comando.Parameters.Add(DAL.ObjectParameter("@Login", login));
            comando.Parameters.Add(DAL.ObjectParameter("@Senha", senha));
            Usuario = Gerenciador.Find<Usuario>(comando);
            // A null Usuario counts as a failed login.
            Valido = Usuario != null;
            // On failure, every text property is reset to empty, so values from an earlier
            // successful call on the same form are not left behind.
            Login = Valido ? Usuario.Login : string.Empty;
            Tipo = Valido ? Usuario.Tipo : string.Empty;
            Departamento = Valido ? Usuario.Departamento : string.Empty;
            return Valido;
        }
    }
}
