/*
 * A panel header that adds a toggle button, hidden at first, and keeps it just left of the close
 * button whenever the header resizes or the close button is shown or hidden. Inside a
 * FloatContainer, its focus state follows the container's forms, and a click moves focus to the
 * parent.
 */
using ValdaRo.Controls.STD;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.Docking
{
    [System.ComponentModel.Designer(typeof(Controls.Design.DockingHeaderDesigner))]
    public class DockingHeader : STD.SoldarenHeader
    {
        public DockingHeader()
        {
            InitializeComponent();
            // The button stays hidden until a caller shows it through ToggleButton.
            fToggleButton.Visible = false;
        }

        public DockingHeader(IContainer container): this()
        {
            container.Add(this);
        }

        internal SoldarenHeaderButton ToggleButton { get { return fToggleButton; } }

        private SoldarenHeaderButton fToggleButton;

        private void RemoveButton()
        {
            if (fToggleButton != null)
            {
                // With header Width 200, a 16-wide toggle and a visible 16-wide close button, x =
                // 200-16-16-2 = 166; with the close button hidden, r = 2 gives x = 180. Height 20
                // gives y = 10-8 = 2.
                var r = this.CloseButton.Visible ? this.CloseButton.Width : 2;
                fToggleButton.Location = new Point(this.Width - fToggleButton.Width - r - 2, this.Height / 2 - fToggleButton.Height / 2);
            }
        }

        protected override void OnResize(System.EventArgs eventargs)
        {
            base.OnResize(eventargs);
            RemoveButton();
        }

        /// <summary>
        /// The toggle's offset depends on the close button's width, so it is placed again here.
        /// </summary>
        protected override void ClosseButtonVisibleChange()
        {
            RemoveButton();
        }

        public override bool Focused
        {
            get
            {
                if(Parent != null && Parent is FloatContainer)
                {
                    var parent = Parent as FloatContainer;
                    // A tabbed container reports focus when it has a focused tabbed form, a
                    // single-form container follows its first form, and multi-docking reports
                    // false.
                    if(!parent.IsOne && !parent.IsMultiDocking)
                        return parent.FocusedTabbedForm != null;
                    else if(parent.IsOne)
                        return parent.DockingForms[0].ContainsFocus;
                    return false;
                }
                return base.Focused;
            }
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Parent.CanFocus && !Parent.Focused)
                Parent.Focus();
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.fToggleButton = new ValdaRo.Controls.STD.SoldarenHeaderButton();
            this.SuspendLayout();
            // 
            // fToggleButton
            // 
            this.fToggleButton.ButtonType = ValdaRo.Controls.STD.HeaderButtonType.Toggle;
            this.fToggleButton.Location = new System.Drawing.Point(0, 0);
            this.fToggleButton.Name = "fToggleButton";
            this.fToggleButton.RoundVal = 0;
            this.fToggleButton.Size = new System.Drawing.Size(16, 16);
            this.fToggleButton.ToggleButtonDirection = ValdaRo.Controls.STD.ToggleButtonDirection.Vertical;
            this.fToggleButton.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.fToggleButton.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.fToggleButton.ToolTip.Text = ValdaRo.Docking.Strings.Toggle;
            // 
            // DockingHeader
            // 
            this.Controls.Add(this.fToggleButton);
            this.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
