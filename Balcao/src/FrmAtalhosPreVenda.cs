/*
 * Builds, entirely in code, a help window listing the pre-sale keyboard shortcuts in a ListBox
 * that fills the form. Escape closes it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Balcao
{
    /// <summary>Ajuda da pré-venda (F1): a lista dos atalhos de teclado da tela.</summary>
    public class FrmAtalhosPreVenda : XtraForm
    {
        public FrmAtalhosPreVenda()
        {
            Text = "Atalhos da Pré-Venda";
            Size = new System.Drawing.Size(460, 560);
            StartPosition = FormStartPosition.CenterParent;
            // KeyPreview lets the form see Escape even while the list has focus.
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            var lista = new ListBox { Dock = DockStyle.Fill };
            // The entries are fixed text, so the window shows only the shortcuts written here, one
            // key and its action per line.
            lista.Items.AddRange(new object[]
            {
                "F1  Ajuda", "F2  Gravar", "F3  PBM", "F4  Entrega", "F5  Limpar", "F6  Receitas", "F7  Refaturar",
                "F8  Pesquisar vendas", "F9  Forma de pagamento", "F10 Excluir", "F11 Vendedor", "F12 Lista de preços",
                "Esc Pesquisa de produto", "Alt+P Número da pré-venda", "Alt+T Telefone do cliente", "Ctrl+P Pesquisar cliente",
                "Alt+C Nome do cliente", "Alt+N Cadastro do cliente", "Ctrl+H Histórico", "Ctrl+M Compras no convênio",
                "Alt+Z Histórico de compras", "Alt+M Princípio ativo", "Alt+S Semelhantes", "Alt+F Só com estoque",
                "Ctrl+E Estoque nas lojas", "Alt+I Itens da venda", "Alt+G Lista de produtos", "Alt+E Cesta",
                "Alt+O Orçamento", "Alt+D Devolução", "Alt+B Trocar pontos", "Ctrl+D Desconto no total", "Alt+F4 Fechar"
            });
            Controls.Add(lista);
        }
    }
}
