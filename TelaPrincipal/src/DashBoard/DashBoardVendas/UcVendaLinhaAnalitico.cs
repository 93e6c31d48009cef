using TelaPrincipal.Modelos;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Per-product sales of the checked stores and lines over the dates, with discount, profit and share (Modelos.VendaLinhaAnalitico).
    /// </summary>
    public class UcVendaLinhaAnalitico : UcConsulta
    {
        public static UcVendaLinhaAnalitico _instancia;

        /// <summary>
        /// Created on first access; the tile screen clears _instancia to build a new one.
        /// </summary>
        public static UcVendaLinhaAnalitico Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcVendaLinhaAnalitico();
                return _instancia;
            }
        }

        public UcVendaLinhaAnalitico()
            : base((empresas, linhas, inicio, fim) => VendaLinhaAnalitico.ConsultarInformacao(empresas, linhas, inicio, fim),
                  "SELECT CodLinha, Descricao FROM DETNEW..ProdLinha ORDER BY Descricao", true)
        {
        }
    }
}
