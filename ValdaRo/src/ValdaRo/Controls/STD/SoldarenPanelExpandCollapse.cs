/*
 * Folds the panel's child controls behind a 24-pixel caption strip. The Expanded setter hides or
 * shows every child and repaints, and a left click in the strip flips Expanded. A control added
 * while collapsed is hidden as well. DisplayRectangle is moved down by the strip, so docked or
 * anchored children are laid out under the caption, and OnPaint draws the arrow and Text inside
 * the strip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Metods;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Panel with a caption strip that folds its contents away: a click on the strip switches
    /// Expanded, and while collapsed the controls below the strip are hidden. The owner sets the
    /// collapsed and expanded heights.
    /// </summary>
    [DefaultEvent("ExpandedChanged")]
    [ToolboxItem(true)]
    public class SoldarenPanelExpandCollapse : SoldarenPanel
    {
        private const int HeaderHeight = 24;
        /// <summary>
        /// Starts true, so children added before any change keep their own Visible value.
        /// </summary>
        private bool fExpanded = true;

        public SoldarenPanelExpandCollapse()
        {
        }

        public SoldarenPanelExpandCollapse(IContainer container) : this()
        {
            container.Add(this);
        }

        public event EventHandler ExpandedChanged;

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            // The caption is painted by OnPaint rather than by a child label, so a new Text needs
            // a repaint.
            set { base.Text = value; Invalidate(); }
        }

        [DefaultValue(true)]
        public bool Expanded
        {
            get { return fExpanded; }
            set
            {
                if (fExpanded == value) return;
                fExpanded = value;
                // Expanding sets every child's Visible to true, so a child that was hidden on its
                // own before the collapse shows again afterwards.
                foreach (Control c in Controls) c.Visible = value;
                Invalidate();
                // This is raised only on a real change, because an equal value returns early
                // above.
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                // Example: a 100-pixel-high client area gives children Y+24 and a height of 76.
                // Below 24 pixels the height is clamped to 0 instead of going negative.
                return new Rectangle(r.X, r.Y + HeaderHeight, r.Width, Math.Max(0, r.Height - HeaderHeight));
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Does what the setter would have done for this child, so a collapsed panel does not
            // show late additions.
            if (!fExpanded) e.Control.Visible = false;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only left clicks above y = 24 toggle. Coordinates are the panel's client
            // coordinates.
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight) Expanded = !Expanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = UseVisualStyle ? VisualStyle.PanelText : ForeColor;
            // The arrow is 8 pixels high and its top is (24 - 8) / 2 = 8, which centres it
            // vertically in the strip.
            int size = 8, top = (HeaderHeight - size) / 2;
            using (SolidBrush b = new SolidBrush(color))
            {
                // The arrow points down while expanded and right while collapsed.
                if (fExpanded) GraphicMetods.DrawTriangle(e.Graphics, b, new Rectangle(6, top, 6 + size, top + size));
                else GraphicMetods.DrawRightTriangle(e.Graphics, b, new Rectangle(6, top, 6 + size, top + size));
            }
            // The caption starts at x = 20, right of the arrow, and its width is clamped at 0.
            // EndEllipsis cuts a long caption instead of wrapping it.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(20, 0, Math.Max(0, Width - 24), HeaderHeight), color, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}
