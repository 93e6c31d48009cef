/*
 * A WinForms button that paints itself: a rounded gradient background and border, then its text, a
 * color swatch or its image on top. The mouse overrides keep two flags, hover and
 * left-button-down. OnPaint reads these flags together with Pressed, Flat and Enabled to choose
 * the gradient and border colors. Those colors come from the visual style object, or from fixed
 * white, silver and gray shades when UseVisualStyle is off. Each property setter calls Invalidate
 * only when its value actually changes, so the control repaints after a real change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ValdaRo.Controls.Styles;
using System.Drawing.Drawing2D;
using ValdaRo.Controls.Metods;

namespace ValdaRo.Controls.Popup
{
	/// <summary>
	/// Represents the Windows button control with a custom look.
	/// </summary>
	internal class PopupButton : Button, IVisualStyle
	{
        #region Variables

        /// <summary>
        /// Supplies every gradient and border color read in OnPaint; the setter refuses null, and
        /// Dispose clears it.
        /// </summary>
        private VisualStyleBase fVisualStyle;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; OnPaint uses it to pick the hover look.
        /// </summary>
        private bool fMouseInControl;
        /// <summary>
        /// True only from a left-button press until the next mouse-up of any button; it selects the
        /// pressed gradient.
        /// </summary>
        private bool fButtonDown;
        private bool fFlat;
        private Color fColor;
        private bool fPressed;
        private bool fUseVisualStyle;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PopupButton"/> class.
        /// </summary>
        public PopupButton()
        {
            fVisualStyle = new VS2010VisualStyle();
            Flat = false;
            TabStop = false;
            // Clearing Opaque lets the parent's background be painted under the transparent
            // BackColor. Clearing Selectable, together with TabStop false, keeps the button from
            // being selected.
            this.SetStyle(ControlStyles.Opaque | ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            // OnPaint draws this default image only when Text is empty and Color is Transparent.
            Image = Properties.Resources.cb;
            // Transparent means no swatch; OnPaint compares against this exact value to decide
            // whether to fill the inner rectangle.
            fColor = Color.Transparent;
            fUseVisualStyle = true;
        }
        #endregion

        #region Destructor

        /// <summary>
        /// Releases all resources used by this <see cref="PopupButton"/>.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Image = null;
                fVisualStyle = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Sets the internal <see cref="VisualStyleBase"/> that is used to paint
        /// all visual parts.
        /// </summary>
        public VisualStyleBase VisualStyle
        {
            get { return fVisualStyle; }
            set
            {
                // A null assignment is ignored and the previous style is kept, because OnPaint
                // dereferences the style without checking for null.
                if (value != null)
                {
                    fVisualStyle = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Indicates whether the <see cref="VisualStyle"/> should be used or not.
        /// </summary>
        /// <remarks>
        /// When this option is used, the <see cref="VisualStyle"/> is disabled. This
        /// <see cref="Control"/> behaves like a standard .NET <see cref="Control"/>.
        /// </remarks>
        [Browsable(true)]
        [DefaultValue(true)]
        [Description("Indicates whether the VisualStyle should be used or not.")]
        public virtual bool UseVisualStyle
        {
            get { return this.fUseVisualStyle; }
            set
            {
                if (this.fUseVisualStyle != value)
                {
                    this.fUseVisualStyle = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value determining whether button is pushed, even 
        /// if mouse cursor not over button
        /// </summary>
        public bool Pressed
        {
            get { return fPressed; }
            set
            {
                // While Pressed is true and the pointer is outside, the pressed gradient shows.
                // Once the pointer is inside (without the button held down), the hover gradient
                // shows instead.
                if (fPressed != value)
                {
                    fPressed = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control should be drawn as flat
        /// </summary>
        public bool Flat
        {
            get { return fFlat; }
            set
            {
                if (fFlat != value)
                {
                    fFlat = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the color to draw on button face
        /// </summary>
        public Color Color
        {
            get { return fColor; }
            set
            {
                if (fColor != value)
                {
                    fColor = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Draws the Image property value.
        /// </summary>
        /// <param name="graphics">The <see cref="Graphics"/> device.</param>
        /// <param name="pos">The position where the image should be painted.</param>
        protected virtual void DrawImage(Graphics graphics, Point pos)
        {
            // The alignment offsets apply only with Overlay; any other relation draws the image at
            // pos unchanged. Offsets are added to pos, so padding still applies. Example: Width 20
            // and a 16-pixel image with MiddleCenter give an x offset of 20/2 - 16/2 = 2.
            if (this.TextImageRelation == TextImageRelation.Overlay)
            {
                switch (this.ImageAlign)
                {
                    case ContentAlignment.MiddleCenter:
                        pos.Offset((Width / 2 - this.Image.Size.Width / 2), (Height / 2 - this.Image.Size.Height / 2));
                        break;
                    case ContentAlignment.MiddleLeft:
                        // Edge-aligned cases keep a 2-pixel gap from the control border.
                        pos.Offset(2, (Height / 2 - this.Image.Size.Height / 2));
                        break;
                    case ContentAlignment.MiddleRight:
                        pos.Offset((Width - this.Image.Size.Width - 2), (Height / 2 - this.Image.Size.Height / 2));
                        break;
                    case ContentAlignment.BottomCenter:
                        pos.Offset((Width / 2 - this.Image.Size.Width / 2), (Height - this.Image.Size.Height - 2));
                        break;
                    case ContentAlignment.BottomLeft:
                        pos.Offset(2, (Height - this.Image.Size.Height - 2));
                        break;
                    case ContentAlignment.BottomRight:
                        pos.Offset((Width - this.Image.Size.Width - 2), (Height - this.Image.Size.Height - 2));
                        break;
                    case ContentAlignment.TopCenter:
                        pos.Offset((Width / 2 - this.Image.Size.Width / 2), 2);
                        break;
                    case ContentAlignment.TopLeft:
                        pos.Offset(2, 2);
                        break;
                    case ContentAlignment.TopRight:
                        pos.Offset((Width - this.Image.Size.Width - 2), 2);
                        break;
                }
            }

            // A disabled button gets a grayed copy of the image from ControlPaint instead of the
            // normal one.
            if (this.Enabled) graphics.DrawImage(this.Image, pos);
            else ControlPaint.DrawImageDisabled(graphics, this.Image, pos.X, pos.Y, Color.Transparent);
        }
        #endregion

        #region Event handlers for mouse

        /// <summary>
        /// Inherited from Control
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            fMouseInControl = true;
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Inherited from Control
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            fMouseInControl = false;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Inherited from Control
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // Only the left button arms the pressed look, but OnMouseUp clears it for any button.
            if (mevent.Button == MouseButtons.Left) fButtonDown = true;
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// Inherited from Control
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            fButtonDown = false;
            base.OnMouseUp(mevent);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Inherited from Control
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // One pixel less than the client size, so the antialiased border stroke stays inside
            // the visible area.
            Rectangle Rectangle1 = new Rectangle(0, 0, Width - 1, Height - 1);

            using (GraphicsPath Border = new GraphicsPath())
            {
                // Saves the graphics state so that antialiasing for the background does not carry
                // over to the text, swatch or image; it is restored further down.
                GraphicsState State0 = pevent.Graphics.Save();
                pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                // Starts from the selected (hover) gradient; the branches below overwrite it for
                // the pressed and idle cases.
                Color UpperColor = fUseVisualStyle ? VisualStyle.ButtonSelectedGradientBegin : Color.White;
                Color LowerColor = fUseVisualStyle ? VisualStyle.ButtonSelectedGradientEnd : Color.Silver;

                // && binds tighter than ||. Holding the left button always shows the pressed
                // colors, while Pressed alone shows them only when the pointer is outside.
                if (fButtonDown || fPressed && !fMouseInControl)
                {
                    UpperColor = fUseVisualStyle ? fVisualStyle.ButtonPressedGradientBegin : Color.Silver;
                    LowerColor = fUseVisualStyle ? fVisualStyle.ButtonPressedGradientEnd : Color.DarkGray;
                }
                else if (!Flat && !fMouseInControl)
                {
                    // An idle non-flat button gets the normal gradient. An idle flat button keeps
                    // the hover colors, but the fill condition below skips it.
                    UpperColor = fUseVisualStyle ? fVisualStyle.BtnGradientBegin : Color.White;
                    LowerColor = fUseVisualStyle ? fVisualStyle.BtnGradientEnd : Color.Silver;
                }

                // Disabled overrides every case with one flat light gray, so the gradient
                // collapses to a solid fill.
                if (!Enabled) UpperColor = LowerColor = Color.FromArgb(245, 245, 245);

                // An idle flat button paints no background at all, so the parent shows through.
                if (fMouseInControl || !Flat || fPressed)
                {
                    using (LinearGradientBrush BackgroundBrush = new LinearGradientBrush(Rectangle1, UpperColor, LowerColor, LinearGradientMode.Vertical))
                    {
                        // With factors 0 up to position 0.4 and 1 from 0.6 on, the top 40% is pure
                        // upper color, the bottom 40% pure lower color, and the blend happens in
                        // the middle fifth.
                        float[] myFactors = { 0.0f, 0.0f, 0.0f, 1.0f, 1.0f, 1.0f };
                        float[] myPositions = { 0f, 0.2f, 0.4f, 0.6f, 0.8f, 1.0f };

                        Blend myBlend = new Blend();
                        myBlend.Factors = myFactors;
                        myBlend.Positions = myPositions;

                        BackgroundBrush.Blend = myBlend;

                        //draw background
                        GraphicMetods.DrawRoundRect(Border, Rectangle1, 2);
                        // Fills the rounded outline that GraphicMetods.DrawRoundRect added to
                        // Border. The same path object is reset and rebuilt later for the border.
                        pevent.Graphics.FillPath(BackgroundBrush, Border);
                    }
                }

                pevent.Graphics.Restore(State0);

                // Content priority: non-empty text wins, then a non-transparent Color swatch, and
                // only then the image.
                if (!String.IsNullOrEmpty(Text))
                {
                    // Uses the full client size rather than Rectangle1, so centered text is
                    // measured against the whole control.
                    Rectangle Rectangle2 = new Rectangle(0, 0, Width, Height);
                    using (StringFormat StringFormat = new StringFormat())
                    {
                        StringFormat.Alignment = StringAlignment.Center;
                        StringFormat.LineAlignment = StringAlignment.Center;
                        using (SolidBrush ForeBrush = new SolidBrush(this.ForeColor))
                        {
                            pevent.Graphics.DrawString(Text,
                                                   Font,
                                                   ForeBrush,
                                                   Rectangle2,
                                                   StringFormat);
                        }
                    }//string format
                }//string not null
                else if (fColor != Color.Transparent)
                {
                    // Example: at Width 20 the rectangle spans x 3 to 16. DrawRectangle covers
                    // width+1 pixels, so the outline ends at 16, leaving a 3-pixel margin on each
                    // side.
                    Rectangle InnerRect = new Rectangle(3, 3, Width - 7, Height - 7);

                    using (SolidBrush Brsh = new SolidBrush(fColor))
                    {
                        pevent.Graphics.FillRectangle(Brsh, InnerRect);
                    }

                    using (Pen Pen = new Pen(Color.DimGray))
                    {
                        pevent.Graphics.DrawRectangle(Pen, InnerRect);
                    }//pen
                }//color to draw
                else
                {
                    // Starts at the padding's top-left corner; DrawImage then adds the alignment
                    // offset to it.
                    Point Position = Point.Empty;

                    if (Image != null)
                    {
                        Position.Offset(Padding.Left, Padding.Top);
                        //paint image
                        DrawImage(pevent.Graphics, Position);
                    }
                }//image drawing
                // Used only for the hover or pressed border; with the style off it falls back to
                // plain gray.
                Color BorderColor = UseVisualStyle ? fVisualStyle.ButtonSelectedBorder : Color.Gray;
                State0 = pevent.Graphics.Save();
                pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                // The hover or pressed border is drawn in light gray when disabled. An idle
                // non-flat button takes BtnFlatBorder from the style object; an idle flat button
                // gets no border.
                if (fMouseInControl || fPressed)
                {
                    using (Pen Pen = new Pen(Enabled ? BorderColor : Color.FromArgb(200, 200, 200)))
                    {
                        // Reset clears the background outline from the path, so that the rounded
                        // rectangle is not added to it twice.
                        Border.Reset();
                        GraphicMetods.DrawRoundRect(Border, Rectangle1, 2);
                        pevent.Graphics.DrawPath(Pen, Border);
                    }//pen
                }
                else if (!Flat)
                {
                    using (Pen Pen = new Pen(fVisualStyle.BtnFlatBorder))
                    {
                        Border.Reset();
                        GraphicMetods.DrawRoundRect(Border, Rectangle1, 2);
                        pevent.Graphics.DrawPath(Pen, Border);
                    }//pen
                }

                // Restores the state saved before the border, leaving the caller's Graphics
                // settings as they were.
                pevent.Graphics.Restore(State0);
            }//path
        }
        #endregion
    }
}
