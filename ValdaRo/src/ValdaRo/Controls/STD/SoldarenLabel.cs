/*
 * Label that, while the visual style is on, draws its own text in the style's panel or disabled
 * text colour, turning TextAlign into TextRenderer flags. While the style is off, the standard
 * Label painting runs instead. The hint is created only when ToolTip is first read, is shown on
 * hover and is closed on leave. Style changes are passed on to the hint once it exists, and it is
 * disposed with the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Popup;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Label that writes its text in the visual style's panel text colour and shows a hint.
    /// </summary>
    [ToolboxItem(true)]
    public class SoldarenLabel : Label, IVisualStyle
    {
        /// <summary>
        /// Never null: the constructor sets it and the setter ignores null.
        /// </summary>
        private VisualStyleBase fVisualStyle;
        private bool fUseVisualStyle;
        /// <summary>
        /// Stays null until ToolTip is read; hover, leave and Dispose check for null, so a label
        /// whose hint is never used creates no hint.
        /// </summary>
        private ToolTipClass fToolTip;

        public SoldarenLabel()
        {
            fVisualStyle = new VS2010VisualStyle();
            fUseVisualStyle = true;
        }

        public SoldarenLabel(IContainer container) : this()
        {
            container.Add(this);
        }

        [DefaultValue(true)]
        public bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            // The hint is kept in step with the label, if it has been created.
            set { fUseVisualStyle = value; if (fToolTip != null) fToolTip.UseVisualStyle = value; Invalidate(); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VisualStyleBase VisualStyle
        {
            get { return fVisualStyle; }
            // A null value is ignored, and the previous style stays in use.
            set { if (value != null) { fVisualStyle = value; if (fToolTip != null) fToolTip.VisualStyle = value; Invalidate(); } }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass ToolTip
        {
            get
            {
                // Made on first use, as for the library's buttons and panels.
                if (fToolTip == null)
                {
                    fToolTip = new ToolTipClass();
                    // A new hint starts with the label's current style settings; later changes
                    // reach it through the setters.
                    fToolTip.VisualStyle = fVisualStyle;
                    fToolTip.UseVisualStyle = fUseVisualStyle;
                }
                return fToolTip;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With the style off, Label paints itself, using ForeColor.
            if (!fUseVisualStyle) { base.OnPaint(e); return; }
            // WordBreak is always set. TopLeft has no case because those are the flags' default
            // positions.
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            switch (TextAlign)
            {
                case ContentAlignment.TopCenter: flags |= TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: flags |= TextFormatFlags.Right; break;
                case ContentAlignment.MiddleLeft: flags |= TextFormatFlags.VerticalCenter; break;
                case ContentAlignment.MiddleCenter: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.MiddleRight: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
                case ContentAlignment.BottomLeft: flags |= TextFormatFlags.Bottom; break;
                case ContentAlignment.BottomCenter: flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.BottomRight: flags |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
            }
            // Only OnPaint is replaced, so the background is still painted by Label before this
            // text.
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? fVisualStyle.PanelText : fVisualStyle.PanelDisableText, flags);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // Nothing is shown until ToolTip has been read at least once.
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
