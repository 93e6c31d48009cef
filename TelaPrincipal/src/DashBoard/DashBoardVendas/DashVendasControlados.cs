namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sales of controlled medicines per store and product.
    /// </summary>
    public class DashVendasControlados : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashVendasControlados()
        {
            DashboardConsulta.Montar(this, conexao, "VENDAS DE CONTROLADOS", DashboardConsulta.Vendas + " AND p.MedControlado = 'S'", 30,
                new[] { "RazaoSocial", "CodProduto", "DescricaoProduto" }, new[] { "Quantidade", "TotalVenda" });
        }
    }
}
