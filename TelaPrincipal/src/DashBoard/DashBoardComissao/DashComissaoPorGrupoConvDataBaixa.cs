namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller commission group and seller.
    /// </summary>
    public class DashComissaoPorGrupoConvDataBaixa : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoPorGrupoConvDataBaixa()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR GRUPO - CONVÊNIO RECEBIDO", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "DescricaoGrupoComissao", "NomeVendedor", "DescricaoPrecificacao", "PercComissao" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
