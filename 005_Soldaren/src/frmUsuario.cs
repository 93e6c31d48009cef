using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Usuario = EvveTia.Classes.Geral.Usuario;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
using Message = EvveTia.Geral.Message;

namespace Soldaren
{
    /// <summary>
    /// Cadastro dos usuários do sistema (DETNEW..Usuario), com que o login e as permissões
    /// conferem: pessoa, login, senha, nível (Tipo), departamento e zona de preço.
    /// </summary>
    public class frmUsuario : DevComponents.DotNetBar.OfficeForm
    {
        List<Usuario> lstUsuario;

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.PanelEx panelCadastro;
        private DevExpress.XtraEditors.TextEdit txtCodPessoa;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private System.Windows.Forms.ComboBox cmbTipo;
        private DevExpress.XtraEditors.TextEdit txtDepartamento;
        private DevExpress.XtraEditors.TextEdit txtCodZonaPreco;
        private Janus.Windows.GridEX.GridEX gridUsuario;

        public frmUsuario() { InitializeComponent(); }

        private void InitializeComponent()
        {
            bar3 = new DevComponents.DotNetBar.Bar { Dock = DockStyle.Top, Text = "Navigation", Stretch = true };
            btnNovo = new DevComponents.DotNetBar.ButtonItem { Name = "btnNovo", Text = "Novo" };
            btnGravar = new DevComponents.DotNetBar.ButtonItem { Name = "btnGravar", Text = "Gravar" };
            btnAlterar = new DevComponents.DotNetBar.ButtonItem { Name = "btnAlterar", Text = "Alterar", Enabled = false };
            btnExcluir = new DevComponents.DotNetBar.ButtonItem { Name = "btnExcluir", Text = "Excluir", Enabled = false };
            bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnNovo, btnGravar, btnAlterar, btnExcluir });

            panelCadastro = new DevComponents.DotNetBar.PanelEx { Dock = DockStyle.Top, Height = 66, Text = "" };
            txtCodPessoa = new DevExpress.XtraEditors.TextEdit { Name = "txtCodPessoa", Location = new Point(70, 10), Size = new Size(60, 20) };
            txtLogin = new DevExpress.XtraEditors.TextEdit { Name = "txtLogin", Location = new Point(200, 10), Size = new Size(160, 20) };
            txtSenha = new DevExpress.XtraEditors.TextEdit { Name = "txtSenha", Location = new Point(420, 10), Size = new Size(120, 20) };
            txtSenha.Properties.PasswordChar = '*';
            cmbTipo = new System.Windows.Forms.ComboBox { Name = "cmbTipo", Location = new Point(70, 36), Size = new Size(60, 21) };
            cmbTipo.Items.AddRange(new object[] { "A", "G", "O", "E" });
            txtDepartamento = new DevExpress.XtraEditors.TextEdit { Name = "txtDepartamento", Location = new Point(240, 36), Size = new Size(120, 20) };
            txtDepartamento.Properties.CharacterCasing = CharacterCasing.Upper;
            txtCodZonaPreco = new DevExpress.XtraEditors.TextEdit { Name = "txtCodZonaPreco", Location = new Point(460, 36), Size = new Size(60, 20), Text = "0" };
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Cód.Pessoa", Location = new Point(6, 13), AutoSize = true }, txtCodPessoa,
                new Label { Text = "Login", Location = new Point(150, 13), AutoSize = true }, txtLogin,
                new Label { Text = "Senha", Location = new Point(375, 13), AutoSize = true }, txtSenha,
                new Label { Text = "Nível", Location = new Point(6, 39), AutoSize = true }, cmbTipo,
                new Label { Text = "Departamento", Location = new Point(150, 39), AutoSize = true }, txtDepartamento,
                new Label { Text = "Zona Preço", Location = new Point(375, 39), AutoSize = true }, txtCodZonaPreco });

            gridUsuario = new Janus.Windows.GridEX.GridEX { Name = "gridUsuario", Dock = DockStyle.Fill };

            Controls.Add(gridUsuario);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(640, 420);
            Name = "frmUsuario";
            Text = "Cadastro de Usuários";

            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += btnGravar_Click;
            btnAlterar.Click += btnAlterar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridUsuario.RowDoubleClick += gridUsuario_RowDoubleClick;
            Load += frmUsuario_Load;
        }

        private void frmUsuario_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina frmUsuario_Load - " + ex.Message); }
        }

        private void CarregarCadastro()
        {
            lstUsuario = Gerenciador.ListT<Usuario>(CommandSql.Select("SELECT CodPessoa, Login, Senha, Tipo, Departamento, CodZonaPreco FROM DETNEW..Usuario ORDER BY Login"));
            gridUsuario.DataSource = lstUsuario;
            gridUsuario.RootTable.Columns["Senha"].Visible = false;
        }

        private bool ValidarCampos()
        {
            if (!Extension.IsNumeric(txtCodPessoa.Text))
            {
                Message.Show("Código Pessoa inválido!!!", TipoMensagem.Erro_Invalido);
                txtCodPessoa.Focus();
                return true;
            }
            if (txtLogin.Text == string.Empty || txtSenha.Text == string.Empty)
            {
                Message.Show("Login ou senha inválidos!!!", TipoMensagem.Erro_Invalido);
                txtLogin.Focus();
                return true;
            }
            return false;
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (ValidarCampos()) return;
                Usuario usuario = new Usuario
                {
                    CodPessoa = txtCodPessoa.Text.ToInt32(),
                    Login = txtLogin.Text,
                    Senha = txtSenha.Text,
                    Tipo = cmbTipo.Text,
                    Departamento = txtDepartamento.Text,
                    CodZonaPreco = txtCodZonaPreco.Text.ToInt32()
                };
                if (novo) Gerenciador.Insert(usuario); else Gerenciador.Update(usuario);
                Message.Show(novo ? "Usuário Cadastrado com Sucesso!!!" : "Usuário Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina Gravar - " + ex.Message); }
        }

        private void btnGravar_Click(object sender, EventArgs e) { Gravar(true); }

        private void btnAlterar_Click(object sender, EventArgs e) { Gravar(false); }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            txtCodPessoa.Text = txtLogin.Text = txtSenha.Text = cmbTipo.Text = txtDepartamento.Text = string.Empty;
            txtCodZonaPreco.Text = "0";
            txtCodPessoa.Enabled = true;
            btnGravar.Enabled = true;
            btnAlterar.Enabled = false;
            btnExcluir.Enabled = false;
        }

        private void gridUsuario_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            Usuario usuario = (Usuario)e.Row.DataRow;
            txtCodPessoa.Text = usuario.CodPessoa.ToString();
            txtLogin.Text = usuario.Login;
            txtSenha.Text = usuario.Senha;
            cmbTipo.Text = usuario.Tipo;
            txtDepartamento.Text = usuario.Departamento;
            txtCodZonaPreco.Text = usuario.CodZonaPreco.ToString();
            txtCodPessoa.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir Usuário " + txtLogin.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(new Usuario { CodPessoa = txtCodPessoa.Text.ToInt32() });
                Message.Show("Usuário excluído com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
