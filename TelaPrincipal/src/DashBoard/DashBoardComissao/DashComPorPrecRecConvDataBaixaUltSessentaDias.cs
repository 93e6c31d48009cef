namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller and pricing group over the last 60 days.
    /// </summary>
    public class DashComPorPrecRecConvDataBaixaUltSessentaDias : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComPorPrecRecConvDataBaixaUltSessentaDias()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR PRECIFICAÇÃO - ÚLTIMOS 60 DIAS", DashboardConsulta.Comissao, 60,
                new[] { "RazaoSocial", "NomeVendedor", "DescricaoPrecificacao", "Faixa", "PercComissao" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
