// Stand-in for DevComponents DotNetBar (commercial Windows Forms library that no registry serves):
// the DevComponents.DotNetBar.Controls inputs as their Windows Forms counterparts.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object CheckValueChecked { get; set; } = "Y";
        public object CheckValueUnchecked { get; set; } = "N";
        /// <summary>The value that stands for the check state: CheckValueChecked or CheckValueUnchecked.</summary>
        public object CheckValue
        {
            get => Checked ? CheckValueChecked : CheckValueUnchecked;
            set => Checked = Equals(value, CheckValueChecked) || value != null && Equals(value.ToString(), CheckValueChecked?.ToString());
        }
    }

    /// <summary>Text box with a watermark and optional buttons on its right that raise ButtonCustomClick.</summary>
    public class TextBoxX : TextBox
    {
        Button custom, custom2;
        public TextBoxX()
        {
            ButtonCustom.Changed = () => custom = SyncButton(custom, ButtonCustom, () => ButtonCustomClick?.Invoke(this, EventArgs.Empty));
            ButtonCustom2.Changed = () => custom2 = SyncButton(custom2, ButtonCustom2, () => ButtonCustom2Click?.Invoke(this, EventArgs.Empty));
        }
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        /// <summary>
        /// The watermark is only stored in this stub and never painted, while the library's
        /// TextBoxX shows WatermarkText in the empty box.
        /// </summary>
        public string WatermarkText { get; set; } = "";
        public Color WatermarkColor { get; set; } = SystemColors.GrayText;
        public bool WatermarkEnabled { get; set; } = true;
        public Font WatermarkFont { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;
        public event EventHandler ButtonCustomClick;
        public event EventHandler ButtonCustom2Click;

        Button SyncButton(Button b, InputButtonSettings s, Action click)
        {
            if (b == null && s.Visible)
            {
                b = new Button { Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default, TabStop = false };
                b.Click += (o, e) => click();
                Controls.Add(b);
            }
            // The settings' Image is not shown here; the stub labels the button with its Text or
            // "...", while the library can draw the Image on the button.
            if (b != null) { b.Text = string.IsNullOrEmpty(s.Text) ? "..." : s.Text; b.Visible = s.Visible; }
            return b;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ButtonCustom.Visible && ButtonCustom.Shortcut != eShortcut.None && (Keys)ButtonCustom.Shortcut == e.KeyData) { ButtonCustomClick?.Invoke(this, EventArgs.Empty); e.Handled = true; }
            base.OnKeyDown(e);
        }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get; set; } = "";
        public bool FocusCuesEnabled { get; set; } = true;
        public Color DisabledBackColor { get; set; } = Color.Empty;
        /// <summary>
        /// WinForms calls OnDrawItem only when DrawMode is an owner-draw mode, and this stub leaves
        /// DrawMode at the ComboBox default, Normal, so ComboItem images and colours appear only
        /// where a caller sets owner draw; the library's ComboBoxEx draws them itself.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0) return;
            e.DrawBackground();
            var item = Items[e.Index];
            var ci = item as DevComponents.Editors.ComboItem;
            string text = GetItemText(item);
            var fore = ci != null && !ci.ForeColor.IsEmpty && (e.State & DrawItemState.Selected) == 0 ? ci.ForeColor : e.ForeColor;
            int x = e.Bounds.X;
            if (ci?.Image != null) { e.Graphics.DrawImage(ci.Image, x, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height); x += e.Bounds.Height + 2; }
            TextRenderer.DrawText(e.Graphics, text, e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }
    }

    public class GroupPanel : GroupBox
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;
    }

    public class RichTextBoxEx : RichTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Spinning progress indicator, drawn while IsRunning.</summary>
    public class CircularProgress : Control
    {
        readonly Timer timer = new Timer { Interval = 100 };
        int step;
        bool running;
        public CircularProgress()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            timer.Tick += (s, e) => { step = (step + 1) % 12; Invalidate(); };
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color ProgressColor { get; set; } = Color.SteelBlue;
        public int Value { get; set; }
        public bool IsRunning { get => running; set { running = value; timer.Enabled = value; Invalidate(); } }
        public void Start() => IsRunning = true;
        public void Stop() => IsRunning = false;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!running) return;
            int d = Math.Min(Width, Height) - 4;
            if (d <= 0) return;
            using (var pen = new Pen(ProgressColor, Math.Max(2, d / 8)))
                e.Graphics.DrawArc(pen, (Width - d) / 2, (Height - d) / 2, d, d, step * 30, 270);
        }
        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
    }
}
