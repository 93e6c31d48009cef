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

namespace Sag.Desktop.Lojas
{
    /// <summary>
    /// Cadastro das moléculas dos medicamentos (DETNEW..ProdMoleculas): código e descrição.
    /// </summary>
    public class FrmCadMoleculas : DevComponents.DotNetBar.OfficeForm
    {
        List<ProdMoleculas> lstProdMoleculas;

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnExcluir;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.PanelEx panelCadastro;
        private DevExpress.XtraEditors.TextEdit txtCodMolecula;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private Janus.Windows.GridEX.GridEX gridMolecula;

        public FrmCadMoleculas() { InitializeComponent(); }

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
            txtCodMolecula = new DevExpress.XtraEditors.TextEdit { Name = "txtCodMolecula", Location = new Point(85, 10), Size = new Size(92, 20) };
            txtDescricao = new DevExpress.XtraEditors.TextEdit { Name = "txtDescricao", Location = new Point(260, 10), Size = new Size(303, 20) };
            txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Cód.Molecula", Location = new Point(6, 13), AutoSize = true }, txtCodMolecula,
                new Label { Text = "Descrição", Location = new Point(190, 13), AutoSize = true }, txtDescricao });

            gridMolecula = new Janus.Windows.GridEX.GridEX { Name = "gridMolecula", Dock = DockStyle.Fill };

            Controls.Add(gridMolecula);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(670, 420);
            Name = "FrmCadMoleculas";
            Text = "Cadastro de Moléculas";

            txtPesquisaDados.TextChanged += FiltrarDados;
            btnConsultar.Click += FiltrarDados;
            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += btnGravar_Click;
            btnAlterar.Click += btnAlterar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridMolecula.RowDoubleClick += gridMolecula_RowDoubleClick;
            Load += FrmCadMoleculas_Load;
        }

        private void FrmCadMoleculas_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtDescricao;
                CarregarCadastro();
                gridMolecula.ApplicationVisualStyles();
                txtCodMolecula.Text = (MaxCodigo() + 1).ToString();
            }
            catch (Exception ex) { Message.Show("Erro Rotina FrmCadMoleculas_Load - " + ex.Message); }
        }

        private static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodMolecula), 0) FROM DETNEW..ProdMoleculas")));
        }

        private bool ValidarCampos()
        {
            if (!Extension.IsNumeric(txtCodMolecula.Text))
            {
                Message.Show("Código Molécula inválido!!!", TipoMensagem.Erro_Invalido);
                txtCodMolecula.Focus();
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
            lstProdMoleculas = ProdMoleculas.BuscarMoleculas();
        }

        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                if (lstProdMoleculas == null) CarregarCadastro();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                List<ProdMoleculas> lst = !Extension.IsNumeric(txtPesquisaDados.Text)
                    ? (from l in lstProdMoleculas where (l.Descricao ?? "").ToUpper().StartsWith(strCriterio) orderby l.Descricao select l).ToList()
                    : (from l in lstProdMoleculas where l.CodMolecula.ToString().StartsWith(strCriterio) orderby l.Descricao select l).ToList();
                gridMolecula.RootTable.SortKeys.Clear();
                gridMolecula.DataSource = lst;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FiltrarDados - " + ex.Message); }
        }

        private void LimparCampos()
        {
            txtPesquisaDados.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            gridMolecula.DataSource = new List<ProdMoleculas>();
            txtCodMolecula.Text = (MaxCodigo() + 1).ToString();
            txtCodMolecula.Enabled = true;
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (ValidarCampos()) return;
                ProdMoleculas registro = new ProdMoleculas { CodMolecula = txtCodMolecula.Text.ToInt32(), Descricao = txtDescricao.Text };
                if (novo) Gerenciador.Insert(registro); else Gerenciador.Update(registro);
                Message.Show(novo ? "Molécula Cadastrado com Sucesso!!!" : "Molécula Alterado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                var strcriterio = txtCodMolecula.Text;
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

        private void gridMolecula_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            ProdMoleculas registro = (ProdMoleculas)e.Row.DataRow;
            txtCodMolecula.Text = registro.CodMolecula.ToString();
            txtDescricao.Text = registro.Descricao;
            txtCodMolecula.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir Molécula " + txtDescricao.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(new ProdMoleculas { CodMolecula = txtCodMolecula.Text.ToInt32() });
                Message.Show("Molécula excluído com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
