using System.Windows.Forms;

namespace ValdaRo.Controls.Menu
{
    /// <summary>
    /// Application message filter of SoldarenApplicationMenu: it reports every key pressed in the
    /// application (KeyDown, the key alone) and the key combinations that can be menu shortcuts
    /// (ShortcutKeyDown, with the modifiers held). It registers itself when created; the menu takes
    /// it off while its drop-down is open.
    /// </summary>
    internal class ShortcutMessageFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        public ShortcutMessageFilter()
        {
            Application.AddMessageFilter(this);
        }

        public event KeysEventHandler KeyDown;

        public event KeysEventHandler ShortcutKeyDown;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            Keys key = (Keys)(int)(long)m.WParam & Keys.KeyCode;
            KeyDown?.Invoke(key);
            Keys keys = key | Control.ModifierKeys;
            if (IsShortcut(keys)) ShortcutKeyDown?.Invoke(keys);
            // The key goes on to its window as well.
            return false;
        }

        /// <summary>
        /// A shortcut is a key with Ctrl or Alt, or a function key.
        /// </summary>
        private static bool IsShortcut(Keys keys)
        {
            Keys key = keys & Keys.KeyCode;
            if (key == Keys.ControlKey || key == Keys.Menu || key == Keys.ShiftKey) return false;
            if ((keys & (Keys.Control | Keys.Alt)) != 0) return true;
            return key >= Keys.F1 && key <= Keys.F24;
        }
    }
}
