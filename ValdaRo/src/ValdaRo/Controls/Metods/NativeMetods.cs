using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValdaRo.Controls.Metods
{
    /// <summary>
    /// Calls into the window system, with the Mono runtime check that chooses a managed path where
    /// user32 is not there.
    /// </summary>
    public static class NativeMetods
    {
        private const int WM_SETREDRAW = 0x000B;

        [Flags]
        public enum AnimateWindowFlags
        {
            AW_HOR_POSITIVE = 0x00000001,
            AW_HOR_NEGATIVE = 0x00000002,
            AW_VER_POSITIVE = 0x00000004,
            AW_VER_NEGATIVE = 0x00000008,
            AW_CENTER = 0x00000010,
            AW_HIDE = 0x00010000,
            AW_ACTIVATE = 0x00020000,
            AW_SLIDE = 0x00040000,
            AW_BLEND = 0x00080000
        }

        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        private static extern bool AnimateWindowNative(IntPtr hWnd, int time, AnimateWindowFlags flags);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// True when the program runs on the Mono runtime.
        /// </summary>
        public static bool RunWithMono()
        {
            return Type.GetType("Mono.Runtime") != null;
        }

        /// <summary>
        /// Shows or hides the window with the animation; under Mono the window is shown or hidden at once.
        /// </summary>
        public static bool AnimateWindow(IntPtr hWnd, int time, AnimateWindowFlags flags)
        {
            if (!RunWithMono()) return AnimateWindowNative(hWnd, time, flags);
            Control c = Control.FromHandle(hWnd);
            if (c == null) return false;
            c.Visible = (flags & AnimateWindowFlags.AW_HIDE) == 0;
            return true;
        }

        /// <summary>
        /// Stops the control from repainting until ResumeDrawing.
        /// </summary>
        public static void SuspendDrawing(Control control)
        {
            if (RunWithMono()) control.SuspendLayout();
            else SendMessage(control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Lets the control repaint again and repaints it with its children.
        /// </summary>
        public static void ResumeDrawing(Control control)
        {
            if (RunWithMono()) control.ResumeLayout(true);
            else SendMessage(control.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            control.Refresh();
        }
    }
}
