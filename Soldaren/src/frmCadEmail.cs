/*
 * Edits the outgoing mail accounts that companies point at, on top of the generic FrmCadastro
 * form. The constructor takes the base grid, then builds the editing controls into the base panel
 * and names the code box as campoCodigo. Validation needs a numeric code, a valid address, an SMTP
 * server and a numeric port. Registro turns the fields into an Email, and Preencher does the
 * reverse, proposing a fresh code and port 587 when it gets no account. Carregar hides the
 * password column in the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using Email = EvveTia.Classes.Geral.Email;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Soldaren
{
    /// <summary>
    /// Cadastro das contas de e-mail de envio (DETNEW..Email) que as empresas apontam por
    /// EmpresaNf.IdEmail: nome, endereço, senha, servidor SMTP, porta e SSL.
    /// </summary>
    public class frmCadEmail : FrmCadastro<Email>
    {
        private DevExpress.XtraEditors.TextEdit txtCodEmail;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtSmtp;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private System.Windows.Forms.CheckBox chkSSL;
        private readonly Janus.Windows.GridEX.GridEX gridEmail;

        public frmCadEmail() : base("E-mail", "Cadastro de E-mail", 92, 640)
        {
            gridEmail = grid;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtCodEmail = new DevExpress.XtraEditors.TextEdit { Name = "txtCodEmail", Location = new Point(70, 10), Size = new Size(60, 20) };
            txtNome = new DevExpress.XtraEditors.TextEdit { Name = "txtNome", Location = new Point(200, 10), Size = new Size(200, 20) };
            txtEndereco = new DevExpress.XtraEditors.TextEdit { Name = "txtEndereco", Location = new Point(70, 36), Size = new Size(330, 20) };
            txtSenha = new DevExpress.XtraEditors.TextEdit { Name = "txtSenha", Location = new Point(470, 36), Size = new Size(140, 20) };
            txtSenha.Properties.PasswordChar = '*';
            txtSmtp = new DevExpress.XtraEditors.TextEdit { Name = "txtSmtp", Location = new Point(70, 62), Size = new Size(200, 20) };
            txtPorta = new DevExpress.XtraEditors.TextEdit { Name = "txtPorta", Location = new Point(320, 62), Size = new Size(60, 20), Text = "587" };
            chkSSL = new System.Windows.Forms.CheckBox { Name = "chkSSL", Text = "SSL", Location = new Point(400, 62), AutoSize = true };
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Código", Location = new Point(6, 13), AutoSize = true }, txtCodEmail,
                new Label { Text = "Nome", Location = new Point(150, 13), AutoSize = true }, txtNome,
                new Label { Text = "E-mail", Location = new Point(6, 39), AutoSize = true }, txtEndereco,
                new Label { Text = "Senha", Location = new Point(420, 39), AutoSize = true }, txtSenha,
                new Label { Text = "SMTP", Location = new Point(6, 65), AutoSize = true }, txtSmtp,
                new Label { Text = "Porta", Location = new Point(280, 65), AutoSize = true }, txtPorta, chkSSL });
            campoCodigo = txtCodEmail;
        }

        protected override List<Email> Buscar() { return Email.Buscar(); }

        protected override void Carregar()
        {
            base.Carregar();
            gridEmail.RootTable.Columns["Senha"].Visible = false;
        }

        protected override bool CamposInvalidos()
        {
            return Invalido(!Extension.IsNumeric(txtCodEmail.Text), "Código inválido!!!", txtCodEmail)
                || Invalido(!Extension.ValidaEmail(txtEndereco.Text), "E-mail inválido!!!", txtEndereco)
                || Invalido(txtSmtp.Text == string.Empty || !Extension.IsNumeric(txtPorta.Text), "Servidor SMTP ou porta inválidos!!!", txtSmtp);
        }

        protected override Email Registro()
        {
            return new Email
            {
                Id = txtCodEmail.Text.ToInt32(),
                Nome = txtNome.Text,
                Endereco = txtEndereco.Text,
                Senha = txtSenha.Text,
                Smtp = txtSmtp.Text,
                Porta = txtPorta.Text.ToInt32(),
                SSL = chkSSL.Checked
            };
        }

        protected override void Preencher(Email email)
        {
            // With no account, the code is one more than the highest Id in Lista, or 1 when Lista
            // is null or empty; for example, ids 1 and 3 give 4. An existing account keeps its own
            // Id.
            txtCodEmail.Text = (email?.Id ?? (Lista ?? new List<Email>()).Select(l => l.Id).DefaultIfEmpty(0).Max() + 1).ToString();
            txtNome.Text = email?.Nome;
            txtEndereco.Text = email?.Endereco;
            txtSenha.Text = email?.Senha;
            txtSmtp.Text = email?.Smtp;
            // A new account falls back to port 587, the same as the box's initial text.
            txtPorta.Text = (email?.Porta ?? 587).ToString();
            chkSSL.Checked = email?.SSL ?? false;
        }

        protected override string Identificacao() { return txtEndereco.Text; }
    }
}
