using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ValdaRo.Controls.Popup
{
    /// <summary>
    /// Drop-down window that hosts one control (a list, a calendar, a colour selector, a hint).
    /// It opens after Delay milliseconds, fades or slides in, and closes when clicked if
    /// CloseOnClick is set; its first item is the host of the control.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupWindow : ToolStripDropDown
    {
        private readonly Control fContent;
        private readonly ToolStripControlHost fHost;
        private readonly System.Windows.Forms.Timer fDelayTimer;
        private readonly System.Windows.Forms.Timer fAnimationTimer;
        private Point fShowPoint;
        private double fProgress;

        public PopupWindow(Control content)
        {
            if (content == null) throw new ArgumentNullException("content");
            fContent = content;
            fHost = new ToolStripControlHost(content);
            fHost.AutoSize = false;
            fHost.Margin = Padding.Empty;
            fHost.Padding = Padding.Empty;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            AutoSize = false;
            DropShadowEnabled = false;
            Items.Add(fHost);
            Size = content.Size;
            fHost.Size = content.Size;
            content.SizeChanged += (s, e) => { fHost.Size = fContent.Size; Size = fContent.Size; };
            content.Click += (s, e) => OnClick(e);

            Animation = true;
            AnimationDuration = 0.1;
            fDelayTimer = new System.Windows.Forms.Timer();
            fDelayTimer.Tick += (s, e) => { fDelayTimer.Stop(); ShowNow(); };
            fAnimationTimer = new System.Windows.Forms.Timer();
            fAnimationTimer.Interval = 15;
            fAnimationTimer.Tick += AnimationTimer_Tick;
        }

        /// <summary>
        /// The control the window holds.
        /// </summary>
        public Control Content { get { return fContent; } }

        /// <summary>
        /// A click on the window or on its control closes it.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseOnClick { get; set; }

        /// <summary>
        /// Milliseconds between Show and the window appearing; 0 shows it at once.
        /// </summary>
        [DefaultValue(0)]
        public int Delay { get; set; }

        [DefaultValue(true)]
        public bool Animation { get; set; }

        /// <summary>
        /// Part of the way shown at each animation step (0.1 gives ten steps).
        /// </summary>
        [DefaultValue(0.1)]
        public double AnimationDuration { get; set; }

        [DefaultValue(false)]
        public bool AnimationOnClose { get; set; }

        [DefaultValue(AnimationType.Blending)]
        public AnimationType AnimationType { get; set; }

        /// <summary>
        /// Opens the window with its top-left corner at the screen point.
        /// </summary>
        public new void Show(Point screenLocation)
        {
            fShowPoint = screenLocation;
            fDelayTimer.Stop();
            if (Delay > 0)
            {
                fDelayTimer.Interval = Delay;
                fDelayTimer.Start();
            }
            else ShowNow();
        }

        /// <summary>
        /// Opens the window beside the mouse pointer, dx and dy pixels from it.
        /// </summary>
        public void ShowOffset(int dx, int dy)
        {
            Point p = Control.MousePosition;
            p.Offset(dx, dy);
            Show(p);
        }

        public new void Close()
        {
            fDelayTimer.Stop();
            fAnimationTimer.Stop();
            if (Visible && Animation && AnimationOnClose && AnimationDuration > 0)
            {
                for (double t = 1; t > 0; t -= AnimationDuration)
                {
                    ApplyProgress(t);
                    Update();
                    Thread.Sleep(fAnimationTimer.Interval);
                }
            }
            base.Close();
            Opacity = 1;
            Region = null;
        }

        private void ShowNow()
        {
            fHost.Size = fContent.Size;
            Size = fContent.Size;
            bool animate = Animation && AnimationDuration > 0 && AnimationDuration < 1;
            fProgress = animate ? 0 : 1;
            ApplyProgress(fProgress);
            base.Show(fShowPoint);
            if (animate) fAnimationTimer.Start();
        }

        private void AnimationTimer_Tick(object sender, EventArgs e)
        {
            fProgress = Math.Min(1, fProgress + AnimationDuration);
            ApplyProgress(fProgress);
            if (fProgress >= 1) fAnimationTimer.Stop();
        }

        /// <summary>
        /// Shows the part t (0 to 1) of the window: its opacity for blending, the uncovered strip for
        /// the sliders.
        /// </summary>
        private void ApplyProgress(double t)
        {
            if (AnimationType == AnimationType.Blending)
            {
                Opacity = Math.Max(0.01, t);
                return;
            }
            if (t >= 1) { Region = null; return; }
            int w = (int)Math.Ceiling(Width * t), h = (int)Math.Ceiling(Height * t);
            Rectangle r;
            switch (AnimationType)
            {
                case AnimationType.SliderLeft: r = new Rectangle(0, 0, w, Height); break;
                case AnimationType.SliderRight: r = new Rectangle(Width - w, 0, w, Height); break;
                case AnimationType.SliderTop: r = new Rectangle(0, 0, Width, h); break;
                default: r = new Rectangle(0, Height - h, Width, h); break;
            }
            Region = new Region(r);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (CloseOnClick) Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                fDelayTimer.Dispose();
                fAnimationTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
