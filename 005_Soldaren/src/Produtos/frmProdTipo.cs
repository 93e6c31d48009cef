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
    /// Cadastro de tipos de produto (DETNEW..ProdTipo): código e descrição.
    /// </summary>
    public class frmProdTipo : DevComponents.DotNetBar.OfficeForm
    {
        List<ProdTipo> lstProdTipo;

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.PanelEx panelCadastro;
        private DevExpress.XtraEditors.TextEdit txtCodTipo;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private Janus.Windows.GridEX.GridEX gridTipo;

        public frmProdTipo() { InitializeComponent(); }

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
            txtCodTipo = new DevExpress.XtraEditors.TextEdit { Name = "txtCodTipo", Location = new Point(85, 10), Size = new Size(92, 20) };
            txtDescricao = new DevExpress.XtraEditors.TextEdit { Name = "txtDescricao", Location = new Point(260, 10), Size = new Size(303, 20) };
            txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Cód.Tipo", Location = new Point(6, 13), AutoSize = true }, txtCodTipo,
                new Label { Text = "Descrição", Location = new Point(190, 13), AutoSize = true }, txtDescricao });

            gridTipo = new Janus.Windows.GridEX.GridEX { Name = "gridTipo", Dock = DockStyle.Fill };

            Controls.Add(gridTipo);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(670, 420);
            Name = "frmProdTipo";
            Text = "Cadastro de Tipo de Produto";

            txtPesquisaDados.TextChanged += FiltrarDados;
            btnConsultar.Click += FiltrarDados;
            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += btnGravar_Click;
            btnAlterar.Click += btnAlterar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridTipo.RowDoubleClick += gridTipo_RowDoubleClick;
            Load += frmProdTipo_Load;
        }

        private void frmProdTipo_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtDescricao;
                CarregarCadastro();
                gridTipo.ApplicationVisualStyles();
                txtCodTipo.Text = (MaxCodigo() + 1).ToString();
            }
            catch (Exception ex) { Message.Show("Erro Rotina frmProdTipo_Load - " + ex.Message); }
        }

        private static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodTipoProduto), 0) FROM DETNEW..ProdTipo")));
        }

        private bool ValidarCampos()
        {
            if (!Extension.IsNumeric(txtCodTipo.Text))
            {
                Message.Show("Código Tipo inválido!!!", TipoMensagem.Erro_Invalido);
                txtCodTipo.Focus();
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
            lstProdTipo = ProdTipo.Buscar();
        }

        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                if (lstProdTipo == null) CarregarCadastro();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                List<ProdTipo> lst = !Extension.IsNumeric(txtPesquisaDados.Text)
                    ? (from l in lstProdTipo where (l.Descricao ?? "").ToUpper().StartsWith(strCriterio) orderby l.Descricao select l).ToList()
                    : (from l in lstProdTipo where l.CodTipoProduto.ToString().StartsWith(strCriterio) orderby l.Descricao select l).ToList();
                gridTipo.RootTable.SortKeys.Clear();
                gridTipo.DataSource = lst;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FiltrarDados - " + ex.Message); }
        }

        private void LimparCampos()
        {
            txtPesquisaDados.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            gridTipo.DataSource = new List<ProdTipo>();
            txtCodTipo.Text = (MaxCodigo() + 1).ToString();
            txtCodTipo.Enabled = true;
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (ValidarCampos()) return;
                ProdTipo tipo = new ProdTipo { CodTipoProduto = txtCodTipo.Text.ToInt32(), Descricao = txtDescricao.Text };
                if (novo) Gerenciador.Insert(tipo); else Gerenciador.Update(tipo);
                Message.Show(novo ? "Tipo Cadastrado com Sucesso!!!" : "Tipo Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                var strcriterio = txtCodTipo.Text;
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

        private void gridTipo_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            ProdTipo tipo = (ProdTipo)e.Row.DataRow;
            txtCodTipo.Text = tipo.CodTipoProduto.ToString();
            txtDescricao.Text = tipo.Descricao;
            txtCodTipo.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir Tipo " + txtDescricao.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(new ProdTipo { CodTipoProduto = txtCodTipo.Text.ToInt32() });
                Message.Show("Tipo excluído com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
