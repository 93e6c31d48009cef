namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sales per maker.
    /// </summary>
    public class DashVendasPorFabricante : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashVendasPorFabricante()
        {
            DashboardConsulta.Montar(this, conexao, "VENDAS POR FABRICANTE", DashboardConsulta.Vendas, 30,
                new[] { "Fabricante" }, new[] { "Quantidade", "TotalVenda", "Custo", "Lucro" });
        }
    }
}
