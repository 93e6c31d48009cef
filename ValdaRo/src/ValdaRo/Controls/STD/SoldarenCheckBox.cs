/*
 * A custom-painted check box built on a button base class. It keeps a checked flag, toggles it on
 * a left mouse-up or on a Space press followed by its release while AutoCheck is on, and raises
 * CheckedChanged and repaints on each change. OnPaint draws the background, then a 12x12 glyph box
 * with a gradient-filled inner frame, a tick when checked, the text to the right of the box and a
 * focus rectangle. Colours come from VisualStyle when UseVisualStyle is set; otherwise they are
 * derived from GlyfColor through ControlPaint lightening and darkening.
 */
using ValdaRo.Controls.Metods;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.STD
{
    [DefaultEvent("CheckedChanged")]
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public class SoldarenCheckBox : SoldarenButtonBase
    {
        /// <summary>
        /// Backing value for Checked; it is assigned only in the Checked setter, so every change
        /// made through this class raises CheckedChanged and repaints.
        /// </summary>
        private bool fChecked;
        /// <summary>
        /// Base colour for the border, the inner frame and the tick when UseVisualStyle is false.
        /// </summary>
        private Color fGlyfColor;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Defaults are assigned after InitializeComponent and match the DefaultValue attributes,
        /// so the designer does not serialize them unless changed.
        /// </summary>
        public SoldarenCheckBox() : base()
        {
            InitializeComponent();
            fGlyfColor = Color.DimGray;
            AutoCheck = true;
            TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Runs the default constructor first, then registers the control with the given container.
        /// </summary>
        public SoldarenCheckBox(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        public event EventHandler CheckedChanged;
        /// <summary>
        /// Called only from the Checked setter after the field is updated, so handlers already read
        /// the new value.
        /// </summary>
        protected void OnCheckedChanged(EventArgs e)
        {
            CheckedChanged?.Invoke(this, e);
        }

        [DefaultValue(typeof(Color), "DimGray")]
        public Color GlyfColor
        {
            get { return fGlyfColor; }
            // Repaints only when the colour actually changes.
            set { if (fGlyfColor != value) { fGlyfColor = value; Invalidate(); } }
        }

        [DefaultValue(true)]
        public bool AutoCheck { get; set; }

        [DefaultValue(false)]
        public new bool WordWrap { get { return base.WordWrap; } set { base.WordWrap = value; } }

        [DefaultValue(false)]
        public new bool Transparent { get { return base.Transparent; } set { base.Transparent = value; } }

        /// <summary>
        /// Bindable and SettingsBindable let Checked take part in data binding and settings
        /// binding; RefreshProperties.All refreshes the whole property grid when it changes.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), Bindable(true), SettingsBindable(true), DefaultValue(false)]
        public bool Checked
        {
            get { return fChecked; }
            set
            {
                // Assigning the current value is ignored, so no event fires and nothing
                // repaints.
                if (fChecked != value)
                {
                    fChecked = value;
                    OnCheckedChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        [DefaultValue(ContentAlignment.MiddleLeft)]
        public override ContentAlignment TextAlign { get { return base.TextAlign; } set { base.TextAlign = value; } }

        #region Hide
        /// <summary>
        /// The image members in this region are hidden from the designer, IntelliSense and
        /// serialization; OnPaint here draws no image.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image Image { get { return base.Image; } set { base.Image = value; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ContentAlignment ImageAlign { get { return base.ImageAlign; } set { base.ImageAlign = value; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ImageIndex { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ImageKey { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageList ImageList { get { return base.ImageList; } set { base.ImageList = value; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextImageRelation TextImageRelation { get; set; }
        #endregion Hide

        /// <summary>
        /// Widens the base size by 16 px, the strip the text is shifted right by in OnPaint, and
        /// trims 8 px of height; a base of 75x31 becomes 91x23.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size max = base.GetPreferredSize(proposedSize);
            max.Width += 16;
            max.Height -= 8;
            return max;
        }

        /// <summary>
        /// The toggle happens on release of the left button and before the base handler runs.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (AutoCheck && mevent.Button == MouseButtons.Left)
            {
                Checked = !Checked;
                Invalidate();
            }
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// The base runs first; a Space press only shows the pressed look through ButtonDown and
        /// MouseInControl, and the toggle waits for the key-up.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs kevent)
        {
            base.OnKeyDown(kevent);
            if (kevent.KeyCode == Keys.Space && AutoCheck)
            {
                ButtonDown = true;
                MouseInControl = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Toggles only while ButtonDown is true, as OnKeyDown sets on Space, then clears the
        /// pressed look.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs kevent)
        {
            if (kevent.KeyCode == Keys.Space && ButtonDown && AutoCheck)
            {
                ButtonDown = false;
                Checked = !Checked;
                MouseInControl = false;
                Invalidate();
            }
            base.OnKeyUp(kevent);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            using (SolidBrush b = new SolidBrush(Color.Transparent))
            {
                pevent.Graphics.FillRectangle(b, rect);
            }
            // The solid fill is skipped only when both Transparent and UseVisualStyleBackColor are
            // set; it uses the parent's BackColor with UseVisualStyleBackColor, else the control's
            // own. When Transparent, the pseudo background is drawn on top by GraphicMetods.
            if (!Transparent || !UseVisualStyleBackColor)
            {
                Color col = UseVisualStyleBackColor ? Parent.BackColor : BackColor;
                using (SolidBrush b = new SolidBrush(col))
                {
                    pevent.Graphics.FillRectangle(b, rect);
                }
            }
            if (Transparent) GraphicMetods.DrawTransparentPseudoBackground(this, Parent, pevent.Graphics);

            // The glyph box is 12x12 at x=1, centred vertically: with Height 21 it sits at y = 10
            // - 6 = 4.
            rect = new Rectangle(0, 0, 12, 12);
            rect.Offset(1, Height / 2 - 6);

            // The outer border pen starts at the hover or normal VisualStyle colour and is
            // overridden for disabled and pressed states; without visual style it uses GlyfColor,
            // lightened when disabled.
            using (Pen p = new Pen(MouseInControl ? VisualStyle.ChrbSelectedBorder : VisualStyle.ChrbBorder))
            {
                if (UseVisualStyle)
                {
                    if (!Enabled) p.Color = VisualStyle.ChrbDisableBorder;
                    else if (ButtonDown) p.Color = VisualStyle.ChrbPressedBorder;
                }
                else
                {
                    if (!Enabled) p.Color = ControlPaint.LightLight(fGlyfColor);
                    else if (ButtonDown) p.Color = fGlyfColor;
                    else p.Color = fGlyfColor;
                }
                pevent.Graphics.DrawRectangle(p, rect);

                // Insets the box by 2 px on each side: 12x12 at (1,4) becomes 8x8 at (3,6).
                rect.Offset(2, 2);
                rect.Width -= 4;
                rect.Height -= 4;

                // The brush is laid out over this fixed 14x14 box at (2,2), not over the centred
                // rect, so the gradient does not move with the glyph.
                Rectangle box = new Rectangle(2, 2, 14, 14);
                Color start = MouseInControl ? VisualStyle.ChrbSelectedGradientBegin : VisualStyle.ChrbGradientBegin;
                Color end = MouseInControl ? VisualStyle.ChrbSelectedGradientEnd : VisualStyle.ChrbGradientEnd;

                // Pressed takes precedence over disabled; without visual style the fill is flat
                // SystemColors.Window.
                if (UseVisualStyle)
                {
                    if (ButtonDown)
                    {
                        start = VisualStyle.ChrbPressedGradientBegin;
                        end = VisualStyle.ChrbPressedGradientEnd;
                    }
                    else if (!Enabled)
                    {
                        start = VisualStyle.ChrbDisableGradientBegin;
                        end = VisualStyle.ChrbDisableGradientEnd;
                    }
                }
                else start = end = SystemColors.Window;

                // Colours are passed end then start, so the blend factor is the weight of start:
                // full start at both ends, pure end at 40%, and 90% start at 80% of the diagonal.
                using (LinearGradientBrush brush = new LinearGradientBrush(box, end, start, LinearGradientMode.ForwardDiagonal))
                {
                    float[] positions = { 0.0f, 0.4f, 0.8f, 1.0f };
                    float[] factors = { 1.0f, 0.0f, 0.9f, 1.0f };
                    Blend blend = new Blend();
                    blend.Factors = factors;
                    blend.Positions = positions;
                    brush.Blend = blend;
                    pevent.Graphics.FillRectangle(brush, rect);
                }
                // Re-colours the same pen for the inner frame drawn around the gradient fill.
                if (UseVisualStyle)
                {
                    if (!Enabled) p.Color = VisualStyle.ChrbDisableGradientBegin;
                    else if (ButtonDown) p.Color = VisualStyle.ChrbPressedGradientEnd;
                    else p.Color = MouseInControl ? VisualStyle.ChrbPressedGradientEnd : VisualStyle.ChrbGradientEnd;
                }
                else
                {
                    if (!Enabled) p.Color = ControlPaint.LightLight(fGlyfColor);
                    else if (ButtonDown) p.Color = fGlyfColor;
                    else p.Color = MouseInControl ? ControlPaint.LightLight(fGlyfColor) : ControlPaint.Light(fGlyfColor);
                }
                pevent.Graphics.DrawRectangle(p, rect);

                // The graphics state is saved so antialiasing applies only to the tick and not to
                // the text drawn after it; the tick path is built inside the 8x8 inner rect and
                // reuses start as its colour.
                if (fChecked)
                {
                    using (GraphicsPath tickPath = new GraphicsPath())
                    {
                        GraphicsState st = pevent.Graphics.Save();
                        pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        GraphicMetods.CreateTickPath(tickPath, rect);
                        if (UseVisualStyle) start = Enabled ? VisualStyle.ChrbGlyf : VisualStyle.ChrbDisableGlyf;
                        else start = Enabled ? ControlPaint.Dark(fGlyfColor) : ControlPaint.LightLight(fGlyfColor);
                        using (Pen tickPen = new Pen(start, 2))
                        {
                            pevent.Graphics.DrawPath(tickPen, tickPath);
                        }
                        pevent.Graphics.Restore(st);
                    }
                }
                // The text area starts at x=16, just right of the glyph box.
                rect = new Rectangle(16, 2, Width - 16, Height - 2);
                // The text colour follows UseVisualStyleBackColor, not UseVisualStyle; disabled
                // text without it is a dark shade of Control.
                if (UseVisualStyleBackColor) DrawText(pevent.Graphics, rect, Enabled ? VisualStyle.ChrbText : VisualStyle.ChrbDisableText);
                else DrawText(pevent.Graphics, rect, Enabled ? ForeColor : ControlPaint.DarkDark(SystemColors.Control));

                // The focus rectangle surrounds the text area only, not the glyph box.
                if (Focused && ShowFocusCues)
                {
                    rect = new Rectangle(16, 1, Width - 17, Height - 1);
                    ControlPaint.DrawFocusRectangle(pevent.Graphics, rect);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts only the padding and size of the inherited ToolTip inside a suspended layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ToolTip.Padding = new Padding(0);
            this.ToolTip.Size = new System.Drawing.Size(350, 120);

            this.ResumeLayout(false);
        }
    }
}
