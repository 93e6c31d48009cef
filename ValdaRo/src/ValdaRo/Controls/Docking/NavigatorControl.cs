/*
 * Shows one of five dock-direction images as a transparent, double-buffered control sized to that
 * image, and produces its own mouse enter and leave notifications by polling. Setting DockZone
 * picks the image and resizes the control to it. StartMouseHandler switches a 10 ms timer on or
 * off. On each tick the timer compares the screen cursor position with the control's screen bounds
 * and raises OnMouseEnter or OnMouseLeave only when that state changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Properties;

namespace ValdaRo.Controls.Docking
{
    /// <summary>
    /// Навигатор управления расположением подложки.
    /// </summary>
    internal class NavigatorControl : Control
    {
        /// <summary>
        /// Image chosen by DockZone; while it is null, painting draws nothing and the size is left
        /// unchanged.
        /// </summary>
        private Image fImage;
        /// <summary>
        /// State seen on the previous tick, so enter and leave are raised once per crossing rather
        /// than on every tick.
        /// </summary>
        private bool fMouseInControl = false;
        private DockStyle fDockZone;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;
        public NavigatorControl()
        {
            InitializeComponent();
            // WinForms accepts a transparent BackColor only after this style is enabled, so this
            // call must come before the BackColor assignment.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
            BackColor = Color.Transparent;
        }

        public DockStyle DockZone
        {
            get
            {
                return fDockZone;
            }
            set
            {
                fDockZone = value;
                // DockStyle.None matches no case, so it keeps the previous image and size.
                switch (value)
                {
                    case DockStyle.Left:
                        fImage = Resources.ImgDPSLeft;
                        break;
                    case DockStyle.Right:
                        fImage = Resources.ImgDPSRight;
                        break;
                    case DockStyle.Top:
                        fImage = Resources.ImgDPSTop;
                        break;
                    case DockStyle.Bottom:
                        fImage = Resources.ImgDPSBottom;
                        break;
                    case DockStyle.Fill:
                        fImage = Resources.ImgDPSCenter;
                        break;
                }
                if (fImage != null)
                    Size = new Size(fImage.Width, fImage.Height);
                Invalidate();
            }
        }

        /// <summary>
        /// While the timer is disabled, no enter or leave is raised and fMouseInControl keeps its
        /// last value. Re-enabling it with the cursor in the same state therefore raises nothing.
        /// </summary>
        public void StartMouseHandler(bool enabled)
        {
            timer1.Enabled = enabled;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (fImage != null)
                e.Graphics.DrawImage(fImage, 0, 0);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Both the bounds and the cursor are in screen coordinates. For example, a 32x32
            // control at screen (100,100) counts the cursor at (131,131) as inside and at
            // (132,100) as outside.
            bool vcurrentInControl =
                RectangleToScreen(ClientRectangle).Contains(MousePosition);

            if (vcurrentInControl && !fMouseInControl)
            {
                OnMouseEnter(e);
                fMouseInControl = true;
            }
            else
                if (!vcurrentInControl && fMouseInControl)
            {
                OnMouseLeave(e);
                fMouseInControl = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                if (fImage != null)
                    fImage.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
