namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller, summed.
    /// </summary>
    public class DashComPorPrecRecConvDataBaixaSintetico : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComPorPrecRecConvDataBaixaSintetico()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR PRECIFICAÇÃO - CONVÊNIO RECEBIDO SINTÉTICO", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "NomeVendedor" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
