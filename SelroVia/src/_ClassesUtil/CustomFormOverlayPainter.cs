/*
 * Paints a DevExpress overlay window: it draws the default background, then the text in
 * _drawString in black, centred in the overlay bounds.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraSplashScreen;
using System.Drawing;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SelroVia._ClassesUtil
{
    public class CustomFormOverlayPainter : OverlayWindowPainterBase
    {
        public string _drawString { get; set; }

        /// <summary>
        /// Built once in the static constructor and shared by every painter instance.
        /// </summary>
        static readonly Font drawFont; // a simple hardcoded font name and size
        static CustomFormOverlayPainter()
        {
            drawFont = new Font("Tahoma", 18);
        }
        protected override void Draw(OverlayWindowCustomDrawContext context)
        {
            // Marking the draw as handled makes the painter draw everything itself.
            context.Handled = true;
            GraphicsCache cache = context.DrawArgs.Cache;
            cache.TextRenderingHint = TextRenderingHint.AntiAlias;
            Rectangle viewInfoBounds = context.DrawArgs.Bounds;
            context.DrawBackground();

            string drawString = _drawString;
            Brush brush = Brushes.Black;
            SizeF textSize = cache.CalcTextSize(drawString, drawFont);
            // Centres the text box: bounds at 0,0 sized 400x200 with text 100x30 give the point
            // (150, 85).
            PointF drawPoint = new PointF(viewInfoBounds.Left + viewInfoBounds.Width / 2 - textSize.Width / 2,
                                          viewInfoBounds.Top + viewInfoBounds.Height / 2 - textSize.Height / 2);
            cache.Graphics.DrawString(drawString, drawFont, brush, drawPoint);

        }

    }

}
