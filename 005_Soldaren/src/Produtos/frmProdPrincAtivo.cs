using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
using EvveTia.Classes.Produtos;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Cadastro de princípios ativos (DETNEW..ProdPrincipioAtivo): código e descrição.
    /// </summary>
    public class frmProdPrincAtivo : DevComponents.DotNetBar.OfficeForm
    {
        List<ProdPrincipioAtivo> lstProdPrincipioAtivo;

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.PanelEx panelCadastro;
        private DevExpress.XtraEditors.TextEdit txtCodPrincAtivo;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private Janus.Windows.GridEX.GridEX gridPrincAtivo;

        public frmProdPrincAtivo() { InitializeComponent(); }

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

            panelCadastro = new DevComponents.DotNetBar.PanelEx { Dock = DockStyle.Top, Height = 40, Text = "" };
            txtCodPrincAtivo = new DevExpress.XtraEditors.TextEdit { Name = "txtCodPrincAtivo", Location = new Point(85, 10), Size = new Size(92, 20) };
            txtDescricao = new DevExpress.XtraEditors.TextEdit { Name = "txtDescricao", Location = new Point(260, 10), Size = new Size(303, 20) };
            txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Código", Location = new Point(6, 13), AutoSize = true }, txtCodPrincAtivo,
                new Label { Text = "Descrição", Location = new Point(190, 13), AutoSize = true }, txtDescricao });

            gridPrincAtivo = new Janus.Windows.GridEX.GridEX { Name = "gridPrincAtivo", Dock = DockStyle.Fill };

            Controls.Add(gridPrincAtivo);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(670, 420);
            Name = "frmProdPrincAtivo";
            Text = "Cadastro de Princípio Ativo";

            txtPesquisaDados.TextChanged += FiltrarDados;
            btnConsultar.Click += FiltrarDados;
            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += btnGravar_Click;
            btnAlterar.Click += btnAlterar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridPrincAtivo.RowDoubleClick += gridPrincAtivo_RowDoubleClick;
            Load += frmProdPrincAtivo_Load;
        }

        private void frmProdPrincAtivo_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtDescricao;
                CarregarCadastro();
                gridPrincAtivo.ApplicationVisualStyles();
                txtCodPrincAtivo.Text = (MaxCodigo() + 1).ToString();
            }
            catch (Exception ex) { Message.Show("Erro Rotina frmProdPrincAtivo_Load - " + ex.Message); }
        }

        private static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodPrincipioAtivo), 0) FROM DETNEW..ProdPrincipioAtivo")));
        }

        private bool ValidarCampos()
        {
            if (!Extension.IsNumeric(txtCodPrincAtivo.Text))
            {
                Message.Show("Código Princípio Ativo inválido!!!", TipoMensagem.Erro_Invalido);
                txtCodPrincAtivo.Focus();
                return true;
            }
            if (txtDescricao.Text == string.Empty)
            {
                Message.Show("Descrição inválida!!!", TipoMensagem.Erro_Invalido);
                txtDescricao.Focus();
                return true;
            }
            return false;
        }

        private void CarregarCadastro()
        {
            lstProdPrincipioAtivo = ProdPrincipioAtivo.Buscar();
        }

        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                if (lstProdPrincipioAtivo == null) CarregarCadastro();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                List<ProdPrincipioAtivo> lst = !Extension.IsNumeric(txtPesquisaDados.Text)
                    ? (from l in lstProdPrincipioAtivo where (l.Descricao ?? "").ToUpper().StartsWith(strCriterio) orderby l.Descricao select l).ToList()
                    : (from l in lstProdPrincipioAtivo where l.CodPrincipioAtivo.ToString().StartsWith(strCriterio) orderby l.Descricao select l).ToList();
                gridPrincAtivo.RootTable.SortKeys.Clear();
                gridPrincAtivo.DataSource = lst;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FiltrarDados - " + ex.Message); }
        }

        private void LimparCampos()
        {
            txtPesquisaDados.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            gridPrincAtivo.DataSource = new List<ProdPrincipioAtivo>();
            txtCodPrincAtivo.Text = (MaxCodigo() + 1).ToString();
            txtCodPrincAtivo.Enabled = true;
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (ValidarCampos()) return;
                ProdPrincipioAtivo registro = new ProdPrincipioAtivo { CodPrincipioAtivo = txtCodPrincAtivo.Text.ToInt32(), Descricao = txtDescricao.Text };
                if (novo) Gerenciador.Insert(registro); else Gerenciador.Update(registro);
                Message.Show(novo ? "Princípio Ativo Cadastrado com Sucesso!!!" : "Princípio Ativo Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                var strcriterio = txtCodPrincAtivo.Text;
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

        private void gridPrincAtivo_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            ProdPrincipioAtivo registro = (ProdPrincipioAtivo)e.Row.DataRow;
            txtCodPrincAtivo.Text = registro.CodPrincipioAtivo.ToString();
            txtDescricao.Text = registro.Descricao;
            txtCodPrincAtivo.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir Princípio Ativo " + txtDescricao.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(new ProdPrincipioAtivo { CodPrincipioAtivo = txtCodPrincAtivo.Text.ToInt32() });
                Message.Show("Princípio Ativo excluído com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
