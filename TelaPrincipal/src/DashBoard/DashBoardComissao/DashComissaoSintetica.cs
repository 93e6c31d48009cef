namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller, pricing groups summed.
    /// </summary>
    public class DashComissaoSintetica : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoSintetica()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR PRECIFICAÇÃO SINTÉTICO", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "NomeVendedor" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
