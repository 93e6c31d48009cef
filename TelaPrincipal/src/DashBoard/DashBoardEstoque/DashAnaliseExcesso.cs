namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Stock above demand per store and product line.
    /// </summary>
    public class DashAnaliseExcesso : DevExpress.DashboardCommon.Dashboard
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before an instance is created.
        /// </summary>
        public static string conexao;

        public DashAnaliseExcesso()
        {
            DashboardConsulta.Montar(this, conexao, "ANÁLISE DE EXCESSO", DashboardConsulta.Estoque + " AND COALESCE(es.Quantidade, 0) > COALESCE(pl.Demanda, 0)", 0,
                new[] { "RazaoSocial", "Linha" }, new[] { "Excesso", "ValorExcesso" });
        }
    }
}
