using System;
using System.Drawing;
using EvveTia.Classes.AcessoDados;
using Message = EvveTia.Geral.Message;

namespace EvveTiaras
{
    /// <summary>
    /// Sugestão de pedido: para a loja, os produtos cuja demanda (DETNEW..ProdLoja) passa do estoque
    /// (DETNEW..ProdEstoque), com a sugestão de compra (a diferença, arredondada para cima), que o
    /// usuário pode mudar na grade. Gravar faz um pedido ao distribuidor escolhido em
    /// DETNEW..PedidoRetornos, o que a tela de pedidos gravados lista.
    /// </summary>
    public class FrmSugestao : FrmPedidoDistribuidor
    {
        protected System.Windows.Forms.Button btnGerar;
        protected readonly Janus.Windows.GridEX.GridEX dgSugestao;

        public FrmSugestao() : base("Sugestão de Pedido", 40, "Gravar", 600, "Sugestao", "Gere a sugestão", "gravado")
        {
            dgSugestao = grid;
            btnGerar = new System.Windows.Forms.Button { Name = "btnGerar", Text = "Gerar", Location = new Point(520, 8), Size = new Size(75, 23) };
            pnFiltros.Controls.AddRange(new System.Windows.Forms.Control[] { btnGerar, btnGravar });
            btnGerar.Click += btnGerar_Click;
        }

        /// <summary>A consulta da sugestão da loja (@CodEmpresa): CodProduto, DescricaoProduto, Demanda, Estoque, Sugestao.</summary>
        protected virtual string Consulta
        {
            get
            {
                return "SELECT ProdLoja.CodProduto, Produto.DescricaoProduto, ProdLoja.Demanda, COALESCE(Est.Estoque, 0) AS Estoque," +
                    " CAST(CEILING(ProdLoja.Demanda - COALESCE(Est.Estoque, 0)) AS int) AS Sugestao FROM DETNEW..ProdLoja" +
                    " INNER JOIN DETNEW..Produto ON Produto.CodProduto = ProdLoja.CodProduto" +
                    " LEFT JOIN (SELECT CodProduto, SUM(Quantidade) AS Estoque FROM DETNEW..ProdEstoque WHERE CodEmpresa = @CodEmpresa GROUP BY CodProduto) AS Est ON Est.CodProduto = ProdLoja.CodProduto" +
                    " WHERE ProdLoja.CodEmpresa = @CodEmpresa AND ProdLoja.Demanda > COALESCE(Est.Estoque, 0) ORDER BY Produto.DescricaoProduto";
            }
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            try
            {
                var comando = CommandSql.Select(Consulta);
                comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", Convert.ToInt32(cmbLoja.SelectedValue)));
                dgSugestao.DataSource = DAL.GetDataTable(comando);
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGerar_Click - " + ex.Message); }
        }
    }
}
