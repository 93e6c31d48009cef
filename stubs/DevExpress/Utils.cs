// Stands in for the commercial DevExpress library (DevExpress.Utils): appearances, formats,
// tool tips and the small shared types that the project's screens use, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public enum GroupElementLocation { Default, BeforeText, AfterText }

    /// <summary>Formats a value by FormatType and FormatString, as the grid and editors show it.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            try
            {
                if (FormatString.Contains("{")) return string.Format(FormatString, value);
                if (value is IFormattable f) return f.ToString(FormatString, null);
            }
            catch (FormatException) { }
            return Convert.ToString(value);
        }
        public void Assign(FormatInfo other) { FormatType = other.FormatType; FormatString = other.FormatString; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours, font and text layout of an element; only the Use* options that are set apply.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor, borderColor; Font font;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public FontStyle FontStyleDelta { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public void Assign(AppearanceObject other)
        {
            if (other == null) return;
            backColor = other.backColor; foreColor = other.foreColor; font = other.font; borderColor = other.borderColor;
            Options.UseBackColor = other.Options.UseBackColor; Options.UseForeColor = other.Options.UseForeColor; Options.UseFont = other.Options.UseFont;
            TextOptions.HAlignment = other.TextOptions.HAlignment;
            Changed?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>Applies the set colours and font to a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
            else if (FontStyleDelta != FontStyle.Regular) c.Font = new Font(c.Font, c.Font.Style | FontStyleDelta);
        }
        public void ApplyTo(DataGridViewCellStyle s)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) s.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) s.ForeColor = foreColor;
            if (Options.UseFont && font != null) s.Font = font;
            if (TextOptions.HAlignment == HorzAlignment.Far) s.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (TextOptions.HAlignment == HorzAlignment.Center) s.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Appearance of an element in its four states.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public struct KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
    }

    // Tool tips: kept and shown as plain WinForms tool tips.
    public abstract class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int LeftIndent { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public override string ToString() { var s = new List<string>(); foreach (var i in Items) if (i is ToolTipItem t && t.Text != null) s.Add(t.Text); return string.Join(Environment.NewLine, s); }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public ToolTipIconType IconType { get; set; }
    }
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tool tips for the controls that use it.</summary>
    public class ToolTipController : Component
    {
        public DefaultBoolean CloseOnClick { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public void ShowHint(string text, Point p) { var f = Form.ActiveForm; if (f != null) tip.Show(text, f, f.PointToClient(p), 3000); }
        public void HideHint() { var f = Form.ActiveForm; if (f != null) tip.Hide(f); }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>Reads an SvgImage from a resource's text: the stand-in keeps every vector image blank.</summary>
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) => value is string || value is byte[] ? new SvgImage() : base.ConvertFrom(context, culture, value);
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) => destinationType == typeof(string) ? "" : base.ConvertTo(context, culture, value, destinationType);
    }
    /// <summary>A vector image; the stand-in keeps it as a blank bitmap.</summary>
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, MiddleCenter, Stretch, ZoomInside, StretchHorizontal, StretchVertical, Squeeze }
    public class GraphicsCache : IDisposable
    {
        public System.Drawing.Text.TextRenderingHint TextRenderingHint { get => Graphics.TextRenderingHint; set => Graphics.TextRenderingHint = value; }
        public SizeF CalcTextSize(string text, Font font, StringFormat format, int maxWidth) => Graphics.MeasureString(text, font, maxWidth, format);
        public SizeF CalcTextSize(string text, Font font) => Graphics.MeasureString(text, font);
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.Animation { public enum LineAnimationElementType { Linear, Circle } }
namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component
    {
        public BehaviorManager() { }
    }
}
namespace DevExpress.Utils.Win { internal class NamespaceAnchor { } }
