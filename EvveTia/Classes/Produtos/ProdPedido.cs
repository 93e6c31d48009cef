using System.Collections.Generic;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Pedido de compra em aberto do produto na loja (DETNEW..PedidoRetornos ainda não faturado):
    /// o número do pedido e a quantidade pedida.
    /// </summary>
    public class ProdPedido : Gerenciador
    {
        public long Pedido { get; set; }
        public int QuantAtual { get; set; }

        public static List<ProdPedido> Buscar(int codEmpresa, long codProduto)
        {
            return ListT<ProdPedido>(ProdutoSql.Comando("SELECT NumPedido AS Pedido, QuantAtual FROM DETNEW..PedidoRetornos WHERE CodEmpresa = @CodEmpresa AND CodProduto = @CodProduto AND COALESCE(Faturado, 0) = 0 AND QuantAtual > 0 ORDER BY NumPedido",
                "@CodEmpresa", codEmpresa, "@CodProduto", codProduto));
        }
    }
}
