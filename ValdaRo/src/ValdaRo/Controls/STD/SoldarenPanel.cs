/*
 * Panel that takes over its own background and border painting. OnPaintBackground fills a square
 * or rounded shape with the colours chosen by GetBackColors, and OnPaint draws the outline after
 * the base painting. The visual style is passed down the tree: setting VisualStyle hands it to the
 * hint and to child controls that implement IVisualStyle, and controls added later get it in
 * OnControlAdded. Each appearance setter invalidates, so a change repaints at once. The hint
 * window is created only when ToolTip is read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValdaRo.Controls.Metods;
using ValdaRo.Controls.Popup;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Panel that paints its own background (solid, gradient or the visual style's colours) and
    /// border, square or rounded, and shows a hint when the pointer rests on it.
    /// </summary>
    public class SoldarenPanel : Panel, IVisualStyle
    {
        /// <summary>
        /// Never null: the constructor sets it and the setter ignores null.
        /// </summary>
        private VisualStyleBase fVisualStyle;
        private bool fUseVisualStyle;
        private bool fUseVisualBackColor;
        private bool fAllowGradient;
        private LinearGradientMode fGradientDirection;
        private Color fGradientBegin;
        private Color fGradientEnd;
        private bool fBorder;
        private Color fBorderColor;
        private bool fRounded;
        private int fRoundVal;
        /// <summary>
        /// Stays null until ToolTip is read; hover, leave and Dispose check for null before using
        /// it.
        /// </summary>
        private ToolTipClass fToolTip;

        public SoldarenPanel()
        {
            // UserPaint and AllPaintingInWmPaint send all drawing through the overrides below.
            // OptimizedDoubleBuffer hides the fill-then-outline flicker. ResizeRedraw is needed
            // because the gradient and border depend on the size. SupportsTransparentBackColor
            // allows the Transparent BackColor that OnPaintBackground checks for.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            fVisualStyle = new VS2010VisualStyle();
            fUseVisualStyle = true;
            fGradientDirection = LinearGradientMode.Vertical;
            fGradientBegin = Color.White;
            fGradientEnd = Color.LightSteelBlue;
            fBorder = true;
            fBorderColor = Color.DarkGray;
            fRoundVal = 2;
        }

        public SoldarenPanel(IContainer container) : this()
        {
            container.Add(this);
        }

        [DefaultValue(true)]
        public virtual bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            // The hint follows the panel's setting, if it has been created.
            set { fUseVisualStyle = value; if (fToolTip != null) fToolTip.UseVisualStyle = value; Invalidate(); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VisualStyleBase VisualStyle
        {
            get { return fVisualStyle; }
            set
            {
                // A null value leaves the current style, the hint and the children unchanged.
                if (value == null) return;
                fVisualStyle = value;
                if (fToolTip != null) fToolTip.VisualStyle = value;
                // Child controls that take a style follow the panel that holds them.
                foreach (Control c in Controls)
                    if (c is IVisualStyle vs) vs.VisualStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// With the visual style on, the background takes the style's panel colours instead of
        /// BackColor and the gradient settings.
        /// </summary>
        [DefaultValue(false)]
        public virtual bool UseVisualBackColor
        {
            get { return fUseVisualBackColor; }
            set { fUseVisualBackColor = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public virtual bool AllowGradient
        {
            get { return fAllowGradient; }
            set { fAllowGradient = value; Invalidate(); }
        }

        [DefaultValue(LinearGradientMode.Vertical)]
        public virtual LinearGradientMode GradientDirection
        {
            get { return fGradientDirection; }
            set { fGradientDirection = value; Invalidate(); }
        }

        [DefaultValue(typeof(Color), "White")]
        public virtual Color GradientBegin
        {
            get { return fGradientBegin; }
            set { fGradientBegin = value; Invalidate(); }
        }

        [DefaultValue(typeof(Color), "LightSteelBlue")]
        public virtual Color GradientEnd
        {
            get { return fGradientEnd; }
            set { fGradientEnd = value; Invalidate(); }
        }

        [DefaultValue(true)]
        public virtual bool Border
        {
            get { return fBorder; }
            set { fBorder = value; Invalidate(); }
        }

        [DefaultValue(typeof(Color), "DarkGray")]
        public virtual Color BorderColor
        {
            get { return fBorderColor; }
            set { fBorderColor = value; Invalidate(); }
        }

        [DefaultValue(false)]
        public virtual bool Rounded
        {
            get { return fRounded; }
            set { fRounded = value; Invalidate(); }
        }

        [DefaultValue(2)]
        public virtual int RoundVal
        {
            get { return fRoundVal; }
            // Negative values are clamped, so -5 becomes 0 and gives square corners.
            set { fRoundVal = Math.Max(0, value); Invalidate(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ToolTipClass ToolTip
        {
            get
            {
                // Made on first use: a hint window per control would cost a window each.
                if (fToolTip == null)
                {
                    // A new hint starts with the panel's current style settings; the setters keep
                    // it in step afterwards.
                    fToolTip = new ToolTipClass();
                    fToolTip.VisualStyle = fVisualStyle;
                    fToolTip.UseVisualStyle = fUseVisualStyle;
                }
                return fToolTip;
            }
        }

        /// <summary>
        /// Colours of the background: the style's panel gradient, the gradient settings, or
        /// BackColor twice for a solid fill.
        /// </summary>
        protected virtual void GetBackColors(out Color begin, out Color end)
        {
            // The order of precedence is: the style's colours only when both flags are on, then
            // the gradient settings, then BackColor. For example, UseVisualStyle on,
            // UseVisualBackColor off and AllowGradient off gives BackColor twice, which is a solid
            // fill.
            if (UseVisualStyle && UseVisualBackColor)
            {
                begin = VisualStyle.PanelGradientBegin;
                end = VisualStyle.PanelGradientEnd;
            }
            else if (AllowGradient)
            {
                begin = GradientBegin;
                end = GradientEnd;
            }
            else begin = end = BackColor;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // A Transparent BackColor falls back to the base painting, unless the style's colours
            // are in use, in which case they win over transparency.
            if (BackColor == Color.Transparent && !(UseVisualStyle && UseVisualBackColor))
            {
                base.OnPaintBackground(e);
                return;
            }
            Rectangle rect = ClientRectangle;
            // Nothing is drawn for an empty client area, since LinearGradientBrush does not accept
            // a rectangle with zero width or height.
            if (rect.Width <= 0 || rect.Height <= 0) return;
            Color begin, end;
            GetBackColors(out begin, out end);
            // The corners outside the rounded shape are first filled with the parent's colour, so
            // they blend into the parent.
            if (Rounded && Parent != null)
                using (SolidBrush pb = new SolidBrush(Parent.BackColor)) e.Graphics.FillRectangle(pb, rect);
            // Equal colours give a solid brush; otherwise a gradient runs in GradientDirection,
            // which applies to the style's colours as well.
            using (GraphicsPath path = new GraphicsPath())
            using (Brush brush = begin == end ? (Brush)new SolidBrush(begin) : new LinearGradientBrush(rect, begin, end, GradientDirection))
            {
                GraphicMetods.DrawRoundRect(path, rect, Rounded ? RoundVal : 0);
                e.Graphics.FillPath(brush, path);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base painting runs first, so anything drawn by Paint handlers lies under the
            // border.
            base.OnPaint(e);
            if (!Border) return;
            // Saving and restoring the state keeps the anti-aliasing set for rounded corners from
            // carrying over to later drawing on the same Graphics.
            GraphicsState state = e.Graphics.Save();
            if (Rounded) e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = new GraphicsPath())
            using (Pen pen = new Pen(UseVisualStyle ? VisualStyle.PanelBorder : BorderColor))
            {
                // The -1 keeps the one-pixel pen on the right and bottom edges inside the client
                // area. The colour is the style's PanelBorder whenever UseVisualStyle is on,
                // whatever UseVisualBackColor is.
                GraphicMetods.DrawRoundRect(path, new Rectangle(0, 0, Width - 1, Height - 1), Rounded ? RoundVal : 0);
                e.Graphics.DrawPath(pen, path);
            }
            e.Graphics.Restore(state);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // An added child that implements IVisualStyle takes the panel's style; a child already
            // holding the same object is left as it is.
            if (e.Control is IVisualStyle vs && vs.VisualStyle != fVisualStyle) vs.VisualStyle = fVisualStyle;
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // A hint is shown only once ToolTip has been read and the hint created.
            if (fToolTip != null) fToolTip.Show();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (fToolTip != null) fToolTip.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only a hint that was created is disposed.
            if (disposing && fToolTip != null) fToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
