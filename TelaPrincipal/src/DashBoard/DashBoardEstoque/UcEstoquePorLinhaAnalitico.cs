using TelaPrincipal.Modelos;

namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Stock per store and product of the checked lines (Modelos.EstoquePorLinhaAnalitico).
    /// </summary>
    public class UcEstoquePorLinhaAnalitico : UcConsulta
    {
        public static UcEstoquePorLinhaAnalitico _instancia;

        /// <summary>
        /// Created on first access; the tile screen clears _instancia to build a new one.
        /// </summary>
        public static UcEstoquePorLinhaAnalitico Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcEstoquePorLinhaAnalitico();
                return _instancia;
            }
        }

        public UcEstoquePorLinhaAnalitico()
            : base((empresas, linhas, inicio, fim) => EstoquePorLinhaAnalitico.ConsultarInformacao(empresas, linhas),
                  "SELECT CodLinha, Descricao FROM DETNEW..ProdLinha ORDER BY Descricao", false)
        {
        }
    }
}
