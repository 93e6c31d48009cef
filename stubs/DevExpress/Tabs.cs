// Stands in for the commercial DevExpress library (DevExpress.XtraTab): a tab control on the WinForms one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>A tab page; PageVisible hides its tab.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true; internal XtraTabControl OwnerControl;
        public bool PageVisible { get => pageVisible; set { if (pageVisible == value) return; pageVisible = value; OwnerControl?.SyncPages(); } }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        /// <summary>
        /// Never drawn: the stub's tabs show text only, while DevExpress shows this image on the
        /// page's tab header.
        /// </summary>
        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();
    }
    public class XtraTabPageImageOptions {
        public Size SvgImageSize { get; set; }
 public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } }
    public class XtraTabPageCollection : List<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { p.OwnerControl = owner; base.Add(p); } owner.SyncPages(); }
    }

    /// <summary>A tab control over its XtraTabPages; raises SelectedPageChanging/SelectedPageChanged.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        bool syncing; XtraTabPage lastPage;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        /// <summary>
        /// Only AddRange on this collection syncs the WinForms tabs; a page added with the
        /// inherited List Add shows no tab until SyncPages runs, unlike DevExpress, where Add shows
        /// the page.
        /// </summary>
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage
        {
            get => base.SelectedTab as XtraTabPage;
            set { if (value != null && value.PageVisible && base.TabPages.Contains(value)) { wanted = null; base.SelectedTab = value; } else wanted = value; }
        }
        /// <summary>The page asked for, kept until it is among the tabs (designers select before they add).</summary>
        XtraTabPage wanted;
        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public void BeginInit() { }
        public void EndInit() => SyncPages();
        /// <summary>Shows the visible pages as WinForms tabs, in order.</summary>
        internal void SyncPages()
        {
            syncing = true;
            try
            {
                var sel = wanted != null && wanted.PageVisible && TabPages.Contains(wanted) ? wanted : SelectedTabPage;
                // A page taken away with the focus inside would move it onto this control while its tabs are half gone.
                if (GetContainerControl() is ContainerControl owner && owner.ActiveControl != null && Contains(owner.ActiveControl)) owner.ActiveControl = this;
                base.TabPages.Clear();
                foreach (var p in TabPages) if (p.PageVisible) base.TabPages.Add(p);
                if (sel != null && sel.PageVisible) base.SelectedTab = sel;
                if (wanted != null && base.TabPages.Contains(wanted)) wanted = null;
            }
            finally { syncing = false; }
            if (SelectedTabPage != lastPage) OnPageChanged();
        }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing) return;
            var a = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (!syncing) OnPageChanged(); }
        void OnPageChanged()
        {
            var prev = lastPage; lastPage = SelectedTabPage;
            if (prev != lastPage) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, lastPage));
        }
    }
}
