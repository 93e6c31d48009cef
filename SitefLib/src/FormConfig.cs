using System.Drawing;
using System.Windows.Forms;

namespace SitefLib
{
    /// <summary>
    /// Lets a borderless form be moved by dragging one of its controls.
    /// </summary>
    internal static class FormConfig
    {
        public static void Draggable(Form form, Control alca)
        {
            var inicio = Point.Empty;
            alca.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) inicio = e.Location; };
            alca.MouseMove += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                    form.Location = new Point(form.Left + e.X - inicio.X, form.Top + e.Y - inicio.Y);
            };
        }
    }
}
