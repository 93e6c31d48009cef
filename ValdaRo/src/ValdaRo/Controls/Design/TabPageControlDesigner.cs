/*
 * Designer that gives normal designer processing only to messages sent to the control's own window
 * handle; messages for any other handle go straight to default window processing.
 */
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaRo.Controls.Design
{
    class TabPageControlDesigner : ControlDesigner
    {
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            if (m.HWnd == Control.Handle)
                base.WndProc(ref m);
            else
                DefWndProc(ref m);
        }
    }
}
