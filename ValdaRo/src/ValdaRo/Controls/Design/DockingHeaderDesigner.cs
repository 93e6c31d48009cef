/*
 * Design-time handling for a header control inside a form: messages for the form's own window get
 * normal designer processing, and all other messages bypass it. Clicks matching the tested message
 * codes select the containing form instead of the header, and the cursor is kept as an arrow.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaRo.Controls.Design
{
    class DockingHeaderDesigner : ControlDesigner
    {
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            var form = Control.FindForm();
            if ((form != null)&&(m.HWnd == form.Handle))
                base.WndProc(ref m);
            else
            {
                if (form != null)
                    if ((m.Msg == 0x201)||(m.Msg == 0x204))
                    {
                        var selSvs = GetService(typeof(ISelectionService)) as ISelectionService;
                        if (selSvs != null)
                        {
                            var csc = new List<object>();
                            csc.Add(form);
                            selSvs.SetSelectedComponents(csc);
                        }                        
                    }
                // Every message not addressed to the form, including those that changed the
                // selection, still gets default window processing.
                DefWndProc(ref m);
            }
        }

        protected override void OnSetCursor()
        {
            base.OnSetCursor();
            Control.Cursor = Cursors.Arrow;
        }       
    }
}
