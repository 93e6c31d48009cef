/*
 * Draws a frame whose top edge runs through the middle of the caption line, then paints the
 * caption over that edge on a patch of the background colour, so the line looks broken behind the
 * text. DisplayRectangle moves the child layout below the caption and inside the frame. The
 * caption height comes from Font, so a font change both re-lays out the children and repaints.
 * Border and colour settings come from the base panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValdaRo.Controls.Metods;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// Group box on a themed panel: the border runs through the middle of the caption line and the
    /// caption is written on it; the controls are laid out below the caption.
    /// </summary>
    [ToolboxItem(true)]
    public class SoldarenGroupBox : SoldarenPanel
    {
        public SoldarenGroupBox()
        {
            // The frame is drawn only while Border is true, so it is switched on here.
            Border = true;
        }

        public SoldarenGroupBox(IContainer container) : this()
        {
            container.Add(this);
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>
        /// Both the frame's top and DisplayRectangle derive from this value.
        /// </summary>
        private int CaptionHeight { get { return Font.Height; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                // With Font.Height 15 and a base rectangle of 0,0,200,100, top is 17 and the
                // result is 3,17,194,80.
                int top = CaptionHeight + 2;
                // Math.Max keeps the width and height at zero instead of negative when the box is
                // very small.
                return new Rectangle(r.X + 3, r.Y + top, Math.Max(0, r.Width - 6), Math.Max(0, r.Height - top - 3));
            }
        }

        /// <summary>
        /// Replaces the panel's painting: base.OnPaint is not called, so the panel's own full-size
        /// border is not drawn and this frame takes its place.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int mid = CaptionHeight / 2;
            // With a caption height of 15, mid is 7 and the frame starts at y 7. The -1 keeps the
            // right and bottom pen lines inside the control.
            Rectangle frame = new Rectangle(0, mid, Width - 1, Height - mid - 1);
            // The frame is skipped when the control is no taller than half the caption line.
            if (Border && frame.Height > 0)
            {
                // The saved state is restored before the caption is drawn, so anti-aliasing does
                // not carry over to the text.
                GraphicsState state = e.Graphics.Save();
                if (Rounded) e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = new GraphicsPath())
                using (Pen pen = new Pen(UseVisualStyle ? VisualStyle.PanelBorder : BorderColor))
                {
                    GraphicMetods.DrawRoundRect(path, frame, Rounded ? RoundVal : 0);
                    e.Graphics.DrawPath(pen, path);
                }
                e.Graphics.Restore(state);
            }
            if (!string.IsNullOrEmpty(Text))
            {
                Size size = TextRenderer.MeasureText(Text, Font);
                // The caption sits 6 pixels in and is capped at Width - 12. With Width 100 and
                // text 120 wide, it is 88 wide and EndEllipsis shortens the text.
                Rectangle caption = new Rectangle(6, 0, Math.Min(size.Width, Math.Max(0, Width - 12)), CaptionHeight);
                // Only the begin colour is used, so on a gradient background the patch behind the
                // caption is a solid colour.
                GetBackColors(out Color begin, out _);
                using (SolidBrush b = new SolidBrush(begin)) e.Graphics.FillRectangle(b, caption);
                Color color = UseVisualStyle ? (Enabled ? VisualStyle.PanelText : VisualStyle.PanelDisableText) : (Enabled ? ForeColor : SystemColors.GrayText);
                TextRenderer.DrawText(e.Graphics, Text, Font, caption, color, TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // DisplayRectangle depends on the font height, so the children must be placed again.
            PerformLayout();
            Invalidate();
        }
    }
}
