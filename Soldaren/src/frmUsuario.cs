/*
 * Maintains the user records of DETNEW..Usuario through the FrmCadastro<Usuario> base. Buscar
 * loads every row ordered by login, Registro builds a record from the boxes, Preencher shows one
 * record, and CamposInvalidos checks the boxes. The person code box is given to the base as the
 * code field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Usuario = EvveTia.Classes.Geral.Usuario;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Soldaren
{
    /// <summary>
    /// Cadastro dos usuários do sistema (DETNEW..Usuario), com que o login e as permissões
    /// conferem: pessoa, login, senha, nível (Tipo), departamento e zona de preço.
    /// </summary>
    public class frmUsuario : FrmCadastro<Usuario>
    {
        private DevExpress.XtraEditors.TextEdit txtCodPessoa;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private System.Windows.Forms.ComboBox cmbTipo;
        private DevExpress.XtraEditors.TextEdit txtDepartamento;
        private DevExpress.XtraEditors.TextEdit txtCodZonaPreco;

        public frmUsuario() : base("Usuário", "Cadastro de Usuários", 66, 640) { InitializeComponent(); }

        private void InitializeComponent()
        {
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
            campoCodigo = txtCodPessoa;
        }

        protected override List<Usuario> Buscar()
        {
            return Gerenciador.ListT<Usuario>(CommandSql.Select("SELECT CodPessoa, Login, Senha, Tipo, Departamento, CodZonaPreco FROM DETNEW..Usuario ORDER BY Login"));
        }

        protected override void Carregar()
        {
            base.Carregar();
            // Senha is read with the rows, so its column is hidden by the name selected in Buscar.
            grid.RootTable.Columns["Senha"].Visible = false;
        }

        protected override bool CamposInvalidos()
        {
            // The || stops at the first failure: a code of "12a" reports the person code, and only
            // with a numeric code is an empty login or password reported.
            return Invalido(!Extension.IsNumeric(txtCodPessoa.Text), "Código Pessoa inválido!!!", txtCodPessoa)
                || Invalido(txtLogin.Text == string.Empty || txtSenha.Text == string.Empty, "Login ou senha inválidos!!!", txtLogin);
        }

        protected override Usuario Registro()
        {
            // Tipo is the combo text, so it is empty when no level is chosen.
            return new Usuario
            {
                CodPessoa = txtCodPessoa.Text.ToInt32(),
                Login = txtLogin.Text,
                Senha = txtSenha.Text,
                Tipo = cmbTipo.Text,
                Departamento = txtDepartamento.Text,
                CodZonaPreco = txtCodZonaPreco.Text.ToInt32()
            };
        }

        protected override void Preencher(Usuario usuario)
        {
            // A null record clears the boxes, except zone price, which shows "0", and Tipo, which
            // becomes empty.
            txtCodPessoa.Text = usuario?.CodPessoa.ToString();
            txtLogin.Text = usuario?.Login;
            txtSenha.Text = usuario?.Senha;
            cmbTipo.Text = usuario?.Tipo ?? string.Empty;
            txtDepartamento.Text = usuario?.Departamento;
            txtCodZonaPreco.Text = (usuario?.CodZonaPreco ?? 0).ToString();
        }

        protected override string Identificacao() { return txtLogin.Text; }
    }
}
