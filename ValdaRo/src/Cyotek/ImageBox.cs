// Stand-in for the Cyotek ImageBox control, an outside library that no package registry serves:
// written from what Balcao's atlas screen (frmListaBulario) uses, beside the ImageBox enums ValdaRo holds.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
    /// <summary>
    /// Scrollable image viewer: shows Image at Zoom percent, centred when it is smaller than the
    /// control. The mouse wheel zooms in and out around the pointer and dragging with the left
    /// button pans.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultProperty("Image")]
    public class ImageBox : ScrollableControl
    {
        /// <summary>
        /// Zoom steps in percent, in ascending order. Zoom clamps to the first and last entries (10
        /// to 1600), and ZoomIn and ZoomOut walk this list in order, so it must stay sorted.
        /// </summary>
        private static readonly int[] ZoomLevels = { 10, 15, 20, 25, 33, 50, 67, 75, 100, 125, 150, 200, 300, 400, 600, 800, 1200, 1600 };

        private Image fImage;
        private int fZoom = 100;
        private BorderStyle fBorderStyle = BorderStyle.FixedSingle;
        /// <summary>
        /// fPanStart is the pointer position at mouse-down, and fPanScroll is the positive scroll
        /// offset at that same moment. fPanning is true only from a left press until the next
        /// mouse-up.
        /// </summary>
        private Point fPanStart;
        private Point fPanScroll;
        private bool fPanning;

        public ImageBox()
        {
            // UserPaint with double buffering lets OnPaint draw the whole client area without
            // flicker. ResizeRedraw repaints on resize, so a centred image moves to stay centred.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            AutoScroll = true;
            BackColor = Color.White;
        }

        public event EventHandler ZoomChanged;

        [DefaultValue(null)]
        public Image Image
        {
            get { return fImage; }
            set
            {
                // A null image gives Size.Empty as the scroll size, which removes the scroll bars.
                fImage = value;
                UpdateScrollSize();
                Invalidate();
            }
        }

        /// <summary>
        /// Scale of the image in percent (100 shows it pixel for pixel).
        /// </summary>
        [DefaultValue(100)]
        public int Zoom
        {
            get { return fZoom; }
            set
            {
                // Setting 5 gives 10 and setting 5000 gives 1600. A value between two levels, such
                // as 90, is kept as it is. ZoomChanged fires only when the clamped value differs
                // from the current one.
                int zoom = Math.Max(ZoomLevels[0], Math.Min(ZoomLevels[ZoomLevels.Length - 1], value));
                if (zoom == fZoom) return;
                fZoom = zoom;
                UpdateScrollSize();
                Invalidate();
                ZoomChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [DefaultValue(BorderStyle.FixedSingle)]
        public BorderStyle BorderStyle
        {
            get { return fBorderStyle; }
            set { fBorderStyle = value; Invalidate(); }
        }

        [DefaultValue(false)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; if (value) AdjustSize(); }
        }

        /// <summary>
        /// Next zoom level up.
        /// </summary>
        public void ZoomIn()
        {
            // From 90 this goes to 100. At 1600 no level is larger, so the zoom stays where it is.
            foreach (int level in ZoomLevels)
                if (level > fZoom) { Zoom = level; return; }
        }

        /// <summary>
        /// Next zoom level down.
        /// </summary>
        public void ZoomOut()
        {
            for (int i = ZoomLevels.Length - 1; i >= 0; i--)
                if (ZoomLevels[i] < fZoom) { Zoom = ZoomLevels[i]; return; }
        }

        /// <summary>
        /// Bounds of the scaled image in client coordinates.
        /// </summary>
        public Rectangle GetImageViewPort()
        {
            if (fImage == null) return Rectangle.Empty;
            Size scaled = ScaledImageSize;
            // A smaller image is centred: with a client 400 wide and an image 200 wide, x = 100.
            // Otherwise the origin follows AutoScrollPosition, which reads zero or negative, so
            // the image shifts left as the view scrolls.
            int x = scaled.Width < ClientSize.Width ? (ClientSize.Width - scaled.Width) / 2 : AutoScrollPosition.X;
            int y = scaled.Height < ClientSize.Height ? (ClientSize.Height - scaled.Height) / 2 : AutoScrollPosition.Y;
            return new Rectangle(x, y, scaled.Width, scaled.Height);
        }

        private Size ScaledImageSize
        {
            // The long cast stops Width times zoom from overflowing int before the division.
            get { return fImage == null ? Size.Empty : new Size((int)((long)fImage.Width * fZoom / 100), (int)((long)fImage.Height * fZoom / 100)); }
        }

        private void UpdateScrollSize()
        {
            AutoScrollMinSize = ScaledImageSize;
            if (AutoSize) AdjustSize();
        }

        private void AdjustSize()
        {
            // The control is resized only when undocked, because a docked control's size comes
            // from its parent.
            if (fImage != null && Dock == DockStyle.None) ClientSize = ScaledImageSize;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (fImage != null)
            {
                // Bicubic smooths an image that is shrunk; nearest neighbour keeps pixels sharp
                // when the image is magnified.
                e.Graphics.InterpolationMode = fZoom < 100 ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
                e.Graphics.DrawImage(fImage, GetImageViewPort());
            }
            if (fBorderStyle == BorderStyle.FixedSingle)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            else if (fBorderStyle == BorderStyle.Fixed3D)
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
            base.OnPaint(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (fImage == null) { base.OnMouseWheel(e); return; }
            // The image point under the pointer stays under it while the zoom changes.
            Rectangle view = GetImageViewPort();
            // ix and iy are the pointer's position in unscaled image pixels. With view.X 0, e.X
            // 100 and zoom 100, ix is 100. After ZoomIn to 125, sx = 125 - 100 = 25, so scrolling
            // by 25 keeps that pixel under the pointer.
            double ix = (e.X - view.X) * 100.0 / fZoom, iy = (e.Y - view.Y) * 100.0 / fZoom;
            if (e.Delta > 0) ZoomIn(); else ZoomOut();
            Size scaled = ScaledImageSize;
            int sx = (int)(ix * fZoom / 100) - e.X, sy = (int)(iy * fZoom / 100) - e.Y;
            // The AutoScrollPosition setter takes positive offsets. They are clamped to between 0
            // and the scaled size. base.OnMouseWheel is not called here, so the default wheel
            // scrolling does not also apply.
            AutoScrollPosition = new Point(Math.Max(0, Math.Min(sx, scaled.Width)), Math.Max(0, Math.Min(sy, scaled.Height)));
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Left)
            {
                fPanning = true;
                fPanStart = e.Location;
                // AutoScrollPosition reads back negative, so it is negated to match the positive
                // form the setter takes.
                fPanScroll = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y);
                Cursor = Cursors.SizeAll;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!fPanning) return;
            // Dragging 30 px right from offset 100 sets offset 70, so the image follows the
            // pointer.
            AutoScrollPosition = new Point(fPanScroll.X - (e.X - fPanStart.X), fPanScroll.Y - (e.Y - fPanStart.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing any mouse button ends panning.
            fPanning = false;
            Cursor = Cursors.Default;
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            // The viewport origin is derived from AutoScrollPosition, so a scroll-bar move must
            // repaint the image.
            Invalidate();
        }
    }
}
