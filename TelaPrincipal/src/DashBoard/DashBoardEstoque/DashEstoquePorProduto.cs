namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Stock on hand and demand per store and product.
    /// </summary>
    public class DashEstoquePorProduto : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashEstoquePorProduto()
        {
            DashboardConsulta.Montar(this, conexao, "ESTOQUE POR PRODUTO", DashboardConsulta.Estoque, 0,
                new[] { "RazaoSocial", "CodProduto", "DescricaoProduto" }, new[] { "Estoque", "Demanda", "TotalCusto" });
        }
    }
}
