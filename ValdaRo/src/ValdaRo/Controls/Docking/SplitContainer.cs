using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.Docking
{
    /// <summary>
    /// Area of the docking panel that docked containers share with what fills the rest (the
    /// document pages or a nested area). It has its own navigator for docking at its edges; an
    /// area made for one docking disposes itself once no container is left in it.
    /// </summary>
    [ToolboxItem(false)]
    internal class SplitContainer : Panel, IVisualStyle
    {
        private VisualStyleBase fVisualStyle;
        private bool fUseVisualStyle;
        private readonly FloatNavigator fFloatNavigator;

        public SplitContainer()
        {
            fVisualStyle = new VS2010VisualStyle();
            fUseVisualStyle = true;
            DoubleBuffered = true;
            fFloatNavigator = new FloatNavigator(this);
        }

        /// <summary>
        /// Dispose itself when the last docked container leaves.
        /// </summary>
        [DefaultValue(false)]
        public bool AutoDisposed { get; set; }

        /// <summary>
        /// Raised before the area disposes itself, while its children are still in it.
        /// </summary>
        public event EventHandler BeforeDispose;

        /// <summary>
        /// No docked container is in the area.
        /// </summary>
        public bool IsEmpty
        {
            get { return !Controls.OfType<IFloatContainer>().Any(); }
        }

        public FloatNavigator FloatNavigator { get { return fFloatNavigator; } }

        public VisualStyleBase VisualStyle
        {
            get { return fVisualStyle; }
            set
            {
                if (value == null) return;
                fVisualStyle = value;
                foreach (Control c in Controls)
                    if (!(c is IFloatContainer) && c is IVisualStyle vs) vs.VisualStyle = value;
                Invalidate();
            }
        }

        public bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            set
            {
                fUseVisualStyle = value;
                foreach (Control c in Controls)
                    if (!(c is IFloatContainer) && c is IVisualStyle vs) vs.UseVisualStyle = value;
                Invalidate();
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (AutoDisposed && e.Control is IFloatContainer && IsEmpty && !IsDisposed && !Disposing)
            {
                BeforeDispose?.Invoke(this, EventArgs.Empty);
                Dispose();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (fUseVisualStyle)
                using (HatchBrush brush = new HatchBrush(HatchStyle.DottedDiamond, fVisualStyle.DockingStripHatch, fVisualStyle.DockingStrip))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            else base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) fFloatNavigator.Dispose();
            base.Dispose(disposing);
        }
    }
}
