namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sales per store and product group.
    /// </summary>
    public class DashVendasPorGrupo : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashVendasPorGrupo()
        {
            DashboardConsulta.Montar(this, conexao, "VENDAS POR GRUPO", DashboardConsulta.Vendas, 30,
                new[] { "RazaoSocial", "Grupo" }, new[] { "Quantidade", "TotalVenda", "Custo", "Lucro" });
        }
    }
}
