namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller, pricing group and product.
    /// </summary>
    public class DashComPorPrecRecConvDataBaixaProduto : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComPorPrecRecConvDataBaixaProduto()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR PRECIFICAÇÃO - CONVÊNIO RECEBIDO COM PRODUTOS", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "NomeVendedor", "DescricaoPrecificacao", "CodProduto", "DescricaoProduto", "PercComissao" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
