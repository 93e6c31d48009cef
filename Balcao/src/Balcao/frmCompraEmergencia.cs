using System.Windows.Forms;

namespace Balcao.Balcao
{
    /// <summary>
    /// The emergency purchase screen opened by F7 of the stock adjustment. Its contents are not
    /// in the tree; it opens as an empty window.
    /// </summary>
    public class frmCompraEmergencia : Form
    {
        public frmCompraEmergencia()
        {
            Text = "Compra de Emergencia";
        }
    }
}
