using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
    public class frmPesquisaProduto : Form
    {
        private readonly TextBox txtCriterio = new TextBox { Dock = DockStyle.Top };
        public readonly GridEX gridProduto = new GridEX { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private List<Produto> listaProdutos = new List<Produto>();

        public int Origem { get; set; }
        public bool ExibeDesativados { get; set; }
        public string _descricaoProduto;
        public Produto Retorno { get; private set; }

        public frmPesquisaProduto()
        {
            Text = "Pesquisa de Produtos";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(800, 500);
            KeyPreview = true;
            Controls.Add(gridProduto);
            Controls.Add(txtCriterio);
            txtCriterio.TextChanged += (s, e) => Filtrar();
            txtCriterio.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Escolher(); }
                else if (e.KeyCode == Keys.Down) gridProduto.Focus();
            };
            gridProduto.DoubleClick += (s, e) => Escolher();
            gridProduto.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Escolher(); } };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Load += (s, e) =>
            {
                listaProdutos = Produto.GetListProdutoSimp(Origem, SoControlado, !ExibeDesativados);
                txtCriterio.Text = _descricaoProduto ?? string.Empty;
                Filtrar();
                txtCriterio.Focus();
            };
        }

        private void Filtrar()
        {
            string criterio = txtCriterio.Text.Trim().ToUpper();
            IEnumerable<Produto> filtrados = listaProdutos;
            if (criterio.Length > 0)
                filtrados = criterio.All(char.IsDigit)
                    ? listaProdutos.Where(p => p.CodProduto.ToString().StartsWith(criterio) || (p.CodBarra ?? string.Empty).StartsWith(criterio))
                    : listaProdutos.Where(p => (p.DescricaoProduto ?? string.Empty).ToUpper().StartsWith(criterio));
            gridProduto.DataSource = filtrados.Select(p => p).ToList();
            gridProduto.RetrieveStructure();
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
