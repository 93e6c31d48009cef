namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Discounts given per store and seller.
    /// </summary>
    public class DashDescontoPorVendedors : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashDescontoPorVendedors()
        {
            DashboardConsulta.Montar(this, conexao, "DESCONTO POR VENDEDOR", DashboardConsulta.Vendas, 30,
                new[] { "RazaoSocial", "NomeVendedor" }, new[] { "TotalVenda", "Desconto" });
        }
    }
}
