namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller, pricing group and product.
    /// </summary>
    public class DashComissaoPorPrecificacaoProduto : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoPorPrecificacaoProduto()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR PRECIFICAÇÃO COM PRODUTOS", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "NomeVendedor", "DescricaoPrecificacao", "CodProduto", "DescricaoProduto", "PercComissao" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
