using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Cadastro de uma tabela de código e descrição (tipo, princípio ativo, grupo de preço, linha,
    /// molécula): a grade com a pesquisa, os campos e a gravação, alteração e exclusão pelo Gerenciador.
    /// Cada cadastro informa a sua tabela, a sua classe e os seus textos.
    /// </summary>
    public abstract class FrmCadastroCodigoDescricao<T> : DevComponents.DotNetBar.OfficeForm where T : class
    {
        private readonly string _nome, _tabela, _colunaCodigo;
        private List<T> _lista;

        protected DevComponents.DotNetBar.Bar bar3;
        protected DevComponents.DotNetBar.ButtonItem btnNovo;
        protected DevComponents.DotNetBar.ButtonItem btnGravar;
        protected DevComponents.DotNetBar.ButtonItem btnAlterar;
        protected DevComponents.DotNetBar.ButtonItem btnExcluir;
        protected DevComponents.DotNetBar.ButtonItem btnConsultar;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        protected DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        protected DevComponents.DotNetBar.PanelEx panelCadastro;
        protected DevExpress.XtraEditors.TextEdit txtCodigo;
        protected DevExpress.XtraEditors.TextEdit txtDescricao;
        protected Janus.Windows.GridEX.GridEX grid;

        /// <param name="nome">O registro nas mensagens ("Tipo", "Linha").</param>
        /// <param name="tabela">A tabela (DETNEW..ProdTipo) e <paramref name="colunaCodigo"/> o seu código, para o próximo código livre.</param>
        protected FrmCadastroCodigoDescricao(string nome, string titulo, string rotuloCodigo, string tabela, string colunaCodigo)
        {
            _nome = nome;
            _tabela = tabela;
            _colunaCodigo = colunaCodigo;
            InitializeComponent(titulo, rotuloCodigo);
        }

        protected abstract List<T> Buscar();
        protected abstract int Codigo(T registro);
        protected abstract string Descricao(T registro);
        /// <summary>O registro dos campos da tela.</summary>
        protected abstract T Registro(int codigo, string descricao);
        /// <summary>Os campos próprios do cadastro, ao escolher um registro (null: ao limpar).</summary>
        protected virtual void Mostrar(T registro) { }

        private void InitializeComponent(string titulo, string rotuloCodigo)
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
            txtCodigo = new DevExpress.XtraEditors.TextEdit { Name = "txtCodigo", Location = new Point(85, 10), Size = new Size(92, 20) };
            txtDescricao = new DevExpress.XtraEditors.TextEdit { Name = "txtDescricao", Location = new Point(260, 10), Size = new Size(303, 20) };
            txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = rotuloCodigo, Location = new Point(6, 13), AutoSize = true }, txtCodigo,
                new Label { Text = "Descrição", Location = new Point(190, 13), AutoSize = true }, txtDescricao });

            grid = new Janus.Windows.GridEX.GridEX { Name = "grid", Dock = DockStyle.Fill };

            Controls.Add(grid);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(670, 420);
            Name = GetType().Name;
            Text = titulo;

            txtPesquisaDados.TextChanged += FiltrarDados;
            btnConsultar.Click += FiltrarDados;
            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += (s, e) => Gravar(true);
            btnAlterar.Click += (s, e) => Gravar(false);
            btnExcluir.Click += btnExcluir_Click;
            grid.RowDoubleClick += grid_RowDoubleClick;
            Load += Cadastro_Load;
        }

        private void Cadastro_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtDescricao;
                _lista = Buscar();
                grid.ApplicationVisualStyles();
                txtCodigo.Text = (MaxCodigo() + 1).ToString();
            }
            catch (Exception ex) { Message.Show("Erro Rotina " + Name + "_Load - " + ex.Message); }
        }

        private int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(" + _colunaCodigo + "), 0) FROM " + _tabela)));
        }

        private bool ValidarCampos()
        {
            if (!Extension.IsNumeric(txtCodigo.Text))
            {
                Message.Show("Código " + _nome + " inválido!!!", TipoMensagem.Erro_Invalido);
                txtCodigo.Focus();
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

        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                if (_lista == null) _lista = Buscar();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                List<T> lst = !Extension.IsNumeric(txtPesquisaDados.Text)
                    ? (from l in _lista where (Descricao(l) ?? "").ToUpper().StartsWith(strCriterio) orderby Descricao(l) select l).ToList()
                    : (from l in _lista where Codigo(l).ToString().StartsWith(strCriterio) orderby Descricao(l) select l).ToList();
                grid.RootTable.SortKeys.Clear();
                grid.DataSource = lst;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FiltrarDados - " + ex.Message); }
        }

        private void LimparCampos()
        {
            txtPesquisaDados.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            Mostrar(null);
            grid.DataSource = new List<T>();
            txtCodigo.Text = (MaxCodigo() + 1).ToString();
            txtCodigo.Enabled = true;
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (ValidarCampos()) return;
                T registro = Registro(txtCodigo.Text.ToInt32(), txtDescricao.Text);
                if (novo) Gerenciador.Insert(registro); else Gerenciador.Update(registro);
                Message.Show(_nome + (novo ? " Cadastrado com Sucesso!!!" : " Alterado com Sucesso!!!"), TipoMensagem.Sucesso);
                _lista = Buscar();
                var strcriterio = txtCodigo.Text;
                btnNovo_Click(this, EventArgs.Empty);
                txtPesquisaDados.Text = strcriterio;
            }
            catch (Exception ex) { Message.Show("Erro Rotina Gravar - " + ex.Message); }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparCampos();
            btnGravar.Enabled = true;
            btnAlterar.Enabled = false;
            btnExcluir.Enabled = false;
        }

        private void grid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            T registro = (T)e.Row.DataRow;
            txtCodigo.Text = Codigo(registro).ToString();
            txtDescricao.Text = Descricao(registro);
            Mostrar(registro);
            txtCodigo.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir " + _nome + " " + txtDescricao.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(Registro(txtCodigo.Text.ToInt32(), txtDescricao.Text));
                Message.Show(_nome + " excluído com Sucesso!!!", TipoMensagem.Sucesso);
                _lista = Buscar();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
