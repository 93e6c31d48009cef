namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller commission group and seller, summed.
    /// </summary>
    public class DashComissaoPorGrupoConvDataBaixaSintetico : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoPorGrupoConvDataBaixaSintetico()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR GRUPO - CONVÊNIO RECEBIDO SINTÉTICO", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "DescricaoGrupoComissao", "NomeVendedor" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
