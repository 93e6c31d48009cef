using System.Windows.Forms;

namespace BRINOFEN.PedidoEletronicoView
{
    /// <summary>Janela que hospeda um controle do pedido eletrônico no painel pn.</summary>
    public class FrmHost : Form
    {
        public Panel pn = new Panel { Dock = DockStyle.Fill };

        public FrmHost()
        {
            Width = 1100;
            Height = 700;
            Controls.Add(pn);
        }
    }
}
