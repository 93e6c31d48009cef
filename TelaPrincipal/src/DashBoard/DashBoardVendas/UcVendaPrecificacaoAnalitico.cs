using TelaPrincipal.Modelos;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// Per-product sales of the checked stores and pricing groups over the dates (Modelos.VendaPrecificacaoAnalitico).
    /// </summary>
    public class UcVendaPrecificacaoAnalitico : UcConsulta
    {
        public static UcVendaPrecificacaoAnalitico _instancia;

        /// <summary>
        /// Created on first access; the tile screen clears _instancia to build a new one.
        /// </summary>
        public static UcVendaPrecificacaoAnalitico Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcVendaPrecificacaoAnalitico();
                return _instancia;
            }
        }

        public UcVendaPrecificacaoAnalitico()
            : base((empresas, precificacoes, inicio, fim) => VendaPrecificacaoAnalitico.ConsultarInformacao(empresas, precificacoes, inicio, fim),
                  "SELECT CodPrecificacao, DescricaoPrecificacao FROM DETNEW..ProdPrecificacao ORDER BY DescricaoPrecificacao", true)
        {
        }
    }
}
