namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sales per store and pricing group.
    /// </summary>
    public class DashVendasPorPrecificacao : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashVendasPorPrecificacao()
        {
            DashboardConsulta.Montar(this, conexao, "VENDAS POR PRECIFICAÇÃO", DashboardConsulta.Vendas, 30,
                new[] { "RazaoSocial", "Precificacao" }, new[] { "Quantidade", "TotalVenda", "Custo", "Lucro" });
        }
    }
}
