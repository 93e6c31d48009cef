using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveTia;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
using Message = EvveTia.Geral.Message;

namespace Soldaren
{
    /// <summary>
    /// Cadastro de uma tabela pelo Gerenciador: a barra Novo/Gravar/Alterar/Excluir, o painel dos
    /// campos e a grade dos registros, que um clique duplo traz aos campos para alterar ou excluir.
    /// Cada cadastro monta os seus campos no painel e informa como lê-los e mostrá-los.
    /// </summary>
    public abstract class FrmCadastro<T> : DevComponents.DotNetBar.OfficeForm where T : class
    {
        private readonly string _nome;
        protected List<T> Lista;
        /// <summary>O campo do código, aberto só num registro novo.</summary>
        protected Control campoCodigo;

        protected DevComponents.DotNetBar.Bar bar3;
        protected DevComponents.DotNetBar.ButtonItem btnNovo;
        protected DevComponents.DotNetBar.ButtonItem btnGravar;
        protected DevComponents.DotNetBar.ButtonItem btnAlterar;
        protected DevComponents.DotNetBar.ButtonItem btnExcluir;
        protected DevComponents.DotNetBar.PanelEx panelCadastro;
        protected Janus.Windows.GridEX.GridEX grid;

        /// <param name="nome">O registro nas mensagens ("Bairro", "E-mail").</param>
        protected FrmCadastro(string nome, string titulo, int alturaCampos, int largura)
        {
            _nome = nome;
            bar3 = new DevComponents.DotNetBar.Bar { Dock = DockStyle.Top, Text = "Navigation", Stretch = true };
            btnNovo = new DevComponents.DotNetBar.ButtonItem { Name = "btnNovo", Text = "Novo" };
            btnGravar = new DevComponents.DotNetBar.ButtonItem { Name = "btnGravar", Text = "Gravar" };
            btnAlterar = new DevComponents.DotNetBar.ButtonItem { Name = "btnAlterar", Text = "Alterar", Enabled = false };
            btnExcluir = new DevComponents.DotNetBar.ButtonItem { Name = "btnExcluir", Text = "Excluir", Enabled = false };
            bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnNovo, btnGravar, btnAlterar, btnExcluir });
            panelCadastro = new DevComponents.DotNetBar.PanelEx { Dock = DockStyle.Top, Height = alturaCampos, Text = "" };
            grid = new Janus.Windows.GridEX.GridEX { Name = "grid", Dock = DockStyle.Fill };

            Controls.Add(grid);
            Controls.Add(panelCadastro);
            Controls.Add(bar3);
            ClientSize = new Size(largura, 420);
            Name = GetType().Name;
            Text = titulo;

            btnNovo.Click += btnNovo_Click;
            btnGravar.Click += (s, e) => Gravar(true);
            btnAlterar.Click += (s, e) => Gravar(false);
            btnExcluir.Click += btnExcluir_Click;
            grid.RowDoubleClick += grid_RowDoubleClick;
            Load += (s, e) =>
            {
                try { Iniciar(); }
                catch (Exception ex) { Message.Show("Erro Rotina " + Name + "_Load - " + ex.Message); }
            };
        }

        protected abstract List<T> Buscar();
        /// <summary>Confere os campos; num campo inválido avisa e devolve true.</summary>
        protected abstract bool CamposInvalidos();
        /// <summary>O registro dos campos da tela.</summary>
        protected abstract T Registro();
        /// <summary>Mostra o registro nos campos; null os prepara para um registro novo.</summary>
        protected abstract void Preencher(T registro);
        /// <summary>O que a confirmação da exclusão nomeia (a descrição, o endereço, o login).</summary>
        protected abstract string Identificacao();

        /// <summary>Se a condição vale, avisa que o campo é inválido, leva o foco a ele e devolve true.</summary>
        protected static bool Invalido(bool condicao, string mensagem, Control campo)
        {
            if (!condicao) return false;
            Message.Show(mensagem, TipoMensagem.Erro_Invalido);
            campo.Focus();
            return true;
        }

        /// <summary>Ao abrir: carrega os registros e prepara um novo.</summary>
        protected virtual void Iniciar()
        {
            Carregar();
            btnNovo_Click(this, EventArgs.Empty);
        }

        protected virtual void Carregar()
        {
            Lista = Buscar();
            grid.DataSource = Lista;
        }

        /// <summary>Depois de gravar.</summary>
        protected virtual void Recarregar()
        {
            Carregar();
            btnNovo_Click(this, EventArgs.Empty);
        }

        private void Gravar(bool novo)
        {
            try
            {
                if (CamposInvalidos()) return;
                T registro = Registro();
                if (novo) Gerenciador.Insert(registro); else Gerenciador.Update(registro);
                Message.Show(_nome + (novo ? " Cadastrado com Sucesso!!!" : " Alterado com Sucesso!!!"), TipoMensagem.Sucesso);
                Recarregar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina Gravar - " + ex.Message); }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Preencher(null);
            campoCodigo.Enabled = true;
            btnGravar.Enabled = true;
            btnAlterar.Enabled = false;
            btnExcluir.Enabled = false;
        }

        protected void grid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            Preencher((T)e.Row.DataRow);
            campoCodigo.Enabled = false;
            btnGravar.Enabled = false;
            btnAlterar.Enabled = true;
            btnExcluir.Enabled = true;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir " + _nome + " " + Identificacao() + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                Gerenciador.Delete(Registro());
                Message.Show(_nome + " excluído com Sucesso!!!", TipoMensagem.Sucesso);
                Carregar();
                btnNovo_Click(this, EventArgs.Empty);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
