namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Quantities sent and received between stores.
    /// </summary>
    public class DashEstoquePorTransf : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashEstoquePorTransf()
        {
            DashboardConsulta.Montar(this, conexao, "TRANSFERÊNCIAS ENTRE LOJAS", DashboardConsulta.Transferencias, 30,
                new[] { "CodLojaOrigem", "CodLojaDestino", "CodProduto", "DescricaoProduto" }, new[] { "Qtde", "QtdeRecebida" });
        }
    }
}
