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

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class LayoutAppearanceItemCaption : AppearanceObject { }
    public class OptionsPrintBase { public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject(); }
    public class LayoutOptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    /// <summary>An item of a layout: a rectangle with a caption.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        string text;
        public string Name { get; set; }
        public string Text { get => text ?? Name; set { text = value; Owner?.Invalidate(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; OnVisibilityChanged(); } }
        LayoutVisibility visibility;
        public bool Visible => Visibility == LayoutVisibility.Always || Visibility == LayoutVisibility.OnlyInRuntime;
        public bool TextVisible { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public LayoutAppearanceItemCaption AppearanceItemCaption { get; } = new LayoutAppearanceItemCaption();
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public bool AllowHotTrack { get; set; }
        public OptionsPrintBase OptionsPrint { get; } = new OptionsPrintBase();
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner { get; internal set; }
        protected virtual void OnVisibilityChanged() { Owner?.Invalidate(); }
    }

    /// <summary>An item that holds a control and shows its caption beside it.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public ContentAlignment ControlAlignment { get; set; }
        public LayoutControlItem() { }
        public Control Control { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        protected override void OnVisibilityChanged() { base.OnVisibilityChanged(); if (Control != null) Control.Visible = Visible; }
    }
    public class LayoutItemImageOptions { public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } }
    public class EmptySpaceItem : BaseLayoutItem { public Size MinSize { get; set; } public Size MaxSize { get; set; } public SizeConstraintsType SizeConstraintsType { get; set; } }
    public class SimpleLabelItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) { i.Parent = owner; i.Owner = owner.Owner; base.Add(i); } }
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
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        public TabbedGroupPages TabPages { get; } = new TabbedGroupPages();
        public LayoutControlGroup SelectedTabPage { get; set; }
    }

    public class TabbedGroupPages : List<LayoutControlGroup> { public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (i is LayoutControlGroup g) Add(g); } }

    /// <summary>Holds controls laid out by its root group; draws each visible item's caption.</summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        public bool AllowCustomization { get; set; } = true;
        LayoutControlGroup root;
        public LayoutControl() { DoubleBuffered = true; }
        public LayoutControlGroup Root { get => root; set { root = value; if (root != null) SetOwner(root); } }
        void SetOwner(LayoutControlGroup g) { g.Owner = this; foreach (var i in g.Items) { i.Owner = this; if (i is LayoutControlGroup c) SetOwner(c); if (i is TabbedControlGroup t) foreach (var p in t.TabPages) SetOwner(p); } }
        public LayoutOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutOptionsCustomizationForm();
        public void BeginInit() { }
        public void EndInit() { if (root != null) SetOwner(root); Invalidate(); }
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
