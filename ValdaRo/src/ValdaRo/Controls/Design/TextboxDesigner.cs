/*
 * Text box designer that makes the control sizeable in every direction, but removes top and bottom
 * sizing while Multiline is false.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaRo.Controls.Design
{
    class TextBoxDesigner: ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get 
            {
                SelectionRules curRules = base.SelectionRules;
                var selComponent = Component;
                curRules |= SelectionRules.AllSizeable;
                // The property is looked up by name, so a component with no Multiline property, or
                // one whose value is not a bool, keeps all sizing handles.
                var prop = TypeDescriptor.GetProperties(selComponent)["Multiline"];
                if (prop != null)
                {
                    object val = prop.GetValue(selComponent);
                    if ((val is bool) && (!((bool)val)))                                             
                        curRules = curRules & ~(SelectionRules.BottomSizeable | SelectionRules.TopSizeable);
                }

                return curRules;
            }
        }
    }
}
