using System.Windows.Forms;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;

namespace EvveTia.Forms
{
    /// <summary>
    /// Pesquisa de produtos: o texto digitado filtra pelo início da descrição, ou pelo código e
    /// código de barras quando só tem dígitos. Enter ou duplo clique escolhe; Retorno traz o
    /// produto escolhido (null se nada foi escolhido) e gridProduto fica na linha escolhida.
    /// </summary>
    public class frmPesquisaProduto : FrmPesquisaLista<Produto>
    {
        public readonly GridEX gridProduto = new GridEX { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public int Origem { get; set; }
        public bool ExibeDesativados { get; set; }
        public string _descricaoProduto;
        public Produto Retorno { get; private set; }

        public frmPesquisaProduto()
        {
            Montar("Pesquisa de Produtos", gridProduto, Escolher, p => new[] { p.CodProduto.ToString(), p.CodBarra }, p => p.DescricaoProduto);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Load += (s, e) =>
            {
                lista = Produto.GetListProdutoSimp(Origem, SoControlado, !ExibeDesativados);
                txtCriterio.Text = _descricaoProduto ?? string.Empty;
                Filtrar();
                txtCriterio.Focus();
            };
        }

        private void Escolher()
        {
            Retorno = gridProduto.CurrentRow?.DataRow as Produto;
            if (Retorno == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Lista só os medicamentos controlados.</summary>
        public bool SoControlado { get; set; }

        /// <summary>Os números de Origem que têm nome: 0 é o administrativo e 1 o balcão.</summary>
        public static class FormOrigem
        {
            public const int Transferencia = 2;
        }
    }
}
