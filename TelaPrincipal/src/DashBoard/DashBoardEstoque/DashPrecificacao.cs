namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Stock on hand per store and pricing group.
    /// </summary>
    public class DashPrecificacao : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashPrecificacao()
        {
            DashboardConsulta.Montar(this, conexao, "ESTOQUE POR PRECIFICAÇÃO", DashboardConsulta.Estoque, 0,
                new[] { "RazaoSocial", "Precificacao" }, new[] { "Estoque", "TotalCusto" });
        }
    }
}
