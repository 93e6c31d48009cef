namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller commission group and seller.
    /// </summary>
    public class DashComissaoPorGrupoSintetico : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoPorGrupoSintetico()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR GRUPO SINTÉTICO", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "DescricaoGrupoComissao", "NomeVendedor" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
