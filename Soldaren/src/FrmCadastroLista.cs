using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Message = EvveTia.Geral.Message;

namespace Soldaren
{
    /// <summary>
    /// Cadastro de um valor por chave (a preferência de uma molécula, o incentivo de um produto): os
    /// campos com Gravar e Excluir numa faixa e a grade com a lista gravada, que um clique duplo traz
    /// aos campos. Os comandos tomam os valores dos campos pelos nomes dos seus parâmetros.
    /// </summary>
    public abstract class FrmCadastroLista : DevComponents.DotNetBar.OfficeForm
    {
        private readonly string _sqlLista, _sqlGravar, _sqlExcluir, _gravado;

        protected System.Windows.Forms.Panel pnCadastro;
        protected System.Windows.Forms.Button btnGravar;
        protected System.Windows.Forms.Button btnExcluir;
        protected Janus.Windows.GridEX.GridEX grid;

        /// <param name="xBotoes">Onde os botões, que cada cadastro põe na faixa depois dos seus campos, começam.</param>
        /// <param name="sqlGravar">Grava os campos; <paramref name="sqlExcluir"/> exclui o registro da chave.</param>
        /// <param name="gravado">A mensagem depois de gravar.</param>
        protected FrmCadastroLista(string titulo, int xBotoes, int larguraBotao, string sqlLista, string sqlGravar, string sqlExcluir, string gravado)
        {
            _sqlLista = sqlLista;
            _sqlGravar = sqlGravar;
            _sqlExcluir = sqlExcluir;
            _gravado = gravado;
            pnCadastro = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            btnGravar = new System.Windows.Forms.Button { Name = "btnGravar", Text = "Gravar", Location = new Point(xBotoes, 7), Size = new Size(larguraBotao, 23) };
            btnExcluir = new System.Windows.Forms.Button { Name = "btnExcluir", Text = "Excluir", Location = new Point(xBotoes + larguraBotao + 5, 7), Size = new Size(larguraBotao, 23) };
            grid = new Janus.Windows.GridEX.GridEX { Name = "grid", Dock = DockStyle.Fill };
            Controls.Add(grid);
            Controls.Add(pnCadastro);
            ClientSize = new Size(640, 420);
            Name = GetType().Name;
            Text = titulo;
            btnGravar.Click += btnGravar_Click;
            btnExcluir.Click += btnExcluir_Click;
            grid.RowDoubleClick += (s, e) => { if (e.Row.Cells.Count > 0) Mostrar((DataRowView)e.Row.DataRow); };
            Load += (s, e) =>
            {
                try { Iniciar(); }
                catch (Exception ex) { Message.Show("Erro Rotina " + Name + "_Load - " + ex.Message); }
            };
        }

        /// <summary>Confere os campos; num campo inválido avisa e devolve true.</summary>
        protected abstract bool CamposInvalidos();
        /// <summary>O valor do campo que um parâmetro dos comandos (@CodProduto) nomeia.</summary>
        protected abstract object Valor(string parametro);
        /// <summary>Uma linha da lista nos campos.</summary>
        protected abstract void Mostrar(DataRowView linha);
        /// <summary>O que a confirmação da exclusão nomeia.</summary>
        protected abstract string Identificacao();

        protected virtual void Iniciar() { Carregar(); }

        private void Carregar()
        {
            grid.DataSource = DAL.GetDataTable(CommandSql.Select(_sqlLista));
        }

        /// <summary>O comando com o valor de cada parâmetro que ele nomeia.</summary>
        protected SqlCommand Comando(string sql)
        {
            var comando = CommandSql.Select(sql);
            foreach (Match parametro in Regex.Matches(sql, @"@\w+"))
                if (!comando.Parameters.Contains(parametro.Value)) comando.Parameters.Add(DAL.ObjectParameter(parametro.Value, Valor(parametro.Value)));
            return comando;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                if (CamposInvalidos()) return;
                DAL.ExecuteNonQuery(Comando(_sqlGravar));
                Message.Show(_gravado, TipoMensagem.Sucesso);
                Carregar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGravar_Click - " + ex.Message); }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir " + Identificacao() + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                DAL.ExecuteNonQuery(Comando(_sqlExcluir));
                Carregar();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }
    }
}
