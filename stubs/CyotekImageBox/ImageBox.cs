// Stand-in for Cyotek ImageBox (Cyotek.Windows.Forms, an outside image-viewer control that no
// registry serves): a scrollable panel that shows its image at the zoom chosen with Ctrl and the
// mouse wheel, or moves it by dragging.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
    public class ImageBox : Panel
    {
        Image image;
        int zoom = 100;
        Point dragStart, scrollStart;

        public ImageBox()
        {
            AutoScroll = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Image Image
        {
            get => image;
            set { image = value; UpdateScroll(); Invalidate(); }
        }

        /// <summary>Zoom in percent (100 shows the image at its size).</summary>
        public int Zoom
        {
            get => zoom;
            set { zoom = Math.Max(10, Math.Min(value, 3500)); UpdateScroll(); Invalidate(); }
        }

        void UpdateScroll() =>
            AutoScrollMinSize = image == null ? Size.Empty : new Size(image.Width * zoom / 100, image.Height * zoom / 100);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null) return;
            var size = AutoScrollMinSize;
            int x = size.Width < ClientSize.Width ? (ClientSize.Width - size.Width) / 2 : AutoScrollPosition.X;
            int y = size.Height < ClientSize.Height ? (ClientSize.Height - size.Height) / 2 : AutoScrollPosition.Y;
            e.Graphics.DrawImage(image, new Rectangle(x, y, size.Width, size.Height));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) != 0) Zoom = zoom + (e.Delta > 0 ? zoom / 10 + 1 : -(zoom / 10 + 1));
            else base.OnMouseWheel(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            dragStart = e.Location;
            scrollStart = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                AutoScrollPosition = new Point(scrollStart.X - (e.X - dragStart.X), scrollStart.Y - (e.Y - dragStart.Y));
        }
    }
}
