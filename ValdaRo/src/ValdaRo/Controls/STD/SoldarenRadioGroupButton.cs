/*
 * Keeps one button of a sibling group down. Checking a button sets Checked to false on every other
 * SoldarenRadioGroupButton of the same parent, and each of those raises its own CheckedChanged. A
 * click checks the button, and IsPressed draws a checked button held down.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Button of a group of which one is down at a time: checking it releases the other group
    /// buttons of the same parent.
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    [ToolboxItem(true)]
    public class SoldarenRadioGroupButton : SoldarenButtonBase
    {
        private bool fChecked;

        public SoldarenRadioGroupButton()
        {
        }

        public SoldarenRadioGroupButton(IContainer container) : this()
        {
            container.Add(this);
        }

        public event EventHandler CheckedChanged;

        [DefaultValue(false)]
        public bool Checked
        {
            get { return fChecked; }
            set
            {
                if (fChecked == value) return;
                fChecked = value;
                // Only checking spreads to the siblings. Unchecking leaves the group with none
                // down, and a button with no parent releases nobody. Siblings that are already
                // unchecked return early, so the walk does not recurse.
                if (value && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is SoldarenRadioGroupButton other) other.Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
        }

        protected override bool IsPressed()
        {
            return fChecked || base.IsPressed();
        }

        protected override void OnClick(EventArgs e)
        {
            // Set before base.OnClick so that Click handlers already see Checked as true. Clicking
            // a button that is already checked changes nothing.
            Checked = true;
            base.OnClick(e);
        }
    }
}
