namespace TelaPrincipal.DashBoard.DashBoardComissao
{
    /// <summary>
    /// Commission per seller commission group, seller and product.
    /// </summary>
    public class DashComissaoPorGrupoProduto : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashComissaoPorGrupoProduto()
        {
            DashboardConsulta.Montar(this, conexao, "COMISSÃO POR GRUPO COM PRODUTOS", DashboardConsulta.Comissao, 3,
                new[] { "RazaoSocial", "DescricaoGrupoComissao", "NomeVendedor", "CodProduto", "DescricaoProduto", "PercComissao" }, new[] { "TotalVenda", "ValorComissao" });
        }
    }
}
