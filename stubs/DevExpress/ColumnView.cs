// Stands in for the commercial DevExpress library (DevExpress.XtraGrid.Views.Base.ColumnView): the rows
// of the data source in view order, their cells by column, focus, selection, summaries and editing.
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

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public DefaultBoolean AllowPartialGroups { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridEditingMode EditingMode { get; set; }
    }
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public string CheckBoxSelectorField { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public class ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridBestFitMode BestFitMode { get; set; }
    }
    public class ColumnViewOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
        public FindMode FindMode { get; set; }
    }
    public class ColumnViewOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }
    public class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }
    public class ColumnViewOptionsPrint
    {
        public bool PrintFooter { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool UsePrintStyles { get; set; } = true;
    }
    public class ColumnViewOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public bool EnableDetailToolTip { get; set; }
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
    }

    public class ColumnViewOptionsClipboard { public DefaultBoolean CopyColumnHeaders { get; set; } }

    /// <summary>A view with columns over the data source's rows.</summary>
    public abstract class ColumnView : BaseView
    {
        IList source = new object[0];
        IBindingList bound;
        readonly List<int> order = new List<int>();
        readonly HashSet<object> selected = new HashSet<object>();
        readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
        readonly Dictionary<object, Dictionary<GridColumn, string>> columnErrors = new Dictionary<object, Dictionary<GridColumn, string>>();
        int focusedRowHandle = GridControl.InvalidRowHandle; GridColumn focusedColumn;
        int updateLevel; string activeFilter = ""; string findText = "";
        protected ColumnView() { Columns = new GridColumnCollection(this); }
        protected ColumnView(GridControl grid) : this() { grid.MainView = this; }
        public GridColumnCollection Columns { get; }
        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public ColumnViewOptionsClipboard OptionsClipboard { get; } = new ColumnViewOptionsClipboard();
        public bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        /// <summary>
        /// RowCount equals DataRowCount in this stub because it builds no group rows, while in
        /// DevExpress RowCount also counts the group rows that are shown.
        /// </summary>
        public int RowCount => order.Count;
        public int DataRowCount => order.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>How many of the sorted columns group the rows: the first ones in SortInfo order.</summary>
        public int GroupCount
        {
            get => Columns.Count(c => c.GroupIndex >= 0);
            set
            {
                var sorted = SortInfo.Count > 0 ? SortInfo.Select(i => i.Column).Where(c => c != null).ToList() : Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).ToList();
                updateLevel++;
                try { foreach (var c in Columns) c.GroupIndex = -1; for (int i = 0; i < Math.Min(value, sorted.Count); i++) sorted[i].GroupIndex = i; }
                finally { updateLevel--; }
                RefreshData();
            }
        }
        public IList DataSource => source;
        /// <summary>
        /// Only stores the value in this stub; setting it in DevExpress scrolls the view so that
        /// this row is at the top.
        /// </summary>
        public int TopRowIndex { get; set; }
        public BaseEdit ActiveEditor { get; protected set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowFilterEventHandler CustomRowFilter;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler EndSorting;
        public event EventHandler StartSorting;
        public event EventHandler RowCountChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event FilterControlEventHandler FilterEditorCreated;
        internal int NextVisibleIndex() => Columns.Count(c => c.Visible);
        internal int NextSortIndex() => Columns.Count(c => c.SortOrder != ColumnSortOrder.None) - 1;
        // ---- data ----
        internal override void LoadDataSource()
        {
            if (bound != null) bound.ListChanged -= OnListChanged;
            source = ListSourceHelper.GetList(GridControl?.DataSource is DataSet ds && !string.IsNullOrEmpty(GridControl.DataMember) ? ds.Tables[GridControl.DataMember] : GridControl?.DataSource);
            bound = source as IBindingList;
            if (bound != null) bound.ListChanged += OnListChanged;
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && GridControl?.DataSource != null) PopulateColumns();
            selected.Clear(); unbound.Clear();
            Rebuild(keepFocus: false);
            RaiseDataSourceChanged();
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && updateLevel == 0) { OnDataChanged(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) { OnDataChanged(); return; }
            if (updateLevel == 0) Rebuild(keepFocus: true);
        }
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (var name in ListSourceHelper.GetFieldNames(GridControl?.DataSource)) Columns.AddVisible(name);
        }
        public override void RefreshData() { if (updateLevel == 0) Rebuild(keepFocus: true); }
        public void RefreshRow(int rowHandle) => OnDataChanged();

        /// <summary>Recomputes the view order: the source's rows that pass the filters, sorted by the sorted columns.</summary>
        void Rebuild(bool keepFocus)
        {
            object focusedRow = keepFocus ? GetRow(focusedRowHandle) : null;
            int oldCount = order.Count;
            order.Clear();
            HashSet<DataRow> filtered = null;
            DataTable table = null;
            if (!string.IsNullOrEmpty(activeFilter))
            {
                try { table = source is DataView dv ? dv.Table : ListTable(); filtered = new HashSet<DataRow>(table.Select(activeFilter)); }
                catch (Exception) { filtered = null; }
            }
            var findColumns = VisibleColumns;
            for (int i = 0; i < source.Count; i++)
            {
                var row = source[i];
                if (filtered != null && !filtered.Contains(row is DataRowView rv ? rv.Row : table.Rows[i])) continue;
                if (CustomRowFilter != null)
                {
                    var e = new RowFilterEventArgs(i) { Visible = true };
                    CustomRowFilter(this, e);
                    if (e.Handled && !e.Visible) continue;
                }
                if (autoFilter.Any(f => !ListSourceHelper.ValuesEqual(GetListValue(i, f.Key), f.Value))) continue;
                if (findText.Length > 0 && !findColumns.Any(c => GetDisplayText(row, i, c).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)) continue;
                order.Add(i);
            }
            var sorted = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None && c.GroupIndex < 0).OrderBy(c => c.SortIndex)).ToList();
            if (sorted.Count > 0)
            {
                StartSorting?.Invoke(this, EventArgs.Empty);
                var keys = order.ToList();
                keys.Sort((a, b) =>
                {
                    foreach (var c in sorted)
                    {
                        int r = ListSourceHelper.Compare(GetListValue(a, c), GetListValue(b, c));
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
                order.Clear(); order.AddRange(keys);
                EndSorting?.Invoke(this, EventArgs.Empty);
            }
            foreach (var r in selected.ToList()) if (IndexOfRow(r) < 0) selected.Remove(r);
            int newFocus = focusedRow != null ? IndexOfRow(focusedRow) : -1;
            if (newFocus < 0) newFocus = order.Count > 0 ? Math.Min(Math.Max(keepFocus ? focusedRowHandle : 0, 0), order.Count - 1) : GridControl.InvalidRowHandle;
            CalculateSummaries();
            OnRowsRebuilt();
            if (oldCount != order.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            SetFocusedRow(newFocus, force: !keepFocus && newFocus != GridControl.InvalidRowHandle);
        }
        /// <summary>A list's rows as a table of their fields, one table row a list row, for the filter to run on.</summary>
        DataTable ListTable()
        {
            var table = new DataTable();
            var columns = ListSourceHelper.GetFieldNames(GridControl?.DataSource).Concat(Columns.Select(c => c.FieldName)).Where(f => !string.IsNullOrEmpty(f))
                .Distinct(StringComparer.OrdinalIgnoreCase).Select(ColumnFor).ToList();
            foreach (var c in columns) { var t = GetColumnType(c); table.Columns.Add(c.FieldName, Nullable.GetUnderlyingType(t) ?? t); }
            for (int i = 0; i < source.Count; i++) table.Rows.Add(columns.Select(c => GetListValue(i, c) ?? DBNull.Value).ToArray());
            return table;
        }
        int IndexOfRow(object row) { for (int h = 0; h < order.Count; h++) if (ReferenceEquals(source[order[h]], row) || (source[order[h]] is DataRowView a && row is DataRowView b && a.Row == b.Row)) return h; return -1; }
        protected virtual void OnRowsRebuilt() { }
        protected virtual void OnDataChanged() { CalculateSummaries(); Invalidate(); }
        internal Type GetColumnType(GridColumn c) => c.UnboundType != UnboundColumnType.Bound ? UnboundTypeOf(c.UnboundType) : ListSourceHelper.GetFieldType(GridControl?.DataSource, c.FieldName) ?? typeof(object);
        static Type UnboundTypeOf(UnboundColumnType t) => t == UnboundColumnType.Decimal ? typeof(decimal) : t == UnboundColumnType.Integer ? typeof(int) : t == UnboundColumnType.DateTime ? typeof(DateTime) : t == UnboundColumnType.Boolean ? typeof(bool) : t == UnboundColumnType.String ? typeof(string) : typeof(object);
        // ---- rows and cells ----
        // A plain list behind the grid can shrink without telling it: a row past its end is gone.
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < order.Count && order[rowHandle] < source.Count;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public bool IsLastRow => focusedRowHandle == order.Count - 1;
        public bool IsLastVisibleRow => IsLastRow;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? source[order[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle) => GetRow(rowHandle) is DataRowView v ? v.Row : GetRow(rowHandle) as DataRow;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public int GetRowHandle(int dataSourceIndex) { int h = order.IndexOf(dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null || !IsValidRowHandle(rowHandle) ? null : GetListValue(order[rowHandle], column);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, ColumnFor(fieldName));
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);
        public object GetFocusedValue() => GetRowCellValue(focusedRowHandle, focusedColumn);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null || !IsValidRowHandle(rowHandle) ? "" : GetDisplayText(source[order[rowHandle]], order[rowHandle], column);
        /// <summary>A column by FieldName; a field with no column is read through a hidden one.</summary>
        GridColumn ColumnFor(string fieldName)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            if (c != null) return c;
            return new GridColumn { FieldName = fieldName, View = null };
        }
        object GetListValue(int listIndex, GridColumn column)
        {
            var row = source[listIndex];
            if (column.UnboundType != UnboundColumnType.Bound || (CustomUnboundColumnData != null && column.View == this && column.FieldName.Length > 0 && !HasField(column.FieldName)))
            {
                if (CustomUnboundColumnData != null)
                {
                    var e = new CustomColumnDataEventArgs(column, listIndex, row, null, true);
                    CustomUnboundColumnData(this, e);
                    if (e.Value != null) return e.Value;
                }
                return unbound.TryGetValue(row, out var d) && d.TryGetValue(column, out var v) ? v : null;
            }
            return ListSourceHelper.GetValue(row, column.FieldName);
        }
        bool HasField(string field) => ListSourceHelper.GetFieldType(GridControl?.DataSource, field) != null;
        internal string GetDisplayText(object row, int listIndex, GridColumn column)
        {
            object value = GetListValue(listIndex, column);
            string text;
            var edit = column.ColumnEdit;
            if (edit != null && !(edit is RepositoryItemCheckEdit)) text = edit.GetDisplayText(value);
            else if (column.DisplayFormat.FormatType != FormatType.None) text = column.DisplayFormat.GetDisplayText(value);
            else text = value == null || value is DBNull ? "" : value is DateTime dt && dt.TimeOfDay == TimeSpan.Zero ? dt.ToShortDateString() : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null) { var e = new CustomColumnDisplayTextEventArgs(listIndex, column, value, text); CustomColumnDisplayText(this, e); text = e.DisplayText; }
            return text;
        }
        /// <summary>Writes a cell's value to the data source and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null && rowHandle == GridControl.AutoFilterRowHandle) { autoFilter[column] = value; Rebuild(true); return; }
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            int listIndex = order[rowHandle];
            var row = source[listIndex];
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            updateLevel++;
            try
            {
                if (column.UnboundType != UnboundColumnType.Bound || !ListSourceHelper.SetValue(row, column.FieldName, value))
                {
                    if (!unbound.TryGetValue(row, out var d)) unbound[row] = d = new Dictionary<GridColumn, object>();
                    d[column] = value;
                    if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, listIndex, row, value, false));
                }
            }
            finally { updateLevel--; }
            OnDataChanged();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            var row = GetFocusedRow();
            if (row == null) return true;
            var e = new ValidateRowEventArgs(focusedRowHandle, row);
            ValidateRow?.Invoke(this, e);
            if (!e.Valid) { InvalidRowException?.Invoke(this, new InvalidRowExceptionEventArgs(e.ErrorText)); return false; }
            if (row is DataRowView v && v.IsEdit) v.EndEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(focusedRowHandle, row));
            return true;
        }
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView v) v.Delete();
            else if (!source.IsReadOnly && !source.IsFixedSize) source.Remove(row);
            Rebuild(true);
        }
        public int LocateByValue(string fieldName, object value) { var c = ColumnFor(fieldName); for (int h = 0; h < order.Count; h++) if (ListSourceHelper.ValuesEqual(GetListValue(order[h], c), value)) return h; return GridControl.InvalidRowHandle; }
        public int LocateByValue(int startRowHandle, GridColumn column, object value) { for (int h = Math.Max(0, startRowHandle); h < order.Count; h++) if (ListSourceHelper.ValuesEqual(GetListValue(order[h], column), value)) return h; return GridControl.InvalidRowHandle; }
        // ---- focus ----
        public int FocusedRowHandle { get => focusedRowHandle; set => SetFocusedRow(value, false); }
        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set { if (focusedColumn == value) return; var prev = focusedColumn; focusedColumn = value; OnFocusedCellMoved(); FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value)); }
        }
        internal void SetFocusedRow(int handle, bool force)
        {
            if (handle != GridControl.InvalidRowHandle && handle != GridControl.NewItemRowHandle && handle != GridControl.AutoFilterRowHandle)
                handle = order.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(handle, order.Count - 1));
            if (handle == focusedRowHandle && !force) return;
            CloseEditor();
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            if (focusedColumn == null) focusedColumn = VisibleColumns.FirstOrDefault();
            OnFocusedCellMoved();
            if (prev != handle || force && handle != GridControl.InvalidRowHandle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, GetRow(handle)));
            }
        }
        protected virtual void OnFocusedCellMoved() { }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveNext() { if (focusedRowHandle < order.Count - 1) FocusedRowHandle = focusedRowHandle + 1; }
        // ---- selection ----
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            var l = new List<int>();
            for (int h = 0; h < order.Count; h++) if (Selected(source[order[h]])) l.Add(h);
            return l.ToArray();
        }
        /// <summary>The field that holds each row's selection, as the check boxes show it; null when the selection is the view's own.</summary>
        string SelectorField => OptionsSelection.MultiSelect && !string.IsNullOrEmpty(OptionsSelection.CheckBoxSelectorField) ? OptionsSelection.CheckBoxSelectorField : null;
        bool Selected(object row) => SelectorField is string f && ListSourceHelper.GetValue(row, f) is object v ? Equals(v, true) : selected.Contains(row);
        public bool IsRowSelected(int rowHandle) => OptionsSelection.MultiSelect ? IsValidRowHandle(rowHandle) && Selected(source[order[rowHandle]]) : rowHandle == focusedRowHandle;
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && !Selected(source[order[rowHandle]])) { selected.Add(source[order[rowHandle]]); OnSelectionChanged(SelectionChangedAction.Add, rowHandle); } }
        public void UnselectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && Selected(source[order[rowHandle]])) { selected.Remove(source[order[rowHandle]]); OnSelectionChanged(SelectionChangedAction.Remove, rowHandle); } }
        public void SelectAll() { for (int h = 0; h < order.Count; h++) { selected.Add(source[order[h]]); if (SelectorField is string f) ListSourceHelper.SetValue(source[order[h]], f, true); } OnSelectionChanged(SelectionChangedAction.Refresh, GridControl.InvalidRowHandle); }
        public void ClearSelection()
        {
            var rows = SelectorField != null ? GetSelectedRows() : new int[0];
            if (selected.Count == 0 && rows.Length == 0) return;
            foreach (int h in rows) ListSourceHelper.SetValue(source[order[h]], SelectorField, false);
            selected.Clear(); OnSelectionChanged(SelectionChangedAction.Refresh, GridControl.InvalidRowHandle);
        }
        public void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }
        protected virtual void OnSelectionChanged(SelectionChangedAction action, int rowHandle)
        {
            if (OptionsSelection.MultiSelect && OptionsSelection.CheckBoxSelectorField is string f && f.Length > 0 && IsValidRowHandle(rowHandle))
                ListSourceHelper.SetValue(GetRow(rowHandle), f, action == SelectionChangedAction.Add);
            if (OptionsView.ShowFooter) CalculateSummaries();
            Invalidate();
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(action, rowHandle));
        }
        // ---- filter, sort, find ----
        /// <summary>The values typed in the auto-filter row: a row shows when its cells equal them.</summary>
        readonly Dictionary<GridColumn, object> autoFilter = new Dictionary<GridColumn, object>();
        /// <summary>
        /// In this stub the string is run through DataTable.Select, so it follows ADO.NET
        /// expression syntax rather than the DevExpress criteria language, and a string that Select
        /// rejects leaves every row shown.
        /// </summary>
        public string ActiveFilterString { get => activeFilter; set { activeFilter = value ?? ""; if (activeFilter.Length == 0) autoFilter.Clear(); Rebuild(true); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); } }
        public DevExpress.Data.Filtering.CriteriaOperator ActiveFilterCriteria { get => DevExpress.Data.Filtering.CriteriaOperator.Parse(activeFilter); set => ActiveFilterString = DevExpress.Data.Filtering.CriteriaOperator.ToString(value); }
        public ViewFilter ActiveFilter => new ViewFilter(this);
        public void ClearColumnsFilter() { foreach (var c in Columns) c.FilterInfo = new ColumnFilterInfo(); ActiveFilterString = ""; }
        public void ApplyFindFilter(string text) { findText = text ?? ""; Rebuild(true); }
        /// <summary>Shows the find box above the rows; its text filters them.</summary>
        public void ShowFindPanel() { if (GridControl != null && OptionsFind.AllowFindPanel) { GridControl.FindBox.Visible = true; GridControl.FindBox.Focus(); } }
        public void ClearSorting() { foreach (var c in Columns) { c.SortIndex = -1; } foreach (var c in Columns) if (c.SortOrder != ColumnSortOrder.None) c.SortOrder = ColumnSortOrder.None; Rebuild(true); }
        public void ClearGrouping() { foreach (var c in Columns) if (c.GroupIndex >= 0) c.GroupIndex = -1; }
        /// <summary>
        /// Does nothing here, so groups stay as drawn; in DevExpress this call expands every group
        /// row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void BestFitColumns() => GridControl?.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        public void BestFitColumns(bool all) => BestFitColumns();
        // ---- summaries ----
        /// <summary>Computes every footer and group summary over the view's rows (or the selected ones when asked).</summary>
        internal void CalculateSummaries()
        {
            foreach (var c in Columns)
                foreach (var s in c.Summary) s.SummaryValue = Summarize(s, c);
            foreach (var s in GroupSummaryItems()) s.SummaryValue = Summarize(s, null);
            OnSummariesChanged();
        }
        protected virtual IEnumerable<GridSummaryItem> GroupSummaryItems() { yield break; }
        protected virtual void OnSummariesChanged() { }
        object Summarize(GridSummaryItem s, GridColumn owner)
        {
            if (s.SummaryType == SummaryItemType.None) return null;
            var column = string.IsNullOrEmpty(s.FieldName) ? owner : ColumnFor(s.FieldName);
            IEnumerable<int> handles = Enumerable.Range(0, order.Count);
            if (s.Mode == SummaryMode.Selection && OptionsSelection.MultiSelect) handles = GetSelectedRows();
            if (s.SummaryType == SummaryItemType.Custom)
            {
                var e = new CustomSummaryEventArgs { Item = s, SummaryProcess = CustomSummaryProcess.Start, RowHandle = GridControl.InvalidRowHandle };
                CustomSummaryCalculate?.Invoke(this, e);
                foreach (var h in handles)
                {
                    e.SummaryProcess = CustomSummaryProcess.Calculate; e.RowHandle = h; e.Row = GetRow(h); e.FieldValue = column == null ? null : GetRowCellValue(h, column);
                    CustomSummaryCalculate?.Invoke(this, e);
                }
                e.SummaryProcess = CustomSummaryProcess.Finalize; e.RowHandle = GridControl.InvalidRowHandle; e.Row = null; e.FieldValue = null;
                CustomSummaryCalculate?.Invoke(this, e);
                return e.TotalValue;
            }
            var values = handles.Select(h => column == null ? null : GetRowCellValue(h, column)).ToList();
            if (s.SummaryType == SummaryItemType.Count) return values.Count;
            var nums = values.Where(v => v != null && !(v is DBNull)).ToList();
            switch (s.SummaryType)
            {
                case SummaryItemType.Sum: return nums.Sum(v => ToDecimal(v));
                case SummaryItemType.Average: return nums.Count == 0 ? 0m : nums.Average(v => ToDecimal(v));
                case SummaryItemType.Min: return nums.Count == 0 ? null : nums.Aggregate((a, b) => ListSourceHelper.Compare(a, b) <= 0 ? a : b);
                case SummaryItemType.Max: return nums.Count == 0 ? null : nums.Aggregate((a, b) => ListSourceHelper.Compare(a, b) >= 0 ? a : b);
            }
            return null;
        }
        static decimal ToDecimal(object v) { try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { return 0m; } }
        // ---- editing ----
        /// <summary>Whether the focused cell may be edited: the view, the column and ShowingEditor agree.</summary>
        protected bool CanEdit(GridColumn c)
        {
            if (c == null || !Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || !IsValidRowHandle(focusedRowHandle)) return false;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }
        /// <summary>The repository item that edits a cell: the column's, or one a handler gives.</summary>
        public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var item = column?.ColumnEdit;
            if (CustomRowCellEdit != null) { var e = new CustomRowCellEditEventArgs(rowHandle, column, item); CustomRowCellEdit(this, e); item = e.RepositoryItem; }
            return item;
        }
        internal RepositoryItem GetEditingItem(int rowHandle, GridColumn column)
        {
            var item = GetRowCellRepositoryItem(rowHandle, column);
            if (CustomRowCellEditForEditing != null) { var e = new CustomRowCellEditEventArgs(rowHandle, column, item); CustomRowCellEditForEditing(this, e); item = e.RepositoryItem; }
            return item;
        }
        /// <summary>
        /// Does nothing at this level and only subclasses may open an editor; in DevExpress this
        /// call opens the focused cell's in-place editor.
        /// </summary>
        public virtual void ShowEditor() { }
        public virtual void HideEditor() { if (ActiveEditor == null) return; var ed = ActiveEditor; ActiveEditor = null; RemoveEditor(ed); HiddenEditor?.Invoke(this, EventArgs.Empty); }
        /// <summary>Validates the active editor's value and writes it to the cell.</summary>
        public bool PostEditor()
        {
            if (ActiveEditor == null || editingColumn == null) return true;
            var e = new BaseContainerValidateEditorEventArgs(ActiveEditor.EditValue);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
            {
                var ie = new InvalidValueExceptionEventArgs(e.ErrorText, null, e.Value) { ExceptionMode = ExceptionMode.DisplayError };
                InvalidValueException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.DisplayError && !string.IsNullOrEmpty(ie.ErrorText)) MessageBox.Show(ie.ErrorText);
                return ie.ExceptionMode == ExceptionMode.Ignore;
            }
            var old = GetRowCellValue(editingRow, editingColumn);
            if (!ListSourceHelper.ValuesEqual(old, e.Value)) SetRowCellValue(editingRow, editingColumn, e.Value ?? DBNull.Value);
            return true;
        }
        public bool CloseEditor() { if (ActiveEditor == null) return true; bool ok = PostEditor(); if (ok || true) HideEditor(); return ok; }
        protected int editingRow; protected GridColumn editingColumn;
        protected void StartEditing(BaseEdit editor, int rowHandle, GridColumn column)
        {
            editingRow = rowHandle; editingColumn = column;
            ActiveEditor = editor;
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }
        protected virtual void RemoveEditor(BaseEdit editor) { }
        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        // ---- export and print ----
        List<string[]> Table(bool withHeader)
        {
            var cols = VisibleColumns;
            var rows = new List<string[]>();
            if (withHeader) rows.Add(cols.Select(c => c.Caption).ToArray());
            for (int h = 0; h < order.Count; h++) rows.Add(cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            if (OptionsView.ShowFooter) rows.Add(cols.Select(c => string.Join(" ", c.Summary.Select(s => s.SummaryText))).ToArray());
            return rows;
        }
        public override void ShowPrintPreview() { RaisePrintInitialize(); DevExpress.XtraPrinting.SimpleDocument.ShowPreview(ViewCaption ?? Name ?? "", Table(true)); }
        public override void Print() { RaisePrintInitialize(); DevExpress.XtraPrinting.SimpleDocument.Print(ViewCaption ?? "", Table(true)); }
        /// <summary>
        /// Copies every row in view order rather than only the selected rows that DevExpress
        /// copies, and it adds the footer line whenever ShowFooter is set.
        /// </summary>
        public void CopyToClipboard() { var t = Table(OptionsClipboard.CopyColumnHeaders != DefaultBoolean.False); var sel = GetSelectedRows(); var text = string.Join(Environment.NewLine, t.Select(r => string.Join("\t", r))); if (text.Length > 0) try { Clipboard.SetText(text); } catch (Exception) { } }
    }

    [Flags] public enum GridRowCellState { Default = 0, Dirty = 1, Focused = 2, Selected = 4, GridFocused = 8, Pressed = 16, Hot = 32, Even = 64, Odd = 128, FocusedAndGridFocused = 10, FocusedCell = 256 }
    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public void Clear() => view.ActiveFilterString = "";
        void Rebuild() => view.ActiveFilterString = string.Join(" AND ", view.Columns.Where(c => !string.IsNullOrEmpty(c.FilterInfo?.FilterString)).Select(c => "(" + c.FilterInfo.FilterString + ")"));
    }
    /// <summary>The sorted columns in order; adding one sorts its column, and a column already in the list is not added again.</summary>
    public class GridColumnSortInfoCollection : DevExpress.XtraEditors.Controls.Collection<GridColumnSortInfo>
    {
        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            if (item.Column != null && this.Any(i => i.Column == item.Column)) return;
            base.InsertItem(index, item);
            if (item.Column == null) return;
            item.Column.SortIndex = index;
            item.Column.SortOrder = item.SortOrder;
        }
    }
    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) { FocusedRowHandle = rowHandle; Row = row; }
        public int FocusedRowHandle { get; }
        public object Row { get; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRow, object row, object value, bool isGet) { Column = column; ListSourceRowIndex = listSourceRow; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string text)
        { Graphics = g; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; Cache = new DevExpress.Utils.Drawing.GraphicsCache(g); }
        public Graphics Graphics { get; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
