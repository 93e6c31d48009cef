namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission paid on profit per seller.
    /// </summary>
    public class DashComissaoPorLucratividadeSintetico : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoPorLucratividadeSintetico()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR LUCRATIVIDADE SINTÉTICO", DashboardConsulta.ComissaoLucratividade, 3,
                new[] { "RazaoSocial", "NomeVendedor" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
