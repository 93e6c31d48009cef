// Stands in for the commercial DevExpress library (DevExpress.XtraGrid.Views): the views that show a
// GridControl's data source. A ColumnView keeps the rows of the source in view order (filtered,
// sorted); a row handle is a position in that order. GridView draws them through a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public event KeyEventHandler EditorKeyDown;
        internal void RaiseEditorKeyDown(KeyEventArgs e) => EditorKeyDown?.Invoke(this, e);
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;
        object dataSource; BaseView mainView;
        internal readonly DataGridView Grid;
        internal readonly Label Footer;
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        public GridControl()
        {
            Grid = new GridSurface
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None
            };
            Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Controls.Add(FindBox);
            FindBox.TextChanged += (s, e) => (MainView as ColumnView)?.ApplyFindFilter(FindBox.Text);
            Size = new Size(400, 200);
        }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object MenuManager { get; set; }
        ToolTipController toolTipController;
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; if (value != null) { Grid.ShowCellToolTips = false; value.Attach(Grid, this); } } }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public string DataMember { get; set; }
        public event EventHandler DataSourceChanged;
        BaseView focusedView;
        /// <summary>The view being edited: a detail view once its editor opened, else the main view.</summary>
        public BaseView FocusedView { get => focusedView ?? MainView; set => focusedView = value; }
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) { if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.SetGridControl(this); value.LoadDataSource(); }
            }
        }
        [Bindable(true)]
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; MainView?.LoadDataSource(); DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        }
        public void RefreshDataSource() { MainView?.LoadDataSource(); }
        public void BeginInit() { }
        public void EndInit() { MainView?.SetGridControl(this); MainView?.LoadDataSource(); }
        public void ShowPrintPreview() => MainView?.ShowPrintPreview();
        /// <summary>
        /// In this stub ShowRibbonPrintPreview opens the same preview as ShowPrintPreview, through
        /// MainView, while the library shows a ribbon-style preview window.
        /// </summary>
        public void ShowRibbonPrintPreview() => MainView?.ShowPrintPreview();
        public void Print() => MainView?.Print();
        /// <summary>
        /// This stub ignores the point and always returns the main view, while the library returns
        /// the view under the point, which can be a detail view or null where no view lies.
        /// </summary>
        public BaseView GetViewAt(Point p) => MainView;
        internal new void OnKeyDown(KeyEventArgs e) => base.OnKeyDown(e);
        internal new void OnKeyPress(KeyPressEventArgs e) => base.OnKeyPress(e);
        internal new void OnDoubleClick(EventArgs e) => base.OnDoubleClick(e);
        internal new void OnClick(EventArgs e) => base.OnClick(e);
        internal new void OnMouseDown(MouseEventArgs e) => base.OnMouseDown(e);
        internal new void OnMouseUp(MouseEventArgs e) => base.OnMouseUp(e);
        internal new void OnMouseMove(MouseEventArgs e) => base.OnMouseMove(e);
    }
    /// <summary>The grid's drawing surface: Enter and Escape reach the view's KeyDown instead of moving the row.</summary>
    class GridSurface : DataGridView
    {
        bool inKeyDown;
        /// <summary>Handles Enter and Escape that come from an editor open in a cell.</summary>
        internal Func<Keys, bool> EditorDialogKey;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            inKeyDown = true;
            try { base.OnKeyDown(e); }
            finally { inKeyDown = false; }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            var k = keyData & Keys.KeyCode;
            if (k != Keys.Enter && k != Keys.Escape) return base.ProcessDialogKey(keyData);
            if (!Focused && EditorDialogKey != null) return EditorDialogKey(keyData);
            if (!inKeyDown) OnKeyDown(new KeyEventArgs(keyData));
            return true;
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape || base.ProcessDataGridViewKey(e);
    }
    public class ControlNavigator {
        /// <summary>
        /// The library's embedded navigator has buttons and events; in this stub it carries only a
        /// Margin.
        /// </summary>
        public System.Windows.Forms.Padding Margin { get; set; }
}

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never, ApplyButton }
    public enum ScrollVisibility { Auto, Always, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int listSourceRow, GridColumn column, object value, string text) { ListSourceRowIndex = listSourceRow; Column = column; Value = value; DisplayText = text; }
        public int ListSourceRowIndex { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
    public class FilterControlEventArgs : EventArgs { public FilterControlSettings FilterControl { get; } = new FilterControlSettings(); }
    public class FilterControlSettings { public bool ShowOperandTypeIcon { get; set; } }
    public delegate void FilterControlEventHandler(object sender, FilterControlEventArgs e);
    public class PrintInitializeEventArgs : EventArgs { public object PrintingSystem { get; set; } }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText) { ErrorText = errorText; }
        public string ErrorText { get; set; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>A view of a GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public GridControl GridControl { get => gridControl; set { if (value != null && gridControl != value) SetGridControl(value); } }
        internal virtual void SetGridControl(GridControl grid) { gridControl = grid; }
        internal virtual void LoadDataSource() { }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler DataSourceChanged;
        public event PrintInitializeEventHandler PrintInitialize;
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); GridControl?.OnClick(e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); GridControl?.OnDoubleClick(e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); if (!e.Handled) GridControl?.OnKeyDown(e); }
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); if (!e.Handled) GridControl?.OnKeyPress(e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); GridControl?.OnMouseDown(e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); GridControl?.OnMouseUp(e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); GridControl?.OnMouseMove(e); }
        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public virtual void ShowPrintPreview() { }
        public virtual void Print() { }
        public void BeginInit() { }
        public virtual void EndInit() { }
        public void Focus() => GridControl?.Focus();
        public void Invalidate() => GridControl?.Grid.Invalidate();
        /// <summary>Writes the columns' order, width, visibility and sorting, and the filter, as XML.</summary>
        public void SaveLayoutToStream(Stream s)
        {
            // A view that is not a ColumnView writes nothing here, and a ColumnView writes only
            // this stub's short XML of columns and filter, while the library saves the whole view
            // layout in its own format.
            if (!(this is ColumnView v)) return;
            var root = new System.Xml.Linq.XElement("Layout", new System.Xml.Linq.XAttribute("Filter", v.ActiveFilterString ?? ""));
            foreach (var c in v.Columns)
                root.Add(new System.Xml.Linq.XElement("Column", new System.Xml.Linq.XAttribute("Name", c.Name ?? ""), new System.Xml.Linq.XAttribute("FieldName", c.FieldName ?? ""),
                    new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex), new System.Xml.Linq.XAttribute("Width", c.Width),
                    new System.Xml.Linq.XAttribute("SortOrder", c.SortOrder), new System.Xml.Linq.XAttribute("SortIndex", c.SortIndex)));
            root.Save(s);
        }
        /// <summary>Reads a layout that SaveLayoutToStream wrote; columns are matched by name, then by field.</summary>
        public void RestoreLayoutFromStream(Stream s)
        {
            if (!(this is ColumnView v)) return;
            System.Xml.Linq.XElement root;
            try { root = System.Xml.Linq.XElement.Load(s); } catch (System.Xml.XmlException) { return; }
            foreach (var e in root.Elements("Column"))
            {
                var c = v.Columns.FirstOrDefault(x => x.Name == (string)e.Attribute("Name") && !string.IsNullOrEmpty(x.Name)) ?? v.Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                if (c == null) continue;
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                c.Width = (int)e.Attribute("Width");
                c.SortIndex = (int)e.Attribute("SortIndex");
                c.SortOrder = (DevExpress.Data.ColumnSortOrder)Enum.Parse(typeof(DevExpress.Data.ColumnSortOrder), (string)e.Attribute("SortOrder"));
            }
            v.ActiveFilterString = (string)root.Attribute("Filter") ?? "";
            LayoutChanged();
        }
        internal void RaisePrintInitialize() => PrintInitialize?.Invoke(this, new PrintInitializeEventArgs());
    }
}
