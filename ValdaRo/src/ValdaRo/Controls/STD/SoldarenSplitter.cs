/*
 * Draws a splitter bar as a two-colour gradient from a visual style, with a row or column of small
 * raised grips centred on it. Mouse enter and leave set a shared hover flag and repaint, and
 * OnPaint uses that flag to pick lighter gradient colours. Turning UseVisualStyle off keeps the
 * base painting but still adds the grips. Any handler on this class's Paint event replaces the
 * custom drawing entirely.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.STD
{
    public class SoldarenSplitter : Splitter, IVisualStyle
    {

        private bool fUseVisualStyle;
        private VisualStyleBase fVisualStyle;
        private bool fMouseInControl;

        private System.ComponentModel.IContainer components = null;

        public SoldarenSplitter()
            : base()
        {
            InitializeComponent();

            fUseVisualStyle = true;
            fVisualStyle = new VS2010VisualStyle();
            // The gradient and grip positions are computed from Width and Height, so a resize must
            // repaint the whole bar.
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        public SoldarenSplitter(System.ComponentModel.IContainer container)
            : this()
        {
            // Adding the splitter to the container lets that container dispose it.
            container.Add(this);
        }


        /// <summary>
        /// The style object is kept out of designer serialization and the property grid, so it can
        /// only be set in code.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false)
        ]
        public virtual VisualStyleBase VisualStyle
        {
            get => fVisualStyle;
            set
            {
                if (!ReferenceEquals(fVisualStyle, value))
                {
                    fVisualStyle = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(true)]
        public virtual bool UseVisualStyle
        {
            get => fUseVisualStyle;
            set
            {
                if (fUseVisualStyle != value)
                {
                    fUseVisualStyle = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// This hides the base Paint event. OnPaint raises it in place of all its own drawing,
        /// including the call to base.OnPaint.
        /// </summary>
        public new event PaintEventHandler Paint;

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            fMouseInControl = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            fMouseInControl = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Paint != null)
                Paint(this, e);
            else
            {
                // A splitter docked left or right is a vertical bar, so the gradient and the grips
                // run along its height.
                bool vertDirection = Dock == DockStyle.Left || Dock == DockStyle.Right;
                if (fUseVisualStyle)
                {
                    Rectangle rect = new Rectangle(0, 0, Width, Height);
                    Color beginColor = fMouseInControl ? fVisualStyle.ToolStripGradientLightBegin : fVisualStyle.ToolStripGradientBegin;
                    Color endColor = fMouseInControl ? fVisualStyle.ToolStripGradientLightEnd : fVisualStyle.ToolStripGradientEnd;
                    using (LinearGradientBrush linear = new LinearGradientBrush(rect, beginColor, endColor,
                       (vertDirection ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal)))
                    {
                        // The 11 factors pair with the 11 positions, which go from 0 to 1. The
                        // factor peaks at 1.0 at the midpoint, so the bar shows the end colour at
                        // its centre and fades toward the begin colour at both ends.
                        float[] relativeIntensities = { 0.1f, 0.2f, 0.4f, 0.6f, 0.8f, 1.0f, 0.8f, 0.6f, 0.4f, 0.2f, 0.1f };
                        float[] relativePositions = { 0.0f, 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1.0f };
                        Blend blend = new Blend() { Factors = relativeIntensities, Positions = relativePositions };
                        linear.Blend = blend;
                        e.Graphics.FillRectangle(linear, rect);
                        DrawMarker(e.Graphics, vertDirection);
                    }
                }
                else
                {
                    base.OnPaint(e);
                    DrawMarker(e.Graphics, vertDirection);
                }
            }

        }

        private void DrawGrip(Graphics g, Rectangle rect)
        {
            using (Pen startPen = new Pen(SystemColors.ControlLightLight))
            {
                using (Pen endPen = new Pen(SystemColors.ControlDark))
                {
                    // The top and left edges use the light pen and the right and bottom edges use
                    // the dark one, so each dot looks raised. Because Right and Bottom are
                    // included in the lines, a 2×2 rectangle covers 3×3 pixels.
                    g.DrawLine(startPen, new Point(rect.Left, rect.Top), new Point(rect.Left, rect.Bottom));
                    g.DrawLine(startPen, new Point(rect.Left, rect.Top), new Point(rect.Right, rect.Top));
                    g.DrawLine(endPen, new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Bottom));
                    g.DrawLine(endPen, new Point(rect.Right, rect.Bottom), new Point(rect.Left, rect.Bottom));
                }
            }

        }

        private void DrawMarker(Graphics g, bool vertDirection)
        {
            int startCoord;
            int dim;
            if (vertDirection)
            {
                // Nine grips are placed 4 px apart, starting 14 px before the centre. For Height
                // 100, they start at 36, 40, … up to 68.
                startCoord = Height / 2 - 14;
                // Setting dim to Width/2 - 1 centres the 3-pixel grip across the bar's width. For
                // Width 5, it covers x from 1 to 3.
                dim = Width / 2 - 1;
                for (int i = 0; i <= 8; i++)
                {
                    DrawGrip(g, new Rectangle(dim, startCoord, 2, 2));
                    startCoord += 4;
                }
            }
            else
            {
                dim = Width / 2 - 14;
                startCoord = Height / 2 - 1;
                for (int i = 0; i <= 8; i++)
                {
                    DrawGrip(g, new Rectangle(dim, startCoord, 2, 2));
                    dim += 4;
                }
            }

        }


        protected override void Dispose(bool disposing)
        {
            // The components container is created in InitializeComponent, so it is disposed only
            // on an explicit Dispose and not from the finalizer path.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components =  new System.ComponentModel.Container();
        }
    }
}
