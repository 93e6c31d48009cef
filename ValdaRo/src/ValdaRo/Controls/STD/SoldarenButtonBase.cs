/*
 * Paints a Button entirely by hand in the colours of a visual style: a rounded gradient face and
 * border, an image and aligned text, and a focus rectangle. The mouse and enabled handlers keep
 * two flags, ButtonDown and MouseInControl, which OnPaint reads to pick the pressed, hover,
 * focused or normal colours. With UseVisualStyle off, the face colours come from BackColor
 * instead. A hint window is created only when ToolTip is first read; hover opens it and leaving or
 * pressing closes it. Derived buttons set the protected Flat, Transparent, WordWrap, BorderColor
 * and AllowDrawFocus properties and can override IsPressed.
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
    /// Base of the library's buttons: a Button that paints itself in the current visual style
    /// (gradient face, rounded border, hover and pressed looks), with a hint window.
    /// </summary>
    [ToolboxItem(false)]
    public class SoldarenButtonBase : Button, IVisualStyle
    {
        private VisualStyleBase fVisualStyle;
        private bool fUseVisualStyle;
        private bool fTransparent;
        private Color fBorderColor;
        private bool fWordWrap;
        private bool fFlat;
        private bool fAllowDrawFocus;
        private int fRoundVal;
        private ToolTipClass fToolTip;

        public SoldarenButtonBase()
        {
            // OptimizedDoubleBuffer avoids flicker from the full repaint, and ResizeRedraw
            // repaints the whole face whenever the size changes.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            fVisualStyle = new VS2010VisualStyle();
            fUseVisualStyle = true;
            fBorderColor = SystemColors.ControlDark;
            fAllowDrawFocus = true;
            fRoundVal = 2;
            // With this left true, OnPaint fills the corners outside the rounded border with the
            // parent's colour.
            UseVisualStyleBackColor = true;
        }

        [DefaultValue(true)]
        public virtual bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            // The hint gets the change only if it already exists; the ToolTip getter copies the
            // setting when it creates one.
            set { fUseVisualStyle = value; if (fToolTip != null) fToolTip.UseVisualStyle = value; Invalidate(); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VisualStyleBase VisualStyle
        {
            get { return fVisualStyle; }
            set
            {
                // A null style is ignored, so OnPaint can always read colours from VisualStyle.
                if (value == null) return;
                fVisualStyle = value;
                if (fToolTip != null) fToolTip.VisualStyle = value;
                Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass ToolTip
        {
            get
            {
                // Made on first use: a hint window per control would cost a window each.
                if (fToolTip == null)
                {
                    fToolTip = new ToolTipClass();
                    // The new hint takes the button's current style and setting, so a hint made
                    // late matches the button.
                    fToolTip.VisualStyle = fVisualStyle;
                    fToolTip.UseVisualStyle = fUseVisualStyle;
                }
                return fToolTip;
            }
        }

        /// <summary>
        /// The face is left out and what the parent shows behind the button stays visible.
        /// </summary>
        [DefaultValue(false)]
        protected bool Transparent
        {
            get { return fTransparent; }
            set { fTransparent = value; Invalidate(); }
        }

        [DefaultValue(typeof(Color), "ControlDark")]
        protected Color BorderColor
        {
            get { return fBorderColor; }
            set { fBorderColor = value; Invalidate(); }
        }

        [DefaultValue(false)]
        protected bool WordWrap
        {
            get { return fWordWrap; }
            set { fWordWrap = value; Invalidate(); }
        }

        /// <summary>
        /// A flat button shows its face and border only while the pointer is on it or it is pressed.
        /// </summary>
        [DefaultValue(false)]
        protected bool Flat
        {
            get { return fFlat; }
            set { fFlat = value; Invalidate(); }
        }

        [DefaultValue(true)]
        protected bool AllowDrawFocus
        {
            get { return fAllowDrawFocus; }
            set { fAllowDrawFocus = value; Invalidate(); }
        }

        [DefaultValue(2)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RoundVal
        {
            get { return fRoundVal; }
            // Negative values are clamped to 0, which gives square corners.
            set { fRoundVal = Math.Max(0, value); Invalidate(); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// True while the left button or the space key holds the button down.
        /// </summary>
        protected bool ButtonDown { get; set; }

        /// <summary>
        /// True while the pointer is over the button.
        /// </summary>
        protected bool MouseInControl { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            MouseInControl = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            MouseInControl = false;
            Invalidate();
            // The hint exists only if ToolTip was read, so a button without one skips the hint
            // calls here and in the handlers below.
            if (fToolTip != null) fToolTip.Close();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (fToolTip != null) fToolTip.Show();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // Only the left button sets the pressed look; right or middle clicks only close the
            // hint.
            if (mevent.Button == MouseButtons.Left) { ButtonDown = true; Invalidate(); }
            if (fToolTip != null) fToolTip.Close();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left) { ButtonDown = false; Invalidate(); }
            base.OnMouseUp(mevent);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // A button disabled while held or hovered could otherwise stay drawn pressed or
            // highlighted, because it gets no further mouse events.
            if (!Enabled) { ButtonDown = false; MouseInControl = false; }
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// True when the face is drawn pressed.
        /// </summary>
        protected virtual bool IsPressed()
        {
            // Pressing and then dragging the pointer off the button shows it raised again, like a
            // standard button.
            return ButtonDown && MouseInControl;
        }

        /// <summary>
        /// Draws Text inside rect in the given colour, placed by TextAlign, wrapped when WordWrap is set.
        /// </summary>
        protected void DrawText(Graphics g, Rectangle rect, Color color)
        {
            if (string.IsNullOrEmpty(Text)) return;
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | (fWordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            // The ampersand stays hidden as a mnemonic prefix when keyboard cues are off.
            if (ShowKeyboardCues == false) flags |= TextFormatFlags.HidePrefix;
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft: flags |= TextFormatFlags.Top | TextFormatFlags.Left; break;
                case ContentAlignment.TopCenter: flags |= TextFormatFlags.Top | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: flags |= TextFormatFlags.Top | TextFormatFlags.Right; break;
                case ContentAlignment.MiddleLeft: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left; break;
                case ContentAlignment.MiddleRight: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
                case ContentAlignment.BottomLeft: flags |= TextFormatFlags.Bottom | TextFormatFlags.Left; break;
                case ContentAlignment.BottomCenter: flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.BottomRight: flags |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
                // MiddleCenter falls through to here, along with any other value.
                default: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
            }
            TextRenderer.DrawText(g, Text, Font, rect, color, flags);
        }

        private Image CurrentImage()
        {
            // Image comes first, then ImageKey if the list has that key, then ImageIndex; an index
            // out of range gives no image.
            if (Image != null) return Image;
            if (ImageList == null) return null;
            if (!string.IsNullOrEmpty(ImageKey) && ImageList.Images.ContainsKey(ImageKey)) return ImageList.Images[ImageKey];
            if (ImageIndex >= 0 && ImageIndex < ImageList.Images.Count) return ImageList.Images[ImageIndex];
            return null;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            // Filling with the parent's colour first means the area outside the rounded path
            // matches what is behind the button.
            Color back = Parent != null && (Transparent || UseVisualStyleBackColor) ? Parent.BackColor : BackColor;
            using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);
            if (Transparent && Parent != null) GraphicMetods.DrawTransparentPseudoBackground(this, Parent, g);

            bool pressed = IsPressed();
            bool showFace = !Flat || MouseInControl || pressed;
            Color begin, end, border;
            // The checks go in priority order: disabled, then pressed, then hover, then focused or
            // default, then normal.
            if (!Enabled)
            {
                begin = VisualStyle.BtnGradientBegin; end = VisualStyle.BtnGradientEnd; border = ControlPaint.Light(VisualStyle.BtnBorder);
            }
            else if (pressed)
            {
                begin = VisualStyle.BtnPressedGradientBegin; end = VisualStyle.BtnPressedGradientEnd; border = VisualStyle.BtnBorder;
            }
            else if (MouseInControl)
            {
                begin = VisualStyle.BtnSelectedGradientBegin; end = VisualStyle.BtnSelectedGradientEnd; border = VisualStyle.BtnBorder;
            }
            else if (Focused || IsDefault)
            {
                begin = VisualStyle.BtnFocusedBegin; end = VisualStyle.BtnFocusedEnd; border = VisualStyle.BtnBorder;
            }
            else
            {
                // Only in the normal state does a flat button use BtnFlatBorder.
                begin = VisualStyle.BtnGradientBegin; end = VisualStyle.BtnGradientEnd; border = Flat ? VisualStyle.BtnFlatBorder : VisualStyle.BtnBorder;
            }
            if (!UseVisualStyle)
            {
                // Without a visual style the face has one colour: darker when pressed, lighter on
                // hover, plain BackColor otherwise, even when the button is disabled.
                begin = end = pressed ? ControlPaint.Dark(BackColor) : MouseInControl ? ControlPaint.Light(BackColor) : BackColor;
                border = fBorderColor;
            }

            if (showFace && !Transparent && rect.Width > 0 && rect.Height > 0)
            {
                // The state is saved and restored so that antialiasing applies only to the rounded
                // face, not to the image, text or focus rectangle drawn after it.
                GraphicsState st = g.Save();
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = new GraphicsPath())
                {
                    GraphicMetods.DrawRoundRect(path, rect, RoundVal);
                    // The brush covers the full size while the path is one pixel smaller, so the
                    // gradient reaches every edge of the path.
                    using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), begin, end, LinearGradientMode.Vertical))
                        g.FillPath(brush, path);
                    using (Pen p = new Pen(border)) g.DrawPath(p, path);
                }
                g.Restore(st);
            }

            Rectangle content = new Rectangle(3, 3, Width - 6, Height - 6);
            // A pressed button shifts its image and text one pixel down and to the right.
            if (pressed) content.Offset(1, 1);
            Image image = CurrentImage();
            if (image != null)
            {
                int x = content.X + (content.Width - image.Width) / 2;
                int y = content.Y + (content.Height - image.Height) / 2;
                // For a 100x30 button with a 16-pixel image and text, the content is (3,3,94,24);
                // the image goes to (3,7) and the text to (21,3,76,24).
                if (!string.IsNullOrEmpty(Text))
                {
                    x = content.X;
                    content = new Rectangle(content.X + image.Width + 2, content.Y, content.Width - image.Width - 2, content.Height);
                }
                GraphicMetods.DrawTransparentImage(g, image, x, y, Enabled);
            }
            Color textColor = UseVisualStyle ? (Enabled ? VisualStyle.BtnText : VisualStyle.BtnDisableText) : (Enabled ? ForeColor : SystemColors.GrayText);
            DrawText(g, content, textColor);

            if (AllowDrawFocus && Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, new Rectangle(2, 2, Width - 4, Height - 4));
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the hint window only if ToolTip created one.
            if (disposing && fToolTip != null) fToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
