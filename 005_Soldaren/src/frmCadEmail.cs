using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Email = EvveTia.Classes.Geral.Email;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
using Message = EvveTia.Geral.Message;

namespace Soldaren
{
    /// <summary>
    /// Cadastro das contas de e-mail de envio (DETNEW..Email) que as empresas apontam por
    /// EmpresaNf.IdEmail: nome, endereço, senha, servidor SMTP, porta e SSL.
    /// </summary>
    public class frmCadEmail : DevComponents.DotNetBar.OfficeForm
    {
        List<Email> lstEmail;

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.PanelEx panelCadastro;
        private DevExpress.XtraEditors.TextEdit txtCodEmail;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtSmtp;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private System.Windows.Forms.CheckBox chkSSL;
        private Janus.Windows.GridEX.GridEX gridEmail;

        public frmCadEmail() { InitializeComponent(); }

        private void InitializeComponent()
        {
            bar3 = new DevComponents.DotNetBar.Bar { Dock = DockStyle.Top, Text = "Navigation", Stretch = true };
            btnNovo = new DevComponents.DotNetBar.ButtonItem { Name = "btnNovo", Text = "Novo" };
            btnGravar = new DevComponents.DotNetBar.ButtonItem { Name = "btnGravar", Text = "Gravar" };
            btnAlterar = new DevComponents.DotNetBar.ButtonItem { Name = "btnAlterar", Text = "Alterar", Enabled = false };
            btnExcluir = new DevComponents.DotNetBar.ButtonItem { Name = "btnExcluir", Text = "Excluir", Enabled = false };
            bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnNovo, btnGravar, btnAlterar, btnExcluir });

            panelCadastro = new DevComponents.DotNetBar.PanelEx { Dock = DockStyle.Top, Height = 92, Text = "" };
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

            gridEmail = new Janus.Windows.GridEX.GridEX { Name = "gridEmail", Dock = DockStyle.Fill };

            Controls.Add(gridEmail);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(640, 420);
            Name = "frmCadEmail";
            Text = "Cadastro de E-mail";

            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += btnGravar_Click;
            btnAlterar.Click += btnAlterar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridEmail.RowDoubleClick += gridEmail_RowDoubleClick;
            Load += frmCadEmail_Load;
        }

        private void frmCadEmail_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina frmCadEmail_Load - " + ex.Message); }
        }

        private void CarregarCadastro()
        {
            lstEmail = Email.Buscar();
            gridEmail.DataSource = lstEmail;
            gridEmail.RootTable.Columns["Senha"].Visible = false;
        }

        private bool ValidarCampos()
        {
            if (!Extension.IsNumeric(txtCodEmail.Text))
            {
                Message.Show("Código inválido!!!", TipoMensagem.Erro_Invalido);
                txtCodEmail.Focus();
                return true;
            }
            if (!Extension.ValidaEmail(txtEndereco.Text))
            {
                Message.Show("E-mail inválido!!!", TipoMensagem.Erro_Invalido);
                txtEndereco.Focus();
                return true;
            }
            if (txtSmtp.Text == string.Empty || !Extension.IsNumeric(txtPorta.Text))
            {
                Message.Show("Servidor SMTP ou porta inválidos!!!", TipoMensagem.Erro_Invalido);
                txtSmtp.Focus();
                return true;
            }
            return false;
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (ValidarCampos()) return;
                Email email = new Email
                {
                    Id = txtCodEmail.Text.ToInt32(),
                    Nome = txtNome.Text,
                    Endereco = txtEndereco.Text,
                    Senha = txtSenha.Text,
                    Smtp = txtSmtp.Text,
                    Porta = txtPorta.Text.ToInt32(),
                    SSL = chkSSL.Checked
                };
                if (novo) Gerenciador.Insert(email); else Gerenciador.Update(email);
                Message.Show(novo ? "E-mail Cadastrado com Sucesso!!!" : "E-mail Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina Gravar - " + ex.Message); }
        }

        private void btnGravar_Click(object sender, EventArgs e) { Gravar(true); }

        private void btnAlterar_Click(object sender, EventArgs e) { Gravar(false); }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            txtCodEmail.Text = ((lstEmail ?? new List<Email>()).Select(l => l.Id).DefaultIfEmpty(0).Max() + 1).ToString();
            txtCodEmail.Enabled = true;
            txtNome.Text = txtEndereco.Text = txtSenha.Text = txtSmtp.Text = string.Empty;
            txtPorta.Text = "587";
            chkSSL.Checked = false;
            btnGravar.Enabled = true;
            btnAlterar.Enabled = false;
            btnExcluir.Enabled = false;
        }

        private void gridEmail_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            Email email = (Email)e.Row.DataRow;
            txtCodEmail.Text = email.Id.ToString();
            txtNome.Text = email.Nome;
            txtEndereco.Text = email.Endereco;
            txtSenha.Text = email.Senha;
            txtSmtp.Text = email.Smtp;
            txtPorta.Text = email.Porta.ToString();
            chkSSL.Checked = email.SSL;
            txtCodEmail.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir E-mail " + txtEndereco.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(new Email { Id = txtCodEmail.Text.ToInt32() });
                Message.Show("E-mail excluído com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
