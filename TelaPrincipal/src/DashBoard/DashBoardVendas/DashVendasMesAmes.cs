namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sales of all stores month by month.
    /// </summary>
    public class DashVendasMesAmes : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashVendasMesAmes()
        {
            DashboardConsulta.Montar(this, conexao, "VENDAS MÊS A MÊS", DashboardConsulta.Vendas, 365,
                new[] { "Ano", "Mes" }, new[] { "Quantidade", "TotalVenda", "Custo", "Lucro" });
        }
    }
}
