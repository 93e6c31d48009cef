namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Discounts given per product.
    /// </summary>
    public class DashDescontoPorProduto : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashDescontoPorProduto()
        {
            DashboardConsulta.Montar(this, conexao, "DESCONTO POR PRODUTO", DashboardConsulta.Vendas, 30,
                new[] { "CodProduto", "DescricaoProduto" }, new[] { "Quantidade", "TotalVenda", "Desconto" });
        }
    }
}
