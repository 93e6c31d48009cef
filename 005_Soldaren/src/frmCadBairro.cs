using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;

namespace Soldaren
{
    /// <summary>
    /// Cadastro de bairros de produto (DETNEW..Bairros): código e descrição.
    /// </summary>
    public class frmCadBairro : DevComponents.DotNetBar.OfficeForm
    {
        List<Bairros> lstBairros;

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.PanelEx panelCadastro;
        private DevExpress.XtraEditors.TextEdit txtCodBairro;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private System.Windows.Forms.ComboBox cmbCidade;
        private Janus.Windows.GridEX.GridEX gridBairro;

        public frmCadBairro() { InitializeComponent(); }

        private void InitializeComponent()
        {
            bar3 = new DevComponents.DotNetBar.Bar { Dock = DockStyle.Top, Text = "Navigation", Stretch = true };
            btnNovo = new DevComponents.DotNetBar.ButtonItem { Name = "btnNovo", Text = "Novo" };
            btnGravar = new DevComponents.DotNetBar.ButtonItem { Name = "btnGravar", Text = "Gravar" };
            btnAlterar = new DevComponents.DotNetBar.ButtonItem { Name = "btnAlterar", Text = "Alterar", Enabled = false };
            btnExcluir = new DevComponents.DotNetBar.ButtonItem { Name = "btnExcluir", Text = "Excluir", Enabled = false };
            btnConsultar = new DevComponents.DotNetBar.ButtonItem { Name = "btnConsultar", Text = "Consultar", BeginGroup = true };
            txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX { Name = "txtPesquisaDados", Size = new Size(187, 23) };
            txtPesquisaDados.WatermarkText = "Informe a Descrição ou Código";
            controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem { Name = "controlContainerItem2", Control = txtPesquisaDados };
            bar3.Controls.Add(txtPesquisaDados);
            bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnNovo, btnGravar, btnAlterar, btnExcluir, btnConsultar, controlContainerItem2 });

            panelCadastro = new DevComponents.DotNetBar.PanelEx { Dock = DockStyle.Top, Height = 66, Text = "" };
            txtCodBairro = new DevExpress.XtraEditors.TextEdit { Name = "txtCodBairro", Location = new Point(85, 10), Size = new Size(92, 20) };
            txtNome = new DevExpress.XtraEditors.TextEdit { Name = "txtNome", Location = new Point(260, 10), Size = new Size(303, 20) };
            txtNome.Properties.CharacterCasing = CharacterCasing.Upper;
            cmbCidade = new System.Windows.Forms.ComboBox { Name = "cmbCidade", Location = new Point(85, 36), Size = new Size(260, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Cód.Bairro", Location = new Point(6, 13), AutoSize = true }, txtCodBairro,
                new Label { Text = "Nome", Location = new Point(190, 13), AutoSize = true }, txtNome,
                new Label { Text = "Cidade", Location = new Point(6, 39), AutoSize = true }, cmbCidade });

            gridBairro = new Janus.Windows.GridEX.GridEX { Name = "gridBairro", Dock = DockStyle.Fill };

            Controls.Add(gridBairro);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(670, 420);
            Name = "frmCadBairro";
            Text = "Cadastro de Bairros";

            txtPesquisaDados.TextChanged += FiltrarDados;
            btnConsultar.Click += FiltrarDados;
            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += btnGravar_Click;
            btnAlterar.Click += btnAlterar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridBairro.RowDoubleClick += gridBairro_RowDoubleClick;
            Load += frmCadBairro_Load;
        }

        private void frmCadBairro_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtNome;
                cmbCidade.DisplayMember = "Nome";
                cmbCidade.ValueMember = "CodMunicipio";
                cmbCidade.DataSource = Cidades.Buscar();
                CarregarCadastro();
                gridBairro.ApplicationVisualStyles();
                txtCodBairro.Text = (MaxCodigo() + 1).ToString();
            }
            catch (Exception ex) { Message.Show("Erro Rotina frmCadBairro_Load - " + ex.Message); }
        }

        private static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodBairro), 0) FROM DETNEW..Bairros")));
        }

        private bool ValidarCampos()
        {
            if (!Extension.IsNumeric(txtCodBairro.Text))
            {
                Message.Show("Código Bairro inválido!!!", TipoMensagem.Erro_Invalido);
                txtCodBairro.Focus();
                return true;
            }
            if (txtNome.Text == string.Empty)
            {
                Message.Show("Nome inválido!!!", TipoMensagem.Erro_Invalido);
                txtNome.Focus();
                return true;
            }
            if (cmbCidade.SelectedValue == null)
            {
                Message.Show("Cidade inválida!!!", TipoMensagem.Erro_Invalido);
                cmbCidade.Focus();
                return true;
            }
            return false;
        }

        private void CarregarCadastro()
        {
            lstBairros = Gerenciador.ListT<Bairros>(CommandSql.SelectObjectToFieldsSql(new Bairros()));
        }

        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                if (lstBairros == null) CarregarCadastro();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                List<Bairros> lst = !Extension.IsNumeric(txtPesquisaDados.Text)
                    ? (from l in lstBairros where (l.Nome ?? "").ToUpper().StartsWith(strCriterio) orderby l.Nome select l).ToList()
                    : (from l in lstBairros where l.CodBairro.ToString().StartsWith(strCriterio) orderby l.Nome select l).ToList();
                gridBairro.RootTable.SortKeys.Clear();
                gridBairro.DataSource = lst;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FiltrarDados - " + ex.Message); }
        }

        private void LimparCampos()
        {
            txtPesquisaDados.Text = string.Empty;
            txtNome.Text = string.Empty;
            gridBairro.DataSource = new List<Bairros>();
            txtCodBairro.Text = (MaxCodigo() + 1).ToString();
            txtCodBairro.Enabled = true;
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (ValidarCampos()) return;
                Bairros bairro = new Bairros { CodBairro = txtCodBairro.Text.ToInt32(), Nome = txtNome.Text, CodCidade = Convert.ToInt32(cmbCidade.SelectedValue) };
                if (novo) Gerenciador.Insert(bairro); else Gerenciador.Update(bairro);
                Message.Show(novo ? "Bairro Cadastrado com Sucesso!!!" : "Bairro Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                var strcriterio = txtCodBairro.Text;
                btnNovo_Click(this, EventArgs.Empty);
                txtPesquisaDados.Text = strcriterio;
            }
            catch (Exception ex) { Message.Show("Erro Rotina Gravar - " + ex.Message); }
        }

        private void btnGravar_Click(object sender, EventArgs e) { Gravar(true); }

        private void btnAlterar_Click(object sender, EventArgs e) { Gravar(false); }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparCampos();
            btnGravar.Enabled = true;
            btnAlterar.Enabled = false;
            btnExcluir.Enabled = false;
        }

        private void gridBairro_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            Bairros bairro = (Bairros)e.Row.DataRow;
            txtCodBairro.Text = bairro.CodBairro.ToString();
            txtNome.Text = bairro.Nome;
            cmbCidade.SelectedValue = bairro.CodCidade;
            txtCodBairro.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir Bairro " + txtNome.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(new Bairros { CodBairro = txtCodBairro.Text.ToInt32() });
                Message.Show("Bairro excluído com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
