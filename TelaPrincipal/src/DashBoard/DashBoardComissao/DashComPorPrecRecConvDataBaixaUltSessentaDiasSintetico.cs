namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller over the last 60 days.
    /// </summary>
    public class DashComPorPrecRecConvDataBaixaUltSessentaDiasSintetico : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComPorPrecRecConvDataBaixaUltSessentaDiasSintetico()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR PRECIFICAÇÃO - ÚLTIMOS 60 DIAS SINTÉTICO", DashboardConsulta.Comissao, 60,
                new[] { "RazaoSocial", "NomeVendedor" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
