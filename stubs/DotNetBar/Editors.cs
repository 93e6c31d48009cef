// Stand-in for DevComponents DotNetBar (commercial Windows Forms library that no registry serves):
// the DevComponents.Editors inputs (combo items, integer input) as Windows Forms controls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>Item of a ComboBoxEx: a text with an optional image and colours.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public override string ToString() => Text;
    }

    /// <summary>Integer input with up/down buttons between MinValue and MaxValue.</summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput() { Minimum = int.MinValue; Maximum = int.MaxValue; DecimalPlaces = 0; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
        public new int Value { get => (int)base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public bool ShowUpDown { get; set; } = true;
        public string WatermarkText { get; set; } = "";
    }
}
