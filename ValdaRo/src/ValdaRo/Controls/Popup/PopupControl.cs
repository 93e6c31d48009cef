/*
 * Paints the body of a hint or alert: a bold caption, a word-wrapped text and an optional image
 * over a vertical gradient and a one-pixel border, with a close button kept at the top-right
 * corner. Property setters store the value and invalidate, so OnPaint reads the current state each
 * time. AdjustSize and OnPaint use the same layout: the image column on the left, the caption line
 * on top, the text below it, and the close button's width held back on the right. A click on the
 * button is raised as ClickButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValdaRo.Controls.STD;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.Popup
{
    /// <summary>
    /// Body of a hint or alert window: a caption, a text and an image on a gradient, with an
    /// optional close button. AdjustSize fits it to its text within MaxWidth.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupControl : Control, IVisualStyle
    {
        private VisualStyleBase fVisualStyle;
        private bool fUseVisualStyle;
        private string fCaption;
        private Image fImage;
        private HintImagePos fImagePos;
        private int fMaxWidth;
        private Color fBorderColor;
        /// <summary>
        /// Created once in the constructor and added to Controls, so it is disposed together with
        /// this control.
        /// </summary>
        private readonly SoldarenHeaderButton fCloseButton;

        public PopupControl()
        {
            // UserPaint with AllPaintingInWmPaint means OnPaint draws the whole surface,
            // background included.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            fVisualStyle = new VS2010VisualStyle();
            fUseVisualStyle = true;
            fMaxWidth = 350;
            fBorderColor = SystemColors.ActiveBorder;
            BackColor = SystemColors.Info;
            ForeColor = SystemColors.InfoText;
            Size = new Size(150, 40);
            fCloseButton = new SoldarenHeaderButton();
            fCloseButton.ButtonType = HeaderButtonType.Close;
            fCloseButton.Size = new Size(16, 16);
            fCloseButton.Visible = false;
            // Re-raises the button's click as this control's ClickButton, with this control as the
            // sender.
            fCloseButton.Click += (s, e) => OnClickButton(e);
            Controls.Add(fCloseButton);
        }

        /// <summary>
        /// Raised when the close button is clicked.
        /// </summary>
        public event EventHandler ClickButton;

        protected virtual void OnClickButton(EventArgs e)
        {
            ClickButton?.Invoke(this, e);
        }

        public SoldarenHeaderButton CloseButton { get { return fCloseButton; } }

        [DefaultValue(true)]
        public bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            // The close button takes the same setting, so it matches the body.
            set { fUseVisualStyle = value; fCloseButton.UseVisualStyle = value; Invalidate(); }
        }

        public VisualStyleBase VisualStyle
        {
            get { return fVisualStyle; }
            // A null style is ignored, so OnPaint always has a style to read colours from.
            set { if (value != null) { fVisualStyle = value; fCloseButton.VisualStyle = value; Invalidate(); } }
        }

        public string Caption
        {
            get { return fCaption; }
            set { fCaption = value; Invalidate(); }
        }

        public Image Image
        {
            get { return fImage; }
            set { fImage = value; Invalidate(); }
        }

        public HintImagePos ImagePos
        {
            get { return fImagePos; }
            set { fImagePos = value; Invalidate(); }
        }

        public int MaxWidth
        {
            get { return fMaxWidth; }
            // No Invalidate here: MaxWidth is read only by AdjustSize, which the owner must call
            // again.
            set { fMaxWidth = value; }
        }

        public Color BorderColor
        {
            get { return fBorderColor; }
            set { fBorderColor = value; Invalidate(); }
        }

        /// <summary>
        /// These re-expose the protected base properties, so an owner can turn them on or off from
        /// outside.
        /// </summary>
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        public new bool ResizeRedraw
        {
            get { return base.ResizeRedraw; }
            set { base.ResizeRedraw = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// A new Font is built on each read, so every caller disposes it, as the using blocks here
        /// do.
        /// </summary>
        private Font CaptionFont { get { return new Font(Font, FontStyle.Bold); } }

        /// <summary>
        /// Includes a 4-pixel gap after the image; with no image the text starts at the left
        /// padding.
        /// </summary>
        private int ImageWidth { get { return fImage != null ? fImage.Width + 4 : 0; } }

        private int CaptionHeight()
        {
            if (string.IsNullOrEmpty(fCaption)) return 0;
            // Adds 2 pixels under the caption; a null or empty caption takes no height.
            using (Font f = CaptionFont) return TextRenderer.MeasureText(fCaption, f).Height + 2;
        }

        /// <summary>
        /// Resizes the control to its caption, image and text, wrapping the text at MaxWidth.
        /// </summary>
        public void AdjustSize()
        {
            // With Padding 4 on each side (8), a 32-pixel image (36), a visible 16-pixel close
            // button (18) and 2 for the border, extra is 64, so with MaxWidth 350 the text wraps
            // at 286 pixels.
            int extra = Padding.Horizontal + ImageWidth + (fCloseButton.Visible ? fCloseButton.Width + 2 : 0) + 2;
            // Math.Max keeps the wrap width at least 1 when extra is larger than MaxWidth.
            Size text = TextRenderer.MeasureText(Text ?? "", Font, new Size(Math.Max(1, fMaxWidth - extra), int.MaxValue), TextFormatFlags.WordBreak);
            int width = text.Width;
            if (!string.IsNullOrEmpty(fCaption))
                using (Font f = CaptionFont) width = Math.Max(width, TextRenderer.MeasureText(fCaption, f).Width);
            // The image sits beside the caption and text, so the height is the taller of the two
            // columns.
            int height = Math.Max(text.Height + CaptionHeight(), fImage != null ? fImage.Height : 0);
            // The width is capped at MaxWidth, so a caption wider than that is cut by the ellipsis
            // in OnPaint.
            Size = new Size(Math.Min(fMaxWidth, width + extra), height + Padding.Vertical + 2);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // The null check covers layout run during construction before the button is assigned.
            if (fCloseButton != null) fCloseButton.Location = new Point(Width - fCloseButton.Width - 2, 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // One pixel smaller than the client area, so the pen's right and bottom edges stay
            // inside the control.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            Color begin = UseVisualStyle ? VisualStyle.HintGradientBegin : BackColor;
            Color end = UseVisualStyle ? VisualStyle.HintGradientEnd : BackColor;
            // LinearGradientBrush does not accept an empty rectangle, so a zero-size control skips
            // the fill.
            if (Width > 0 && Height > 0)
                using (LinearGradientBrush b = new LinearGradientBrush(ClientRectangle, begin, end, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(b, ClientRectangle);
            using (Pen p = new Pen(UseVisualStyle ? VisualStyle.HintBorder : fBorderColor))
                e.Graphics.DrawRectangle(p, rect);

            Color textColor = UseVisualStyle ? VisualStyle.HintText : ForeColor;
            int left = Padding.Left + 1, top = Padding.Top + 1;
            int captionHeight = CaptionHeight();
            if (fImage != null)
                e.Graphics.DrawImage(fImage, left, fImagePos == HintImagePos.FromCaption ? top : top + captionHeight, fImage.Width, fImage.Height);
            int textLeft = left + ImageWidth;
            // The right edge stops before the close button when it is shown, so text does not run
            // under it.
            int right = Width - Padding.Right - 1 - (fCloseButton.Visible ? fCloseButton.Width + 2 : 0);
            if (captionHeight > 0)
                using (Font f = CaptionFont)
                    TextRenderer.DrawText(e.Graphics, fCaption, f, new Rectangle(textLeft, top, right - textLeft, captionHeight), textColor, TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(textLeft, top + captionHeight, right - textLeft, Height - top - captionHeight - Padding.Bottom), textColor, TextFormatFlags.WordBreak);
        }
    }
}
