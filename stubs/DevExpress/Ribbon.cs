// Stands in for the commercial DevExpress library (DevExpress.XtraBars.Ribbon): the ribbon, its pages
// and groups, drawn as a tab strip with a tool strip per group; items raise ItemClick as on bars.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }
    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection { public RibbonPageGroup PageGroup { get; internal set; } }
    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection { PageGroup = this }; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage owner;
        internal RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }
        public new void Add(RibbonPageGroup g) { g.Page = owner; base.Add(g); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }
    public class RibbonPage : Component
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }
        /// <summary>
        /// Only AddRange sets each page's Ribbon and rebuilds the tabs; a page added with the
        /// inherited List Add gets no Ribbon and shows no tab until the next AddRange or EndInit,
        /// unlike DevExpress, where an added page appears at once.
        /// </summary>
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) { p.Ribbon = owner; base.Add(p); } owner.Rebuild(); }
    }

    /// <summary>A ribbon: a page per tab, a tool strip per group; items raise ItemClick with the item.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly BarManager manager = new BarManager();
        RibbonPage selected; bool minimized; bool syncing;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top; Height = 120;
            Controls.Add(tabs);
            tabs.Selecting += (s, e) =>
            {
                if (syncing || !(e.TabPage?.Tag is RibbonPage p)) return;
                var a = new RibbonPageChangingEventArgs(p);
                SelectedPageChanging?.Invoke(this, a);
                e.Cancel = a.Cancel;
            };
            tabs.SelectedIndexChanged += (s, e) => { if (!syncing && tabs.SelectedTab?.Tag is RibbonPage p) { selected = p; SelectedPageChanged?.Invoke(this, EventArgs.Empty); } };
            manager.ItemClick += (s, e) => ItemClick?.Invoke(this, e);
        }
        public RibbonPageCollection Pages { get; }
        public BarItems Items => manager.Items;
        public BarManager Manager => manager;
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public DevExpress.XtraGrid.RepositoryItemCollection RepositoryItems => manager.RepositoryItems;
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Stored but never read by Rebuild, so no application button is drawn; DevExpress shows or
        /// hides the application button from this value.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowSearchItem { get; set; }
        /// <summary>
        /// Rebuild never draws these three link collections, whereas DevExpress shows their items
        /// in the page header, the quick access toolbar and the caption bar.
        /// </summary>
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection CaptionBarItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// Only switches between fixed heights of 28 and 120 while the groups stay on the tab
        /// pages; a minimized DevExpress ribbon hides the page contents until a tab is clicked.
        /// </summary>
        public bool Minimized { get => minimized; set { minimized = value; Height = value ? 28 : 120; } }
        public RibbonPage SelectedPage
        {
            get => selected ?? Pages.FirstOrDefault(p => p.Visible);
            set { selected = value; var t = tabs.TabPages.Cast<TabPage>().FirstOrDefault(x => x.Tag == value); if (t != null) tabs.SelectedTab = t; }
        }
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick;
        public void BeginInit() { }
        public void EndInit() { foreach (var i in manager.Items) i.Manager = manager; Rebuild(); }
        /// <summary>One tab per visible page, one tool strip per group.</summary>
        internal void Rebuild()
        {
            syncing = true;
            try
            {
                foreach (var old in tabs.TabPages.Cast<TabPage>().ToList()) old.Dispose();
                tabs.TabPages.Clear();
                foreach (var p in Pages.Where(x => x.Visible))
                {
                    var tp = new TabPage(p.Text) { Tag = p };
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                    foreach (var g in p.Groups.Where(x => x.Visible))
                    {
                        var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, Enabled = g.Enabled };
                        foreach (var l in g.ItemLinks) { if (l.Item.Manager == null) l.Item.Manager = manager; if (l.BeginGroup) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(BarManager.ToolItem(l.Item, l)); }
                        var box = new GroupBox { Text = g.Text, AutoSize = true, Height = 80 };
                        box.Controls.Add(strip); strip.Location = new Point(4, 16);
                        flow.Controls.Add(box);
                    }
                    tp.Controls.Add(flow);
                    tabs.TabPages.Add(tp);
                }
                if (selected != null) SelectedPage = selected;
            }
            finally { syncing = false; }
        }
    }

    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill };
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; Controls.Add(strip); ItemLinks.CollectionChanged += (s, e) => Rebuild(); }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        void Rebuild() { foreach (var old in strip.Items.Cast<ToolStripItem>().ToList()) old.Dispose(); strip.Items.Clear(); foreach (var l in ItemLinks) { if (Ribbon != null && l.Item.Manager == null) l.Item.Manager = Ribbon.Manager; strip.Items.Add(BarManager.ToolItem(l.Item, l)); } }
    }

    /// <summary>A form with a ribbon.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>A circular menu, shown as a context menu of its items.</summary>
    public class RadialMenu : Component
    {
        public RadialMenu() { }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event EventHandler CloseUp;
        public event EventHandler Popup;
        public void ShowPopup(Point p)
        {
            var m = new PopupMenu(Manager);
            foreach (var l in ItemLinks) m.ItemLinks.Add(l.Item, l.BeginGroup);
            foreach (var i in LinksPersistInfo) m.ItemLinks.Add(i.Item, i.BeginGroup);
            m.CloseUp += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            m.ShowPopup(p);
        }
    }
}
namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    /// <summary>
    /// The stub draws no SvgImage: only AccordionControlElement.Image is put on an item's button.
    /// DevExpress draws the SvgImage from these options.
    /// </summary>
    public class AccordionElementImageOptions { public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } }
    public class AccordionControlElement : Component
    {
        public Image Image { get; set; }
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public object Tag { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public ElementStyle Style { get; set; }
        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection();
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }
    public class AccordionControlElementCollection : List<AccordionControlElement>
    {
        internal Action Changed;
        public new void Add(AccordionControlElement element) { base.Add(element); element.Elements.Changed = Changed; Changed?.Invoke(); }
    }
    /// <summary>The elements listed top down, once shown: a group's caption over its elements, an item a
    /// button that raises its Click.</summary>
    public class AccordionControl : FlowLayoutPanel
    {
        bool changed;
        public AccordionControl() { FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true; Elements.Changed = Change; }
        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection();
        void Change() { changed = true; if (Visible) Rebuild(); }
        protected override void OnVisibleChanged(EventArgs e) { if (changed && Visible) Rebuild(); base.OnVisibleChanged(e); }
        void Rebuild()
        {
            changed = false;
            while (Controls.Count > 0) Controls[0].Dispose();
            Add(Elements);
        }
        void Add(IEnumerable<AccordionControlElement> elements)
        {
            foreach (var e in elements)
            {
                if (e.Style == ElementStyle.Group) Controls.Add(new Label { Text = e.Text, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                else
                {
                    var button = new Button { Text = e.Text, Image = e.Image, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, AutoSize = true, FlatStyle = FlatStyle.Flat };
                    button.Click += (s, a) => e.RaiseClick();
                    Controls.Add(button);
                }
                Add(e.Elements);
            }
        }
    }
}
namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Stored only; no MDI child is turned into a document. DevExpress shows the parent's MDI
        /// children as documents of its View.
        /// </summary>
        public Form MdiParent { get; set; }
        public object MenuManager { get; set; }
        public Views.BaseView View { get; set; }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed { public class TabbedViewDocumentProperties { public bool AllowFloat { get; set; } = true; } public class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView {
        public Image BackgroundImage { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode BackgroundImageLayoutMode { get; set; }
        public TabbedViewDocumentProperties DocumentProperties { get; } = new TabbedViewDocumentProperties();
 public TabbedView() { } public TabbedView(IContainer c) { c?.Add(this); } } }
namespace DevExpress.XtraBars.Docking2010.Views.NoDocuments { public class NoDocumentsView : DevExpress.XtraBars.Docking2010.Views.BaseView { public NoDocumentsView() { } public NoDocumentsView(IContainer c) { c?.Add(this); } } }
