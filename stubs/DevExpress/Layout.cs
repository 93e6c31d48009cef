// Stands in for the commercial DevExpress library (DevExpress.XtraLayout): a layout control whose items
// place the controls where the designer put them and draw their captions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set { Left = Right = Top = Bottom = value; } }
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroups }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }

    public class LayoutAppearanceItemCaption : AppearanceObject { }
    public class OptionsPrintBase { public bool AllowPrint { get; set; } = true; public AppearanceObject AppearanceItem { get; } = new AppearanceObject(); public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject(); public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject(); }
    public class LayoutOptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } public bool ShowPropertyGrid { get; set; } public bool ShowLoadButton { get; set; } = true; public bool ShowSaveButton { get; set; } = true; }
    public class LayoutOptionsView { public bool UseDefaultDragAndDropRendering { get; set; } = true; public bool AlwaysScrollActiveControlIntoView { get; set; } = true; public bool DrawItemBorders { get; set; } public bool AllowHotTrack { get; set; } public bool ShareLookAndFeelWithChildren { get; set; } = true; public bool UseParentAutoScaleFactor { get; set; } }
    public class LayoutOptionsItem { public bool AllowAddNewItems { get; set; } = true; public bool AllowRemoveOldItems { get; set; } = true; }
    public class LayoutOptionsFocus { public bool EnableAutoTabOrder { get; set; } = true; public bool MoveFocusRightToLeft { get; set; } }
    public class LayoutOptionsToolTip { public string ToolTip { get; set; } public string ToolTipTitle { get; set; } public ToolTipIconType ToolTipIconType { get; set; } }
    public class LayoutAppearance { public AppearanceObject Control { get; } = new AppearanceObject(); public AppearanceObject ControlDisabled { get; } = new AppearanceObject(); public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject(); public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject(); public AppearanceObject ControlFocused { get; } = new AppearanceObject(); public AppearanceObject ControlReadOnly { get; } = new AppearanceObject(); }
    public class TextOptionsLayout { public TextAlignModeItem TextAlignMode { get; set; } public int TextToControlDistance { get; set; } }

    /// <summary>An item of a layout: a rectangle with a caption.</summary>
    public class BaseLayoutItem : Component
    {
        string text;
        public string Name { get; set; }
        public string Text { get => text ?? Name; set { text = value; Owner?.Invalidate(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public Rectangle Bounds => new Rectangle(Location, Size);
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; OnVisibilityChanged(); } }
        LayoutVisibility visibility;
        public bool Visible => Visibility == LayoutVisibility.Always || Visibility == LayoutVisibility.OnlyInRuntime;
        public bool TextVisible { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public LayoutAppearanceItemCaption AppearanceItemCaption { get; } = new LayoutAppearanceItemCaption();
        public LayoutAppearanceItemCaption AppearanceItemCaptionDisabled { get; } = new LayoutAppearanceItemCaption();
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public object Tag { get; set; }
        public bool AllowHide { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public LayoutOptionsToolTip OptionsToolTip { get; } = new LayoutOptionsToolTip();
        public OptionsPrintBase OptionsPrint { get; } = new OptionsPrintBase();
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner { get; internal set; }
        public bool Enabled { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        public void RestoreFromCustomization() => Visibility = LayoutVisibility.Always;
        public void HideToCustomization() => Visibility = LayoutVisibility.Never;
        protected virtual void OnVisibilityChanged() { Owner?.Invalidate(); }
    }

    /// <summary>An item that holds a control and shows its caption beside it.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public ContentAlignment ControlAlignment { get; set; }

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl owner, Control control) { Owner = owner; Control = control; }
        public Control Control { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        public TextAlignModeItem TextAlignMode { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        protected override void OnVisibilityChanged() { base.OnVisibilityChanged(); if (Control != null) Control.Visible = Visible; }
    }
    public class LayoutItemImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } }
    public class EmptySpaceItem : BaseLayoutItem { public Size MinSize { get; set; } public Size MaxSize { get; set; } public SizeConstraintsType SizeConstraintsType { get; set; } }
    public class SimpleLabelItem : BaseLayoutItem { public Size MinSize { get; set; } public Size MaxSize { get; set; } public SizeConstraintsType SizeConstraintsType { get; set; } public bool AllowHtmlStringInCaption { get; set; } }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { public DefaultBoolean IsCollapsible { get; set; } }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) { i.Parent = owner; i.Owner = owner.Owner; base.Add(i); } }
        public new void Add(BaseLayoutItem i) { i.Parent = owner; i.Owner = owner.Owner; base.Add(i); }
        public BaseLayoutItem FindByName(string name) => this.FirstOrDefault(i => i.Name == name);
    }

    /// <summary>A group of layout items, with a caption when it shows one.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public bool AllowCustomizeChildren { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;

        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public DevExpress.XtraLayout.TextAlignModeGroup TextAlignMode { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public DevExpress.XtraLayout.Utils.LayoutType DefaultLayoutType { get; set; }
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); Owner?.Controls.Add(control); return i; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
        public void Clear() => Items.Clear();
        public void BeginUpdate() { }
        public void EndUpdate() { Owner?.Invalidate(); }
    }
    public class LayoutGroup : LayoutControlGroup { }
    public class TabbedControlGroup : BaseLayoutItem
    {
        public TabbedGroupPages TabPages { get; } = new TabbedGroupPages();
        public LayoutControlGroup SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get => TabPages.IndexOf(SelectedTabPage); set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
    }
    public class TabbedGroup : TabbedControlGroup { }
    public class TabbedGroupPages : List<LayoutControlGroup> { public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (i is LayoutControlGroup g) Add(g); } }

    /// <summary>Holds controls laid out by its root group; draws each visible item's caption.</summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        public bool AllowCustomization { get; set; } = true;

        LayoutControlGroup root;
        public LayoutControl() { DoubleBuffered = true; }
        public LayoutControlGroup Root { get => root; set { root = value; if (root != null) SetOwner(root); } }
        void SetOwner(LayoutControlGroup g) { g.Owner = this; foreach (var i in g.Items) { i.Owner = this; if (i is LayoutControlGroup c) SetOwner(c); if (i is TabbedControlGroup t) foreach (var p in t.TabPages) SetOwner(p); } }
        public LayoutAppearance Appearance { get; } = new LayoutAppearance();
        public LayoutOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutOptionsCustomizationForm();
        public LayoutOptionsView OptionsView { get; } = new LayoutOptionsView();
        public LayoutOptionsItem OptionsItem { get; } = new LayoutOptionsItem();
        public LayoutOptionsFocus OptionsFocus { get; } = new LayoutOptionsFocus();
        public OptionsPrintBase OptionsPrint { get; } = new OptionsPrintBase();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object MenuManager { get; set; }
        public bool AllowCustomizationMenu { get; set; } = true;
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public void BeginInit() { }
        public void EndInit() { if (root != null) SetOwner(root); Invalidate(); }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); Invalidate(); }
        public void BestFit() { }
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        public void ShowPrintPreview() { }
        public LayoutControlItem GetItemByControl(Control c) => Walk(root).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == c);
        IEnumerable<BaseLayoutItem> Walk(LayoutControlGroup g)
        {
            if (g == null) yield break;
            foreach (var i in g.Items) { yield return i; if (i is LayoutControlGroup c) foreach (var x in Walk(c)) yield return x; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var i in Walk(root).OfType<LayoutControlItem>())
            {
                if (!i.Visible || !i.TextVisible || i.Control == null || !i.Control.Visible || string.IsNullOrEmpty(i.Text)) continue;
                var f = i.AppearanceItemCaption.Options.UseFont && i.AppearanceItemCaption.Font != null ? i.AppearanceItemCaption.Font : Font;
                var color = i.AppearanceItemCaption.Options.UseForeColor ? i.AppearanceItemCaption.ForeColor : ForeColor;
                var c = i.Control.Bounds;
                var r = i.TextLocation == Locations.Top ? new Rectangle(c.Left, c.Top - f.Height - 2, c.Width, f.Height + 2) : new Rectangle(Math.Max(0, c.Left - 120), c.Top, Math.Min(118, c.Left), c.Height);
                TextRenderer.DrawText(e.Graphics, i.Text, f, r, color, TextFormatFlags.VerticalCenter | (i.TextLocation == Locations.Top ? TextFormatFlags.Left : TextFormatFlags.Right));
            }
        }
    }
}
namespace DevExpress.XtraLayout.Localization { internal class NamespaceAnchor { } }
