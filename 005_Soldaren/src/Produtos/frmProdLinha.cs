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
    /// Cadastro de linhas de produto (DETNEW..ProdLinha): código e descrição.
    /// </summary>
    public class frmProdLinha : DevComponents.DotNetBar.OfficeForm
    {
        List<ProdLinha> lstProdLinha;

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.PanelEx panelCadastro;
        private DevExpress.XtraEditors.TextEdit txtCodLinha;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.TextEdit txtComprador;
        private Janus.Windows.GridEX.GridEX gridLinha;

        public frmProdLinha() { InitializeComponent(); }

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
            txtCodLinha = new DevExpress.XtraEditors.TextEdit { Name = "txtCodLinha", Location = new Point(85, 10), Size = new Size(92, 20) };
            txtDescricao = new DevExpress.XtraEditors.TextEdit { Name = "txtDescricao", Location = new Point(260, 10), Size = new Size(303, 20) };
            txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            txtComprador = new DevExpress.XtraEditors.TextEdit { Name = "txtComprador", Location = new Point(85, 36), Size = new Size(180, 20) };
            txtComprador.Properties.CharacterCasing = CharacterCasing.Upper;
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Cód.Linha", Location = new Point(6, 13), AutoSize = true }, txtCodLinha,
                new Label { Text = "Descrição", Location = new Point(190, 13), AutoSize = true }, txtDescricao,
                new Label { Text = "Comprador", Location = new Point(6, 39), AutoSize = true }, txtComprador });

            gridLinha = new Janus.Windows.GridEX.GridEX { Name = "gridLinha", Dock = DockStyle.Fill };

            Controls.Add(gridLinha);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(670, 420);
            Name = "frmProdLinha";
            Text = "Cadastro de Linha de Produto";

            txtPesquisaDados.TextChanged += FiltrarDados;
            btnConsultar.Click += FiltrarDados;
            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += btnGravar_Click;
            btnAlterar.Click += btnAlterar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridLinha.RowDoubleClick += gridLinha_RowDoubleClick;
            Load += frmProdLinha_Load;
        }

        private void frmProdLinha_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtDescricao;
                CarregarCadastro();
                gridLinha.ApplicationVisualStyles();
                txtCodLinha.Text = (MaxCodigo() + 1).ToString();
            }
            catch (Exception ex) { Message.Show("Erro Rotina frmProdLinha_Load - " + ex.Message); }
        }

        private static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodLinha), 0) FROM DETNEW..ProdLinha")));
        }

        private bool ValidarCampos()
        {
            if (!Extension.IsNumeric(txtCodLinha.Text))
            {
                Message.Show("Código Linha inválido!!!", TipoMensagem.Erro_Invalido);
                txtCodLinha.Focus();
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
            lstProdLinha = ProdLinha.Buscar();
        }

        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                if (lstProdLinha == null) CarregarCadastro();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                List<ProdLinha> lst = !Extension.IsNumeric(txtPesquisaDados.Text)
                    ? (from l in lstProdLinha where (l.Descricao ?? "").ToUpper().StartsWith(strCriterio) orderby l.Descricao select l).ToList()
                    : (from l in lstProdLinha where l.CodLinha.ToString().StartsWith(strCriterio) orderby l.Descricao select l).ToList();
                gridLinha.RootTable.SortKeys.Clear();
                gridLinha.DataSource = lst;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FiltrarDados - " + ex.Message); }
        }

        private void LimparCampos()
        {
            txtPesquisaDados.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            txtComprador.Text = string.Empty;
            gridLinha.DataSource = new List<ProdLinha>();
            txtCodLinha.Text = (MaxCodigo() + 1).ToString();
            txtCodLinha.Enabled = true;
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (ValidarCampos()) return;
                ProdLinha linha = new ProdLinha { CodLinha = txtCodLinha.Text.ToInt32(), Descricao = txtDescricao.Text, Comprador = txtComprador.Text };
                if (novo) Gerenciador.Insert(linha); else Gerenciador.Update(linha);
                Message.Show(novo ? "Linha Cadastrado com Sucesso!!!" : "Linha Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                var strcriterio = txtCodLinha.Text;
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

        private void gridLinha_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            ProdLinha linha = (ProdLinha)e.Row.DataRow;
            txtCodLinha.Text = linha.CodLinha.ToString();
            txtDescricao.Text = linha.Descricao;
            txtComprador.Text = linha.Comprador;
            txtCodLinha.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir Linha " + txtDescricao.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(new ProdLinha { CodLinha = txtCodLinha.Text.ToInt32() });
                Message.Show("Linha excluído com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
