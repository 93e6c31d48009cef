// Stands in for the commercial DevExpress library (DevExpress.Utils.Menu, DevExpress.XtraGrid.Menu):
// pop-up menus whose items raise Click, shown as context menus.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public event EventHandler Click;
        public void GenerateClickEvent() { if (Enabled) Click?.Invoke(this, EventArgs.Empty); }
        internal virtual ToolStripItem ToToolItem()
        {
            var i = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            i.Click += (s, e) => GenerateClickEvent();
            return i;
        }
    }
    public class DXMenuItemImageOptions { public Image Image { get; set; } }
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool isChecked) : base(caption) { Checked = isChecked; }
        public DXMenuCheckItem(string caption, bool isChecked, Image image, EventHandler checkedChanged) : this(caption, isChecked) { Image = image; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        internal override ToolStripItem ToToolItem()
        {
            var i = new ToolStripMenuItem(Caption) { Checked = Checked, Enabled = Enabled, Visible = Visible };
            i.Click += (s, e) => { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); GenerateClickEvent(); };
            return i;
        }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToToolItem()
        {
            var i = new ToolStripMenuItem(Caption) { Enabled = Enabled, Visible = Visible };
            foreach (var c in Items) i.DropDownItems.Add(c.ToToolItem());
            return i;
        }
    }
    public class DXMenuItemCollection : List<DXMenuItem> { }
    public class DXPopupMenu : DXSubMenuItem
    {
        public void Show(Control c, Point p)
        {
            var m = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup && m.Items.Count > 0) m.Items.Add(new ToolStripSeparator()); m.Items.Add(i.ToToolItem()); }
            m.Show(c, p);
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>The grid's context menu; handlers of PopupMenuShowing add their items to it.</summary>
    public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(DevExpress.XtraGrid.Views.Grid.GridView view) { View = view; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
    }
    public class GridViewColumnMenu : GridViewMenu {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
 public GridViewColumnMenu(DevExpress.XtraGrid.Views.Grid.GridView view) : base(view) { } }
}
namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroupSummary, MenuFooterCustomizeText, MenuFooterSum, MenuFooterCount, MenuFooterNone }
    /// <summary>The captions of the grid's own menu items.</summary>
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.MenuColumnSortAscending: return "Sort Ascending";
                case GridStringId.MenuColumnSortDescending: return "Sort Descending";
                case GridStringId.MenuColumnClearSorting: return "Clear Sorting";
                case GridStringId.MenuColumnGroupSummary: return "Group Summary Editor...";
                case GridStringId.MenuFooterCustomizeText: return "Customize...";
                case GridStringId.MenuFooterSum: return "Sum";
                case GridStringId.MenuFooterCount: return "Count";
                default: return "None";
            }
        }
    }
}
namespace DevExpress.XtraGrid.Scrolling { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Export { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Services.Implementation { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Printing { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.WinExplorer.Events { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Card { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Tile { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { internal class NamespaceAnchor { } }
