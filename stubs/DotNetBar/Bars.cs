// Stand-in for DevComponents DotNetBar (commercial Windows Forms library that no registry serves):
// bars, ribbons and tab strips. A bar lays its items out as plain Windows Forms controls from left to
// right, and the form's own controls on it where the designer put them; the ribbon and the super tab
// control show the panel of the tab that is selected.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    static class ShortcutHook
    {
        /// <summary>Lets the form of <paramref name="c"/> pass its keys to <paramref name="handler"/> once it exists.</summary>
        internal static void Attach(Control c, Func<Keys, bool> handler)
        {
            Form hooked = null;
            EventHandler hook = (s, e) =>
            {
                var f = c.FindForm();
                if (f == null || f == hooked) return;
                hooked = f;
                f.KeyPreview = true;
                f.KeyDown += (fs, fe) =>
                {
                    // a key that the form's own handler took is not passed on
                    if (!fe.Handled && !c.IsDisposed && c.Visible && c.Enabled && handler(fe.KeyData)) { fe.Handled = true; fe.SuppressKeyPress = true; }
                };
            };
            c.HandleCreated += hook;
            c.ParentChanged += hook;
        }
    }

    /// <summary>A row of items; the base of Bar and RibbonBar.</summary>
    public class ItemHost : FlowLayoutPanel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ItemHost()
        {
            Items = new SubItemsCollection(null, RebuildItems);
            WrapContents = false;
            ShortcutHook.Attach(this, k => Items.Cast<BaseItem>().Any(i => i.HandleShortcut(k)));
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection Items { get; }
        public eDotNetBarStyle Style { get; set; }
        public bool Stretch { get; set; }
        public bool AntiAlias { get; set; }
        public bool ShowToolTips { get; set; } = true;

        /// <summary>Lays the items out again as their controls.</summary>
        public void RecalcLayout() => RebuildItems();

        void RebuildItems()
        {
            SuspendLayout();
            int index = 0;
            foreach (var item in Items.Cast<BaseItem>())
            {
                if (item.View == null || item.View.IsDisposed) item.View = item.CreateView();
                item.UpdateView(item.View);
                if (item.BeginGroup) item.View.Margin = new Padding(item.View.Margin.Left + 6, item.View.Margin.Top, item.View.Margin.Right, item.View.Margin.Bottom);
                if (item.View.Parent != this) Controls.Add(item.View);
                Controls.SetChildIndex(item.View, index++);
            }
            ResumeLayout();
        }

        protected override void OnCreateControl() { RebuildItems(); base.OnCreateControl(); }

        // The form's own controls on a bar keep the place the designer gave them; only the items' controls flow.
        readonly Dictionary<Control, Point> placed = new Dictionary<Control, Point>();
        bool flowing;
        void Place(Control c)
        {
            if (placed.ContainsKey(c)) return;
            placed[c] = c.Location;
            c.LocationChanged += (s, e) => { if (!flowing && placed.ContainsKey(c)) placed[c] = c.Location; };
        }
        protected override void OnControlAdded(ControlEventArgs e) { Place(e.Control); base.OnControlAdded(e); }
        protected override void OnControlRemoved(ControlEventArgs e) { base.OnControlRemoved(e); placed.Remove(e.Control); }
        protected override void OnLayout(LayoutEventArgs e)
        {
            foreach (Control c in Controls) Place(c);
            flowing = true;
            try { base.OnLayout(e); }
            finally { flowing = false; }
            foreach (Control c in Controls) if (!Items.Cast<BaseItem>().Any(i => i.View == c)) c.Location = placed[c];
        }
    }

    public class Bar : ItemHost
    {
        public Bar() { }
        public Bar(string text) { Text = text; }
        /// <summary>
        /// AutoCreateCaptionMenu, the Can* flags, DockLine, DockSide and the other docking settings
        /// below are only stored. The bar never docks, moves, auto-hides or opens customizing here,
        /// unlike the DotNetBar Bar, which the user can dock and move.
        /// </summary>
        public bool AutoCreateCaptionMenu { get; set; }
        public bool CanAutoHide { get; set; }
        public bool CanCustomize { get; set; }
        public bool CanDockBottom { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanDockTab { get; set; }
        public bool CanDockTop { get; set; }
        public bool CanMove { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CanUndock { get; set; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public int DockLine { get; set; }
        public eDockSide DockSide { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public bool IsMaximized { get; set; }
        public bool RoundCorners { get; set; }
        public eBarType BarType { get; set; }
    }

    public class RibbonBar : ItemHost
    {
        /// <summary>
        /// Overflow, item sizing, image size and the title settings are only stored. The items
        /// never fold into an overflow button and no title is drawn, unlike the DotNetBar ribbon
        /// bar, which shows its title and collapses when space runs short.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoSizeItems { get; set; }
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public eBarImageSize ImageSize { get; set; }
        public int MaximumOverflowTextLength { get; set; }
        public bool TitleVisible { get; set; } = true;
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
    }

    /// <summary>A tab strip over panels of which the selected tab's one shows; base of RibbonControl and SuperTabControl.</summary>
    public class TabHost : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        internal readonly ItemHost Strip = new ItemHost { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        BaseItem selected;

        public TabHost()
        {
            Controls.Add(Strip);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != Strip) { e.Control.Visible = selected != null && PanelOf(selected) == e.Control; Strip.SendToBack(); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selected != null) return;
            var tabs = Strip.Items.Cast<BaseItem>().Where(i => PanelOf(i) != null && i.Visible).ToList();
            var first = tabs.FirstOrDefault(i => i is ButtonItem b && b.Checked) ?? tabs.FirstOrDefault();
            if (first != null) Select(first);
        }

        internal virtual Control PanelOf(BaseItem item) => null;

        internal BaseItem SelectedItem => selected;

        internal void Select(BaseItem item)
        {
            var old = selected;
            selected = item;
            foreach (var i in Strip.Items.Cast<BaseItem>())
            {
                var p = PanelOf(i);
                if (p != null) p.Visible = i == item;
                if (i is ButtonItem b && PanelOf(i) != null) b.Checked = i == item;
            }
            PanelOf(item)?.BringToFront();
            if (old != item) OnSelectedChanged(old, item);
        }

        protected virtual void OnSelectedChanged(BaseItem oldItem, BaseItem newItem) { }
    }

    public class RibbonControl : TabHost
    {
        public SubItemsCollection Items => Strip.Items;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool CanCustomize { get; set; }
        public Font CaptionFont { get; set; }
        public bool CaptionVisible { get; set; }
        public bool EnableQatPlacement { get; set; }
        /// <summary>
        /// Expanded is only stored; setting it to false does not collapse the ribbon to its tab
        /// strip as it does in DotNetBar.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool FadeEffect { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public int TabGroupHeight { get; set; }
        public bool UseCustomizeDialog { get; set; }
        public RibbonTabItem SelectedRibbonTabItem { get => SelectedItem as RibbonTabItem; set => Select(value); }
        internal override Control PanelOf(BaseItem item) => (item as RibbonTabItem)?.Panel;
    }

    /// <summary>Texts of the ribbon's quick access toolbar menus.</summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class RibbonTabItem : ButtonItem
    {
        public RibbonPanel Panel { get; set; }
        public eRibbonTabColor ColorTable { get; set; }
        public bool EnableMarkup { get; set; }
        public object Shape { get; set; }
        protected override void OnClick(EventArgs e)
        {
            (ContainerControl?.Parent as TabHost)?.Select(this);
            base.OnClick(e);
        }
    }

    public class SuperTabControl : TabHost
    {
        public SuperTabControl() { ControlBox = new SuperTabControlBox(); }
        public SubItemsCollection Tabs => Strip.Items;
        public SuperTabControlBox ControlBox { get; }
        /// <summary>
        /// Reordering is only stored: tabs cannot be dragged into another order here, unlike in
        /// DotNetBar.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        /// <summary>
        /// TabFont, SelectedTabFont, TabAlignment and TabStyle are not applied. Tabs are laid out
        /// as items in a strip docked at the top whatever the alignment, while DotNetBar draws them
        /// in the chosen font and style on the chosen side.
        /// </summary>
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public eDotNetBarStyle TabStyle { get; set; }
        public SuperTabItem SelectedTab { get => SelectedItem as SuperTabItem; set => Select(value); }
        public int SelectedTabIndex
        {
            get => SelectedItem == null ? -1 : Tabs.IndexOf(SelectedItem);
            set { if (value >= 0 && value < Tabs.Count) Select(Tabs[value]); }
        }
        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;
        internal override Control PanelOf(BaseItem item) => (item as SuperTabItem)?.AttachedControl;
        protected override void OnSelectedChanged(BaseItem oldItem, BaseItem newItem) =>
            SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs(oldItem, newItem));
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
        public SuperTabStripSelectedTabChangedEventArgs(BaseItem oldValue, BaseItem newValue) { OldValue = oldValue; NewValue = newValue; }
        public BaseItem OldValue { get; }
        public BaseItem NewValue { get; }
    }

    /// <summary>The close and menu boxes of a super tab control.</summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    public class SuperTabControlPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public SuperTabItem TabItem { get; set; }
        public bool ThemeAware { get; set; }
    }

    public class SuperTabItem : ButtonItem
    {
        public Control AttachedControl { get; set; }
        protected override void OnClick(EventArgs e)
        {
            (ContainerControl?.Parent as TabHost)?.Select(this);
            base.OnClick(e);
        }
    }
}
