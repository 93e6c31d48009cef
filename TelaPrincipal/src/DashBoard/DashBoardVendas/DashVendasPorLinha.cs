namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sales per store and product line.
    /// </summary>
    public class DashVendasPorLinha : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashVendasPorLinha()
        {
            DashboardConsulta.Montar(this, conexao, "VENDAS POR LINHA", DashboardConsulta.Vendas, 30,
                new[] { "RazaoSocial", "Linha" }, new[] { "Quantidade", "TotalVenda", "Custo", "Lucro" });
        }
    }
}
