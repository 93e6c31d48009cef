using TelaPrincipal.Modelos;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// The 20 best-selling products of the checked stores and lines over the dates (Modelos.TopProdutosVendidos).
    /// </summary>
    public class UcTopProdutosVendidos : UcConsulta
    {
        public static UcTopProdutosVendidos _instancia;

        /// <summary>
        /// Created on first access; the tile screen clears _instancia to build a new one.
        /// </summary>
        public static UcTopProdutosVendidos Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcTopProdutosVendidos();
                return _instancia;
            }
        }

        public UcTopProdutosVendidos()
            : base((empresas, linhas, inicio, fim) => TopProdutosVendidos.ConsultarInformacao(empresas, inicio, fim, linhas, 20),
                  "SELECT CodLinha, Descricao FROM DETNEW..ProdLinha ORDER BY Descricao", true)
        {
        }
    }
}
