using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraviMex.Dao;
using BraviMex.Models;
using BraviMex.Models.Enuns;
using DevExpress.XtraEditors;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Sngpc;

namespace Balcao
{
    /// <summary>
    /// Receitas dos controlados da pré-venda (F6): mostra os itens controlados e as receitas já
    /// lançadas na venda (Geral.ReceitasPv); "Receita do item" abre o lançamento de receitas com o
    /// produto e a quantidade do item escolhido, onde a receita é cadastrada ou buscada pelo
    /// controle; devolve os números das receitas e os produtos dispensados nelas (SNGPC..Movimentacoes
    /// de saída).
    /// </summary>
    public class FrmReceitas : XtraForm
    {
        public List<RetornoReceita> _RetornoProdReceitas = new List<RetornoReceita>();
        public List<ProdSngpc> _ListaProdSngpcs = new List<ProdSngpc>();
        private readonly ListBox lstItens = new ListBox { Dock = DockStyle.Fill };
        private readonly ListBox lstReceitas = new ListBox { Dock = DockStyle.Bottom, Height = 120 };
        private List<ApiWsPbmBalcao.ProdAutorizacao> _produtos = new List<ApiWsPbmBalcao.ProdAutorizacao>();

        public FrmReceitas()
        {
            Text = "Receitas";
            Size = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            var btnOk = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            var btnReceita = new SimpleButton { Text = "Receita do item", Dock = DockStyle.Bottom };
            btnReceita.Click += (s, e) => LancarReceita();
            Controls.Add(lstItens);
            Controls.Add(lstReceitas);
            Controls.Add(btnReceita);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }

        /// <summary>
        /// O lançamento de receitas com o item escolhido (o primeiro, sem escolha), pelo vendedor do
        /// item; a receita gravada ou buscada lá entra em Geral.ReceitasPv.
        /// </summary>
        private void LancarReceita()
        {
            if (_produtos.Count == 0) return;
            var item = _produtos[Math.Max(lstItens.SelectedIndex, 0)];
            // The prescriber and buyer registrations reach the entry through Instancia.
            using (var cadastro = SNGPC.FrmCadastroReceita._instancia = new SNGPC.FrmCadastroReceita { _idVendedor = item.CodVendedor })
            {
                cadastro.Load += (s, e) => cadastro.CarregarProdutoPreVenda(item.Codigo, Math.Max(item.Quantidade, 1));
                cadastro.ShowDialog(this);
            }
            SNGPC.FrmCadastroReceita._instancia = null;
            IniciarRotinas();
        }

        /// <summary>Os itens controlados da venda que pedem receita.</summary>
        public void CarregarGrid(List<ApiWsPbmBalcao.ProdAutorizacao> produtos)
        {
            _produtos = produtos;
            lstItens.Items.Clear();
            foreach (var p in produtos)
                lstItens.Items.Add(p.Codigo + " - " + p.Descricao + " (" + p.Quantidade + ")");
        }

        /// <summary>Mostra as receitas já lançadas nesta venda.</summary>
        public void IniciarRotinas()
        {
            lstReceitas.Items.Clear();
            foreach (var r in Geral.ReceitasPv)
                lstReceitas.Items.Add("Receita " + r.Id + " nº " + r.Numero + " de " + r.Data.ToShortDateString());
        }

        /// <summary>Ids das receitas lançadas, separados por ";"; vazio sem receitas.</summary>
        public string ReceitasPv()
        {
            return string.Join(";", Geral.ReceitasPv.Select(r => r.Id));
        }

        /// <summary>Os produtos dispensados nas receitas lançadas.</summary>
        public List<MovimentacoesModel> RetornaProdRec()
        {
            var dao = new MovimentacoesDao();
            return Geral.ReceitasPv.SelectMany(r => dao.Buscar(Geral.Loja, (int)TipoMov.Saida, (int)r.Id)).ToList();
        }
    }
}
