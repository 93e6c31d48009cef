using TelaPrincipal.Modelos;

namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    /// <summary>
    /// Stock per store and product of the checked ABC curve classes (Modelos.EstoqueCurvaAnalitico).
    /// </summary>
    public class UcEstoqueCurvaAnalitico : UcConsulta
    {
        public static UcEstoqueCurvaAnalitico _instancia;

        /// <summary>
        /// Created on first access; the tile screen clears _instancia to build a new one.
        /// </summary>
        public static UcEstoqueCurvaAnalitico Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcEstoqueCurvaAnalitico();
                return _instancia;
            }
        }

        public UcEstoqueCurvaAnalitico()
            : base((empresas, curvas, inicio, fim) => EstoqueCurvaAnalitico.ConsultarInformacao(empresas, Curvas(curvas)),
                  "SELECT 1, 'A' UNION ALL SELECT 2, 'B' UNION ALL SELECT 3, 'C'", false)
        {
        }

        /// <summary>The checked codes 1, 2, 3 as the quoted classes 'A', 'B', 'C'.</summary>
        private static string Curvas(string codigos)
        {
            return string.Join(",", System.Array.ConvertAll(codigos.Split(','), c => "'" + (char)('A' + int.Parse(c) - 1) + "'"));
        }
    }
}
