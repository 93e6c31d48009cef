using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.Docking
{
    /// <summary>
    /// Half-transparent window that the float navigator lays over the area a dragged window would
    /// take if dropped on the sticker under the pointer.
    /// </summary>
    internal class RegionIndicator : Form
    {
        public RegionIndicator()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = SystemColors.Highlight;
            Opacity = 0.3;
        }

        /// <summary>
        /// Shown without taking the focus from the window being dragged.
        /// </summary>
        protected override bool ShowWithoutActivation { get { return true; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(SystemColors.HotTrack, 2))
                e.Graphics.DrawRectangle(p, 1, 1, Width - 2, Height - 2);
        }
    }
}
