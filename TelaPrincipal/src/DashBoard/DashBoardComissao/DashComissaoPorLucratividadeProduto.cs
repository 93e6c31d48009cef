namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission paid on profit per seller and product.
    /// </summary>
    public class DashComissaoPorLucratividadeProduto : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoPorLucratividadeProduto()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR LUCRATIVIDADE COM PRODUTOS", DashboardConsulta.ComissaoLucratividade, 3,
                new[] { "RazaoSocial", "NomeVendedor", "CodProduto", "DescricaoProduto", "PercComissao" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
