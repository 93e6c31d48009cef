using System.Windows.Forms;
namespace Controles
{
    public partial class PanelProduto : UserControl
    {
        #region Construtores

        #endregion

        #region Eventos

        #endregion

        #region Métodos

        #endregion
    } // Class
} // Namespace
