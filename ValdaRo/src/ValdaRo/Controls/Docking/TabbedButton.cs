/*
 * Page header used as a tab button for docked forms: shown as a bottom header with no close
 * button, it never reports focus, and setting Selected clears every sibling header first.
 */
using System.Linq;
using System.Windows.Forms;
using ValdaRo.Controls.STD;

namespace ValdaRo.Controls.Docking
{
    public class TabbedButton : SoldarenPageHeader
    {
        /// <summary>
        /// Set while this button's setter runs, because the loop below also visits this button;
        /// deselecting it would otherwise re-enter the setter for itself.
        /// </summary>
        private bool fSelectedChange;
        public TabbedButton()
        {
            HeaderType = HeaderType.BottomHeader;
            ToolTip.ImagePos = ValdaRo.Controls.Popup.HintImagePos.FromText;
            CloseButton.Visible = false;
            AutoSize = true;
            TransparentNoActive = true;
        }
        public override bool Focused
        {
            get
            {
                return false;
            }
        }

        public override bool Selected
        {
            get
            {
                return base.Selected;
            }
            set
            {
                if ((base.Selected != value) && (!fSelectedChange))
                {
                    //Сделано так, чтоб не было моргания
                    fSelectedChange = true;
                    var headers = Parent.Controls.Cast<Control>().Where(p => p is SoldarenPageHeader);
                    // Every SoldarenPageHeader sibling is cast to TabbedButton, so a sibling of another
                    // header type would throw here.
                    foreach (TabbedButton c in headers) c.Selected = false;
                    // The new value is applied only after every sibling, this button included, was
                    // cleared; deselecting one button therefore clears all its siblings too.
                    base.Selected = value;
                    fSelectedChange = false;
                }
            }
        }
    }
}
