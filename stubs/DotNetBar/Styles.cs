// Stand-in for DevComponents DotNetBar (commercial Windows Forms library that no registry serves):
// the style objects that the screens set on panels, buttons and labels. They keep their values;
// the panels draw their two background colours, border and text from them.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
        public int Alpha { get; set; } = 255;
    }

    /// <summary>Style of a PanelEx or ExpandablePanel (and its title).</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public StringAlignment LineAlignment { get; set; } = StringAlignment.Center;
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public DashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Image BackgroundImage { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public Font Font { get; set; }
        public eCornerType CornerType { get; set; }
        public bool WordWrap { get; set; }
    }

    /// <summary>Style of the DotNetBar controls' background (BackgroundStyle, Style, Border).</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public Color BorderTopColor { get; set; } = Color.Empty;
        public Color BorderBottomColor { get; set; } = Color.Empty;
        public Color BorderLeftColor { get; set; } = Color.Empty;
        public Color BorderRightColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public eColorSchemePart TextColorSchemePart { get; set; }
        public Point TextShadowOffset { get; set; }
        public eStyleTextTrimming TextTrimming { get; set; }
        public bool WordWrap { get; set; }
    }

    /// <summary>Shape of a button's corners.</summary>
    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor() { }
        public RoundRectangleShapeDescriptor(int cornerSize) { TopLeft = TopRight = BottomLeft = BottomRight = cornerSize; }
        public int TopLeft { get; set; }
        public int TopRight { get; set; }
        public int BottomLeft { get; set; }
        public int BottomRight { get; set; }
    }

    /// <summary>Colours of a bar's parts.</summary>
    public class ColorScheme
    {
        public Color BarCaptionText { get; set; } = Color.Empty;
    }

    static class StylePaint
    {
        /// <summary>
        /// Resolve reads only Color, so ColorSchemePart and Alpha are kept but never used: a colour
        /// given as a scheme part falls back to the passed colour, and an Alpha below 255 changes
        /// nothing. In DotNetBar a scheme part takes its colour from the colour scheme and Alpha
        /// sets transparency.
        /// </summary>
        internal static Color Resolve(ColorEx c, Color fallback) => c == null || c.Color.IsEmpty ? fallback : c.Color;

        /// <summary>Fills the two background colours of the style (when given) and draws its border and text.</summary>
        internal static void Paint(Graphics g, Rectangle r, ItemStyle s, Color back, Color fore, Font font, string text)
        {
            Color b1 = Resolve(s.BackColor1, back), b2 = Resolve(s.BackColor2, b1);
            if (r.Width > 0 && r.Height > 0)
            {
                using (var br = new LinearGradientBrush(r, b1, b2, s.GradientAngle))
                    g.FillRectangle(br, r);
            }
            if (s.BackgroundImage != null)
            {
                if (s.BackgroundImagePosition == eBackgroundImagePosition.Stretch) g.DrawImage(s.BackgroundImage, r);
                else g.DrawImage(s.BackgroundImage, r.Location);
            }
            if (s.Border != eBorderType.None)
            {
                // The pen is always one pixel wide and the corners stay square, whatever
                // BorderWidth, the kind of Border or CornerType say. DotNetBar draws the border at
                // BorderWidth and rounds the corners for a rounded CornerType.
                using (var pen = new Pen(Resolve(s.BorderColor, SystemColors.ControlDark)) { DashStyle = s.BorderDashStyle })
                {
                    if ((s.BorderSide & eBorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom - 1);
                    if ((s.BorderSide & eBorderSide.Right) != 0) g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                    if ((s.BorderSide & eBorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right - 1, r.Top);
                    if ((s.BorderSide & eBorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                }
            }
            if (!string.IsNullOrEmpty(text))
            {
                using (var br = new SolidBrush(Resolve(s.ForeColor, fore)))
                using (var sf = new StringFormat { Alignment = s.Alignment, LineAlignment = s.LineAlignment })
                {
                    if (!s.WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                    g.DrawString(text, s.Font ?? font, br, r, sf);
                }
            }
        }
    }
}
