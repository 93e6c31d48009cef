namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sales per store, year and month.
    /// </summary>
    public class DashVendasMesAno : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashVendasMesAno()
        {
            DashboardConsulta.Montar(this, conexao, "VENDAS POR MÊS", DashboardConsulta.Vendas, 365,
                new[] { "RazaoSocial", "Ano", "Mes" }, new[] { "Quantidade", "TotalVenda", "Custo", "Lucro" });
        }
    }
}
