/*
 * Designer whose selection rules allow moving the control but give it no resize handles.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaRo.Controls.Design
{
    class FixedSizeDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get
            {
                return SelectionRules.Moveable;
            }
        }        
    }
}
