namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission paid on profit per seller and pricing group.
    /// </summary>
    public class DashComissaoPorLucratividade : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoPorLucratividade()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR LUCRATIVIDADE ANALÍTICO", DashboardConsulta.ComissaoLucratividade, 3,
                new[] { "RazaoSocial", "NomeVendedor", "DescricaoPrecificacao", "Faixa", "PercComissao" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
