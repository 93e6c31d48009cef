/*
 * Designer that shows no move or resize handles and answers every hit test with true, so the
 * control takes design-time mouse input at any point.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace ValdaRo.Controls.Design
{
    class ItemsDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get
            {
                return SelectionRules.None;
            }
        }

        protected override bool GetHitTest(System.Drawing.Point point)
        {
            return true;
        }       
    }
}
