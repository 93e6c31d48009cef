namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Stock on hand per store and product line.
    /// </summary>
    public class DashBoard1 : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashBoard1()
        {
            DashboardConsulta.Montar(this, conexao, "ESTOQUE POR LINHA", DashboardConsulta.Estoque, 0,
                new[] { "RazaoSocial", "Linha" }, new[] { "Estoque", "TotalCusto" });
        }
    }
}
