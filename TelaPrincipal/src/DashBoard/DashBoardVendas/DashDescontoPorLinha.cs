namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Discounts given per store and product line.
    /// </summary>
    public class DashDescontoPorLinha : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashDescontoPorLinha()
        {
            DashboardConsulta.Montar(this, conexao, "DESCONTO POR LINHA", DashboardConsulta.Vendas, 30,
                new[] { "RazaoSocial", "Linha" }, new[] { "TotalVenda", "Desconto" });
        }
    }
}
