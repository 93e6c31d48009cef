namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Stock on hand per store and ABC curve class.
    /// </summary>
    public class DashEstoquePorClasse : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashEstoquePorClasse()
        {
            DashboardConsulta.Montar(this, conexao, "ESTOQUE POR CURVA", DashboardConsulta.Estoque, 0,
                new[] { "RazaoSocial", "Curva" }, new[] { "Estoque", "TotalCusto" });
        }
    }
}
