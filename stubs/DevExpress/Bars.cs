// Stands in for the commercial DevExpress library (DevExpress.XtraBars): bar managers, bars, items and
// popup menus, drawn with ToolStrips. A click on an item raises its ItemClick and the manager's, with the item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Mimics DevExpress bars with WinForms ToolStrips. Once a BarManager has a Form, it turns each
    /// Bar's item links into a ToolStrip and rebuilds the strip whenever those links change. Each
    /// ToolStrip item follows its BarItem through the internal ChangedInternal event. Button
    /// clicks, menu entry clicks and shortcuts caught by a message filter on the form all end in
    /// PerformClick, which raises the item's ItemPress and ItemClick and then the manager's. Links
    /// listed in LinksPersistInfo become real links only when AddRange is called on it. Many layout
    /// and customization properties are stored here but never read.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemCaptionAlignment { Default, Left, Right, Top, Bottom }
    public enum BarItemLinkAlignment { Default, Left, Right }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, LeftMargin = 8, KeyTip = 16, Glyph = 32 }
    public enum BarAutoPopupMode { Default, All, OnlyMenu, None }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    public class BarItemImageOptions
    {
        public Image DisabledLargeImage { get; set; }
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
    public class BarItemAppearances : StateAppearances { }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A bar or menu item; PerformClick raises ItemClick on the item and its manager.</summary>
    public class BarItem : Component
    {
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        string caption = ""; bool enabled = true; BarItemVisibility visibility;
        public BarItem() { }
        public BarManager Manager { get; set; }
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; } = new BarShortcut();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public Size Size { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool Visible => Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        internal event EventHandler ChangedInternal;
        protected void Changed() => ChangedInternal?.Invoke(this, EventArgs.Empty);
        /// <summary>Raises the click as the user's click does: on the item, then on its manager.</summary>
        public virtual void PerformClick()
        {
            if (!Enabled) return;
            OnClick();
            var e = new ItemClickEventArgs(this, null);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        protected virtual void OnClick() { }
        public override string ToString() => Caption;
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonStyle ButtonStyle { get; set; }
        public Component DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down { get => down; set { if (down == value) return; down = value; DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); Changed(); } }
        public event ItemClickEventHandler DownChanged;
        protected override void OnClick() { if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down; }
    }
    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }
    }
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); Changed(); } }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick() => Checked = !Checked;
    }

    public class BarToggleSwitchItem : BarCheckItem { }
    public class BarStaticItem : BarItem { }

    public class BarHeaderItem : BarItem { }
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo.Added += (s, e) => { foreach (var i in LinksPersistInfo) ItemLinks.Add(i.Item, i.BeginGroup); }; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event EventHandler Popup;
        internal void RaisePopup() => Popup?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>An editor on a bar: holds an EditValue edited with its repository item.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public object EditValue { get => editValue; set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); Changed(); } }
        public int EditWidth { get; set; }
        public event EventHandler EditValueChanged;
    }

    public class SkinDropDownButtonItem : BarButtonItem { }
    public class SkinPaletteDropDownButtonItem : BarButtonItem { }
    public class SkinPaletteRibbonGalleryBarItem : BarItem { }

    /// <summary>An item placed on a bar, menu or ribbon group.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemLinkCollection Links { get; internal set; }
    }
    public class BarItemLinkCollection : List<BarItemLink>
    {
        public event EventHandler CollectionChanged;
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item) { Links = this }; item.Links.Add(l); base.Add(l); CollectionChanged?.Invoke(this, EventArgs.Empty); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
    }

    /// <summary>How the designer lists a bar's items: each entry becomes a link of the bar.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines defines, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = defines; }
        public LinkPersistInfo(BarLinkUserDefines defines, BarItem item, BarItemPaintStyle paintStyle) : this(defines, item, false) { PaintStyle = paintStyle; }
        /// <summary>
        /// The visible argument is dropped, so such a link is always shown here, unlike DevExpress,
        /// where a link made with visible false is hidden.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines defines, bool beginGroup, BarItem item, bool visible) : this(defines, item, beginGroup) { }
        /// <summary>
        /// The caption argument is dropped here, and so are the glyph and visible arguments of the
        /// longer overload, so a link never shows its own caption or glyph. In DevExpress, the
        /// flags in defines make the link use them.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines defines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width) : this(defines, item, beginGroup) { Width = width; }
        public LinkPersistInfo(BarLinkUserDefines defines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle) : this(defines, item, beginGroup) { PaintStyle = paintStyle; Width = width; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }
        public int Width { get; }
    }
    public class LinksInfo : List<LinkPersistInfo>
    {
        public event EventHandler Added;
        public void AddRange(LinkPersistInfo[] items) { base.AddRange(items); Added?.Invoke(this, EventArgs.Empty); }
    }

    public class BarManagerOptionsLayout { public bool AllowAddNewItems { get; set; } = true; public bool AllowRemoveOldItems { get; set; } = true; }
    public class BarOptions
    {
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public BarAutoPopupMode AutoPopupMode { get; set; }
    }

    /// <summary>A toolbar, menu bar or status bar of a BarManager, shown as a ToolStrip on the form.</summary>
    public class Bar : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        internal ToolStrip Strip;
        public Bar() { ItemLinks.CollectionChanged += (s, e) => Manager?.RebuildBar(this); LinksPersistInfo.Added += (s, e) => { foreach (var i in LinksPersistInfo) { var l = ItemLinks.Add(i.Item, i.BeginGroup); l.PaintStyle = i.PaintStyle; l.UserDefine = i.UserDefine; } }; }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public Point FloatLocation { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public bool Visible { get => visible; set { visible = value; if (Strip != null) Strip.Visible = value; } }
        bool visible = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarDockControl StandaloneBarDockControl { get; set; }
        public bool IsMainMenu => Manager?.MainMenu == this;
        public bool IsStatusBar => Manager?.StatusBar == this;
    }

    /// <summary>The area of a form where a dock side's bars stand.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
    }

    /// <summary>Holds the bars and items of a form; raises ItemClick for any of its items.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();
        public bool ShowCloseButton { get; set; }
        Control form;
        public BarManager() { Items.Added += (s, e) => { foreach (var i in Items) if (i.Manager == null) i.Manager = this; }; }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public List<Bar> Bars { get; } = new BarList();
        public BarItems Items { get; } = new BarItems();
        public DevExpress.XtraGrid.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraGrid.RepositoryItemCollection();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (form == null) return;
                form.HandleCreated += (s, e) => RebuildAll();
                if (form.IsHandleCreated) RebuildAll();
                var filter = new ShortcutFilter(this);
                Application.AddMessageFilter(filter);
                form.Disposed += (s, e) => Application.RemoveMessageFilter(filter);
            }
        }
        /// <summary>Gives a key pressed anywhere in the manager's form to the item whose shortcut it is.</summary>
        sealed class ShortcutFilter : IMessageFilter
        {
            readonly BarManager manager;
            public ShortcutFilter(BarManager manager) { this.manager = manager; }
            public bool PreFilterMessage(ref Message m)
            {
                if ((m.Msg != 0x100 && m.Msg != 0x104) || manager.form == null || !manager.form.ContainsFocus) return false;
                return manager.ProcessShortcut((Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys);
            }
        }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool CloseButtonAffectAllTabs { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { foreach (var b in Bars) b.Manager = this; foreach (var i in Items) if (i.Manager == null) i.Manager = this; if (form != null && form.IsHandleCreated) RebuildAll(); }
        /// <summary>Processes a key as a shortcut of one of its items.</summary>
        public bool ProcessShortcut(Keys keys)
        {
            foreach (var i in Items) if (i.ItemShortcut != null && i.ItemShortcut.IsExist && i.ItemShortcut.Key == keys && i.Enabled && i.Visible) { i.PerformClick(); return true; }
            return false;
        }
        void RebuildAll() { foreach (var b in Bars) RebuildBar(b); }
        /// <summary>Shows a bar as a ToolStrip in its dock control (or on the form).</summary>
        internal void RebuildBar(Bar bar)
        {
            if (form == null) return;
            if (bar.Strip == null)
            {
                bar.Strip = bar.IsStatusBar || bar.DockStyle == BarDockStyle.Bottom ? new StatusStrip() : bar.IsMainMenu ? new MenuStrip() : new ToolStrip();
                bar.Strip.Visible = bar.Visible;
                // A floating bar (None) is docked at the top here, and FloatLocation, DockRow and
                // DockCol are never used, whereas DevExpress floats such a bar at FloatLocation.
                bar.Strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                Control host = bar.StandaloneBarDockControl ?? DockControls.FirstOrDefault(d => d.Dock == bar.Strip.Dock && d.Parent != null) ?? form;
                host.Controls.Add(bar.Strip);
            }
            foreach (var old in bar.Strip.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
            bar.Strip.Items.Clear();
            foreach (var link in bar.ItemLinks) { if (link.BeginGroup && bar.Strip.Items.Count > 0) bar.Strip.Items.Add(new ToolStripSeparator()); bar.Strip.Items.Add(ToolItem(link.Item, link)); }
        }
        /// <summary>A ToolStrip item that shows a bar item and follows its caption, state and visibility.</summary>
        internal static ToolStripItem ToolItem(BarItem item, BarItemLink link)
        {
            ToolStripItem ti;
            if (item is BarSubItem sub)
            {
                var dd = new ToolStripDropDownButton();
                dd.DropDownOpening += (s, e) => { sub.RaisePopup(); dd.DropDownItems.Clear(); foreach (var l in sub.ItemLinks) { if (l.BeginGroup && dd.DropDownItems.Count > 0) dd.DropDownItems.Add(new ToolStripSeparator()); dd.DropDownItems.Add(MenuItem(l.Item)); } };
                dd.DropDownItems.Add(new ToolStripMenuItem());
                ti = dd;
            }
            else if (item is BarEditItem be)
            {
                // The item's repository editor itself, so that EditValue keeps its type (a date, a key, a number).
                var ed = be.Edit?.CreateEditor() ?? new DevExpress.XtraEditors.TextEdit();
                if (be.Edit != null) ed.UseRepositoryItem(be.Edit);
                ed.Width = be.EditWidth > 0 ? be.EditWidth : 100;
                ed.EditValue = be.EditValue;
                ed.EditValueChanged += (s, e) => be.EditValue = ed.EditValue;
                be.ChangedInternal += (s, e) => { if (!Equals(ed.EditValue, be.EditValue)) ed.EditValue = be.EditValue; };
                ti = new ToolStripControlHost(ed) { AutoSize = false, Width = ed.Width };
                // Mono's host disposes its control even from the finalizer thread; a host left to the GC must not do that.
                GC.SuppressFinalize(ti);
            }
            else if (item is BarStaticItem || item is BarHeaderItem) ti = new ToolStripLabel();
            else { ti = new ToolStripButton(); ti.Click += (s, e) => item.PerformClick(); }
            void Sync()
            {
                if (!(ti is ToolStripControlHost)) ti.Text = item.Caption;
                ti.Enabled = item.Enabled; ti.Visible = item.Visible; ti.ToolTipText = item.Hint ?? item.SuperTip?.ToString();
                // SvgImage is never drawn here, unlike DevExpress, which shows an item's SVG
                // image.
                ti.Image = item.ImageOptions.Image ?? item.ImageOptions.LargeImage;
                if (ti is ToolStripButton b) b.Checked = item is BarCheckItem c ? c.Checked : item is BarButtonItem bb && bb.Down;
            }
            Sync();
            item.ChangedInternal += (s, e) => Sync();
            return ti;
        }
        internal static ToolStripMenuItem MenuItem(BarItem item)
        {
            var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Visible = item.Visible, Image = item.ImageOptions.Image };
            // Nested submenus get no separators for BeginGroup and do not raise their Popup event
            // here; both happen in DevExpress. Their entries are also fixed when the parent menu
            // item is built.
            if (item is BarSubItem sub) foreach (var l in sub.ItemLinks) mi.DropDownItems.Add(MenuItem(l.Item));
            else mi.Click += (s, e) => item.PerformClick();
            if (item is BarCheckItem c) mi.Checked = c.Checked;
            item.ChangedInternal += (s, e) => { mi.Text = item.Caption; mi.Enabled = item.Enabled; mi.Visible = item.Visible; if (item is BarCheckItem k) mi.Checked = k.Checked; };
            return mi;
        }
    }
    public class BarList : List<Bar> { }
    public class BarItems : List<BarItem>
    {
        public event EventHandler Added;
        public void AddRange(BarItem[] items) { base.AddRange(items); Added?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public object Ribbon { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public bool Visible { get; private set; }
        /// <summary>Opens the menu at a screen point; a click on an entry raises that item's ItemClick.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var be = new CancelEventArgs();
            BeforePopup?.Invoke(this, be);
            if (be.Cancel) return;
            foreach (var i in LinksPersistInfo) if (!ItemLinks.Any(l => l.Item == i.Item)) ItemLinks.Add(i.Item, i.BeginGroup);
            var menu = new ContextMenuStrip();
            foreach (var l in ItemLinks) { if (l.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); if (l.Item.Manager == null) l.Item.Manager = Manager; menu.Items.Add(BarManager.MenuItem(l.Item)); }
            menu.Closed += (s, e) => { Visible = false; CloseUp?.Invoke(this, EventArgs.Empty); };
            Popup?.Invoke(this, EventArgs.Empty);
            Visible = true;
            menu.Show(screenPoint);
        }
    }
}

namespace DevExpress.XtraBars.ToolbarForm { internal class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking { internal class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public class BaseButtonEventArgs : EventArgs
    {
        internal BaseButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
namespace DevExpress.XtraBars.Docking2010.Customization { internal class NamespaceAnchor { } }
