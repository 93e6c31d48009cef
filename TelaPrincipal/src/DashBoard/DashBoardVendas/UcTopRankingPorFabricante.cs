using TelaPrincipal.Modelos;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Sellers ranked by their sales of the checked makers' products over the dates (Modelos.RankingFabricanteVendedor).
    /// </summary>
    public class UcTopRankingPorFabricante : UcConsulta
    {
        public static UcTopRankingPorFabricante _instancia;

        /// <summary>
        /// Created on first access; the tile screen clears _instancia to build a new one.
        /// </summary>
        public static UcTopRankingPorFabricante Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcTopRankingPorFabricante();
                return _instancia;
            }
        }

        public UcTopRankingPorFabricante()
            : base((empresas, fabricantes, inicio, fim) => RankingFabricanteVendedor.ConsultarInformacao(empresas, inicio, fim, fabricantes),
                  "SELECT CodFabricante, NomeFantasia FROM DETNEW..ProdFabricante ORDER BY NomeFantasia", true)
        {
        }
    }
}
