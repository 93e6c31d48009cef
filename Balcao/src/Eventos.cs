/*
 * Implements the events interface by forwarding SetarCliente to another implementation that
 * SetarInterEvent stores beforehand.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Balcao
{
    public class Eventos : EvveTia.Classes.Interfaces.EvveTiaEvents
    {
        EvveTia.Classes.Interfaces.EvveTiaEvents GerEvento;
        public void SetarInterEvent(EvveTia.Classes.Interfaces.EvveTiaEvents Intef)
        {
            GerEvento = Intef;
        }

        public void SetarCliente()
        {
            // Calling this before SetarInterEvent throws NullReferenceException, because GerEvento
            // is still null.
            GerEvento.SetarCliente();
        }
    }
}
