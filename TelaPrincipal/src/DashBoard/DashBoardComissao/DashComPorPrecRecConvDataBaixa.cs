namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller and pricing group.
    /// </summary>
    public class DashComPorPrecRecConvDataBaixa : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComPorPrecRecConvDataBaixa()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR PRECIFICAÇÃO - CONVÊNIO RECEBIDO", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "NomeVendedor", "DescricaoPrecificacao", "Faixa", "PercComissao" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
