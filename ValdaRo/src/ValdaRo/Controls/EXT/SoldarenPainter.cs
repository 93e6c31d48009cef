/*
 * A Windows Forms control that does its own painting and allows a transparent background. In the
 * designer it draws a dashed outline on top of whatever the Paint handlers draw, so an otherwise
 * blank control stays visible. At run time only the Paint subscribers draw. It also hides a set of
 * inherited properties and events from the property grid, designer serialization and IntelliSense.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace ValdaRo.Controls.EXT
{
    /// <summary>
    /// Painter for extensions of Valdaro
    /// </summary>
    [DefaultEvent("Paint")]
    [DefaultProperty("BackColor")]
    public class SoldarenPainter : System.Windows.Forms.Control
    {
        public SoldarenPainter()
        {
            // With UserPaint and AllPaintingInWmPaint, the background erase and the drawing both
            // happen in the WM_PAINT pass through OnPaint. SupportsTransparentBackColor lets
            // BackColor hold an alpha value such as Color.Transparent, which Control otherwise
            // rejects with an ArgumentException.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
            // Turning off Selectable and ContainerControl keeps the control from taking focus when
            // clicked or tabbed to.
            this.SetStyle(ControlStyles.ContainerControl | ControlStyles.Selectable, false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises the Paint event first, so the design outline below lands on top
            // of anything the handlers draw.
            base.OnPaint(e);

            if (this.DesignMode)
            {
                // One is subtracted because DrawRectangle with a one-pixel pen also covers
                // x+width. On a 100x50 control this draws 0..99 by 0..49, the last visible pixels.
                Rectangle DrawBounds = new Rectangle(0, 0, Width - 1, Height - 1);
                // The pen is created and disposed on every design-time paint, so no GDI object
                // outlives the call.
                using (Pen dots = new Pen(Color.Black))
                {
                    dots.DashStyle = DashStyle.Dash;
                    e.Graphics.DrawRectangle(dots, DrawBounds);
                }
            }
        }

        // Hide the following properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Padding Padding { get; set; }
        /// <summary>
        /// Members declared with new as auto-properties keep their own value. Code that reaches the
        /// control through a Control reference still uses the base member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Boolean Enabled { get; set; }
        /// <summary>
        /// The overrides only forward to base, so the value still takes effect. Bindable(false)
        /// also keeps Text out of the data-binding list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        [Bindable(false)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Boolean TabStop { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Int32 TabIndex { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override System.Drawing.Font Font { get { return base.Font; } set { base.Font = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override System.Windows.Forms.RightToLeft RightToLeft { get { return base.RightToLeft; } set { base.RightToLeft = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new Boolean CausesValidation { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override System.Drawing.Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; } }

        // Hide the following events
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler ImeModeChanged;
        /// <summary>
        /// These new events shadow the base events for the designer and editor. A handler added
        /// through this type is stored separately from the base event of the same name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler TabStopChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler TabIndexChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler TextChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler EnabledChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler FontChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler ForeColorChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler BindingContextChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler CausesValidationChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event UICuesEventHandler ChangeUICues;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler PaddingChanged;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler Validated;
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event CancelEventHandler Validating;
    }
}
