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
                SelectionRules curRules = base.SelectionRules;
                // Base rules are discarded: the control can be moved but never resized.
                curRules = SelectionRules.Moveable;
                return curRules;
            }
        }        
    }
}
