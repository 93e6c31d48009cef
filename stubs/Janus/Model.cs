// Stand-in for Janus GridEX (Janus.Windows.GridEX, a commercial Windows Forms grid that no registry
// serves): tables, columns, rows, cells, format styles and layouts of the grid, each over the
// DataGridView column, row or cell that shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEXTable
    {
        readonly GridEX grid;
        InheritableBoolean allowEdit, allowAddNew, allowDelete;
        internal GridEXTable(GridEX grid) { this.grid = grid; Columns = new GridEXColumnCollection(grid, this); }
        public GridEX GridEX => grid;
        public GridEXColumnCollection Columns { get; }
        public GridEXSortKeyCollection SortKeys { get; } = new GridEXSortKeyCollection();
        public string Caption { get; set; } = "";
        public string Key { get; set; } = "";
        public string DataMember { get; set; } = "";
        public InheritableBoolean AllowEdit { get => allowEdit; set { allowEdit = value; grid.ApplyEditing(); } }
        public InheritableBoolean AllowAddNew { get => allowAddNew; set { allowAddNew = value; grid.ApplyEditing(); } }
        public InheritableBoolean AllowDelete { get => allowDelete; set { allowDelete = value; grid.ApplyEditing(); } }
        public GridEXFilterCondition FilterCondition { get; private set; }
        /// <summary>Set once a designer layout made the columns.</summary>
        internal bool FromLayout { get; set; }

        /// <summary>Shows only the rows that meet the condition.</summary>
        public void ApplyFilter(GridEXFilterCondition condition)
        {
            FilterCondition = condition;
            var cm = grid.BindingContext?[grid.DataSource ?? grid, grid.DataMember] as CurrencyManager;
            cm?.SuspendBinding();
            try
            {
                foreach (var r in grid.DataRows)
                    r.Visible = condition == null || condition.Matches(new GridEXRow(grid, r));
            }
            finally { cm?.ResumeBinding(); }
        }

        public void RemoveFilter() => ApplyFilter(null);

        /// <summary>The fields of the rows of a data source (table, list source, typed list or list of objects).</summary>
        static PropertyDescriptorCollection ItemProperties(object source, string member)
        {
            if (source is DataSet ds) source = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is IListSource ls) source = ls.GetList();
            if (source is ITypedList tl) return tl.GetItemProperties(null);
            if (source is BindingSource bs) return bs.GetItemProperties(null);
            if (source is IList list)
            {
                var t = list.GetType();
                var itemType = t.IsArray ? t.GetElementType()
                    : t.GetInterfaces().Concat(new[] { t }).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
                if (itemType != null && itemType != typeof(object)) return TypeDescriptor.GetProperties(itemType);
                return list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : null;
            }
            return null;
        }

        internal void AddSourceColumns(object source, string member)
        {
            if (source == null) return;
            var props = ItemProperties(source, member);
            if (props == null) return;
            int posicao = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                // A column that code made by its index before the data came ("Column2") is the
                // source's field at that position, as the lost layout had it.
                var col = Columns.FindByMember(p.Name) ?? Columns.FindByKey(p.Name);
                if (col == null && FromLayout) continue;
                var porIndice = col == null ? Columns.FindByKey("Column" + posicao)?.Unbound() : null;
                posicao++;
                if (porIndice != null) porIndice.DataMember = p.Name;
                else if (col == null)
                    Columns.Add(new GridEXColumn(p.Name, p.PropertyType == typeof(bool) || p.PropertyType == typeof(bool?) ? ColumnType.CheckBox : ColumnType.Text));
                else if (string.IsNullOrEmpty(col.DataMember)) col.DataMember = p.Name;
            }
        }
    }

    public class GridEXColumnCollection : IEnumerable<GridEXColumn>
    {
        readonly GridEX grid;
        readonly GridEXTable table;
        readonly List<GridEXColumn> list = new List<GridEXColumn>();
        internal GridEXColumnCollection(GridEX grid, GridEXTable table) { this.grid = grid; this.table = table; }

        public int Count => list.Count;

        /// <summary>The column of that key; a column that the lost layout held is made on first use.</summary>
        public GridEXColumn this[string key] => FindByKey(key) ?? Add(key);

        public GridEXColumn this[int index]
        {
            get
            {
                while (list.Count <= index) Add("Column" + list.Count);
                return list[index];
            }
        }

        internal GridEXColumn FindByKey(string key) => list.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        internal GridEXColumn FindByMember(string member) => list.FirstOrDefault(c => string.Equals(c.DataMember, member, StringComparison.OrdinalIgnoreCase));
        internal GridEXColumn Find(DataGridViewColumn c) => list.FirstOrDefault(x => x.GridColumn == c);
        internal int IndexOfGridColumn(DataGridViewColumn c) => list.FindIndex(x => x.GridColumn == c);

        public bool Contains(string key) => FindByKey(key) != null;
        public bool Contains(GridEXColumn column) => list.Contains(column);
        public int IndexOf(GridEXColumn column) => list.IndexOf(column);

        public GridEXColumn Add(string key) => Add(key, ColumnType.Text);

        public GridEXColumn Add(string key, ColumnType type)
        {
            var c = new GridEXColumn(key, type);
            Add(c);
            return c;
        }

        public GridEXColumn Add(string key, ColumnType type, EditType editType)
        {
            var c = Add(key, type);
            c.EditType = editType;
            return c;
        }

        public void Add(GridEXColumn column)
        {
            column.Attach(grid, table);
            list.Add(column);
            grid.Columns.Add(column.GridColumn);
        }

        public void AddRange(GridEXColumn[] columns) { foreach (var c in columns) Add(c); }

        public void Remove(GridEXColumn column)
        {
            if (!list.Remove(column)) return;
            grid.Columns.Remove(column.GridColumn);
        }

        public void Remove(string key) { var c = FindByKey(key); if (c != null) Remove(c); }

        public void Clear()
        {
            foreach (var c in list) grid.Columns.Remove(c.GridColumn);
            list.Clear();
        }

        public IEnumerator<GridEXColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GridEXColumn
    {
        GridEX grid;
        EditType editType;
        ColumnType columnType;
        string key;

        public GridEXColumn() : this("") { }
        public GridEXColumn(string key) : this(key, ColumnType.Text) { }
        public GridEXColumn(string key, ColumnType columnType)
        {
            this.key = key ?? "";
            this.columnType = columnType;
            GridColumn = MakeGridColumn(columnType, editType);
            GridColumn.Name = this.key;
            GridColumn.HeaderText = this.key;
            GridColumn.DataPropertyName = this.key;
        }
        public GridEXColumn(string key, ColumnType columnType, EditType editType) : this(key, columnType) { EditType = editType; }

        internal DataGridViewColumn GridColumn { get; private set; }

        internal void Attach(GridEX g, GridEXTable t) { grid = g; Table = t; ApplyReadOnly(); }

        static DataGridViewColumn MakeGridColumn(ColumnType type, EditType edit) =>
            type == ColumnType.CheckBox || edit == EditType.CheckBox ? new DataGridViewCheckBoxColumn()
            : type == ColumnType.Image ? new DataGridViewImageColumn()
            : (DataGridViewColumn)new DataGridViewTextBoxColumn();

        void Remake()
        {
            var old = GridColumn;
            var now = MakeGridColumn(columnType, editType);
            if (now.GetType() == old.GetType()) return;
            now.Name = old.Name; now.HeaderText = old.HeaderText; now.DataPropertyName = old.DataPropertyName;
            now.Visible = old.Visible; now.Width = old.Width; now.DefaultCellStyle = old.DefaultCellStyle;
            GridColumn = now;
            if (grid != null && old.DataGridView == grid)
            {
                int i = old.Index;
                grid.Columns.RemoveAt(i);
                grid.Columns.Insert(i, now);
            }
            ApplyReadOnly();
        }

        internal void ApplyReadOnly()
        {
            if (grid == null) return;
            GridColumn.ReadOnly = editType == EditType.NoEdit || !Selectable || !grid.EditAllowed;
        }

        public GridEXTable Table { get; private set; }
        public string Key
        {
            get => key;
            set
            {
                if (DataMember == key) DataMember = value ?? "";
                if (Caption == key) Caption = value ?? "";
                key = value ?? "";
                GridColumn.Name = key;
            }
        }
        public string Caption { get => GridColumn.HeaderText; set => GridColumn.HeaderText = value; }
        /// <summary>The column when it shows no field of the source yet (none, or its own key); null when it does.</summary>
        internal GridEXColumn Unbound() => string.IsNullOrEmpty(DataMember) || DataMember == Key ? this : null;
        /// <summary>The field of the data source that the column shows.</summary>
        public string DataMember
        {
            get => GridColumn.DataPropertyName;
            set
            {
                var dgv = GridColumn.DataGridView;
                if (dgv == null || dgv.DataSource == null) { GridColumn.DataPropertyName = value ?? ""; return; }
                // a bound grid takes a new field only for a column that it is given again
                int i = GridColumn.Index;
                dgv.Columns.RemoveAt(i);
                GridColumn.DataPropertyName = value ?? "";
                dgv.Columns.Insert(i, GridColumn);
            }
        }
        public bool Visible { get => GridColumn.Visible; set => GridColumn.Visible = value; }
        public int Width { get => GridColumn.Width; set => GridColumn.Width = Math.Max(value, GridColumn.MinimumWidth); }
        public int Index => Table?.Columns.IndexOf(this) ?? -1;
        public int Position { get => GridColumn.DisplayIndex; set { if (GridColumn.DataGridView != null && value >= 0 && value < GridColumn.DataGridView.Columns.Count) GridColumn.DisplayIndex = value; } }
        public EditType EditType { get => editType; set { editType = value; Remake(); ApplyReadOnly(); } }
        public ColumnType ColumnType { get => columnType; set { columnType = value; Remake(); } }
        string formatString = "";
        /// <summary>Format of the values; "{0:dd/MM/yyyy}" and "dd/MM/yyyy" both work.</summary>
        public string FormatString
        {
            get => formatString;
            set
            {
                formatString = value ?? "";
                var f = formatString;
                if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4);
                GridColumn.DefaultCellStyle.Format = f;
            }
        }
        public TextAlignment TextAlignment
        {
            get => CellStyle.TextAlignment;
            set { CellStyle.TextAlignment = value; GridColumn.DefaultCellStyle.Alignment = GridEXFormatStyle.ToContent(value); }
        }
        /// <summary>
        /// HeaderAlignment is only stored and no header text is aligned by it here, unlike Janus
        /// GridEX, which aligns the column's header caption with it.
        /// </summary>
        public TextAlignment HeaderAlignment { get; set; }
        bool selectable = true;
        public bool Selectable { get => selectable; set { selectable = value; ApplyReadOnly(); } }
        public GridEXFormatStyle CellStyle { get; set; } = new GridEXFormatStyle();
        public GridEXFormatStyle HeaderStyle { get; set; } = new GridEXFormatStyle();
        public GridEXValueListItemCollection ValueList { get; } = new GridEXValueListItemCollection();
        /// <summary>
        /// AggregateFunction and TotalFormatString are only stored here and no totals are computed
        /// or shown, unlike Janus GridEX, which fills its total row from them.
        /// </summary>
        public AggregateFunction AggregateFunction { get; set; }
        public string TotalFormatString { get; set; } = "";
        public bool Bound => !string.IsNullOrEmpty(DataMember);
        /// <summary>The column of the rows' check boxes (the grid's selector), as a layout names it.</summary>
        public bool ActAsSelector
        {
            get => GridColumn.Name == GridEX.SelectorName;
            set { if (!value) return; ColumnType = ColumnType.CheckBox; DataMember = ""; GridColumn.Name = GridEX.SelectorName; }
        }
        public SortOrder SortIndicator { get; set; }
        /// <summary>
        /// MaxLength is only stored in this stub and typing in the cell is not limited by it,
        /// unlike Janus GridEX, which caps the length of the text edited in the column.
        /// </summary>
        public int MaxLength { get; set; }
        public object DefaultValue { get; set; }
        public object Tag { get => GridColumn.Tag; set => GridColumn.Tag = value; }
        public ColumnCompareTarget CompareTarget { get; set; }
        public GroupInterval GroupInterval { get; set; }
        public GroupInterval DefaultGroupInterval { get; set; }
        /// <summary>
        /// No cell button is drawn and no button event is raised from these button settings here,
        /// unlike Janus GridEX, which draws a button in the column's cells from them.
        /// </summary>
        public ButtonStyle ButtonStyle { get; set; }
        public Image ButtonImage { get; set; }
        public string ButtonToolTipText { get => GridColumn.ToolTipText; set => GridColumn.ToolTipText = value; }
        public CellButtonDisplayMode ButtonDisplayMode { get; set; }
        /// <summary>
        /// The up-down limits are only stored and no up-down editor keeps values within them here,
        /// unlike Janus GridEX.
        /// </summary>
        public decimal UpDownMaximum { get; set; }
        public decimal UpDownMinimum { get; set; }
        public FormatMode FormatMode { get; set; }
        /// <summary>
        /// InputMask is only stored and not applied to editing here, unlike Janus GridEX, whose
        /// cell editor takes input through the mask.
        /// </summary>
        public string InputMask { get; set; } = "";
        public InvalidValueAction InvalidValueAction { get; set; }
        public bool HasValueList { get; set; }
        public bool AllowSort { get => GridColumn.SortMode != DataGridViewColumnSortMode.NotSortable; set => GridColumn.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable; }
        public override string ToString() => Key;
    }

    public class GridEXSortKey
    {
        public GridEXSortKey(GridEXColumn column, SortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridEXColumn Column { get; }
        public SortOrder SortOrder { get; }
    }

    /// <summary>Sort keys of a table; adding one sorts the grid by that column.</summary>
    public class GridEXSortKeyCollection : List<GridEXSortKey>
    {
        public new void Add(GridEXSortKey key)
        {
            base.Add(key);
            var grid = key.Column?.GridColumn.DataGridView;
            if (grid == null || key.SortOrder == SortOrder.None) return;
            var list = (grid.BindingContext?[grid.DataSource ?? grid, grid.DataMember] as CurrencyManager)?.List as IBindingList;
            if (grid.DataSource == null || list != null && list.SupportsSorting)
                grid.Sort(key.Column.GridColumn, key.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }
    }

    public class GridEXValueListItem
    {
        public GridEXValueListItem(object value, string text) { Value = value; Text = text; }
        public object Value { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Texts shown for the values of a column.</summary>
    public class GridEXValueListItemCollection : List<GridEXValueListItem>
    {
        public GridEXValueListItem Add(object value, string text) { var i = new GridEXValueListItem(value, text); Add(i); return i; }
        public void PopulateValueList(IList list, string valueMember, string displayMember)
        {
            Clear();
            foreach (var o in list)
            {
                var props = TypeDescriptor.GetProperties(o);
                Add(props[valueMember]?.GetValue(o), Convert.ToString(props[displayMember]?.GetValue(o)));
            }
        }
    }

    /// <summary>A condition on a column, or a group of conditions that all must hold.</summary>
    public class GridEXFilterCondition
    {
        readonly List<GridEXFilterCondition> conditions = new List<GridEXFilterCondition>();
        public GridEXFilterCondition() { }
        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
        {
            Column = column; ConditionOperator = conditionOperator; Value1 = value1;
        }
        public GridEXColumn Column { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public void AddCondition(GridEXFilterCondition condition) => conditions.Add(condition);

        internal bool Matches(GridEXRow row)
        {
            if (Column != null && !MatchesValue(row.Cells[Column.Key].Value)) return false;
            return conditions.All(c => c.Matches(row));
        }

        bool MatchesValue(object v)
        {
            string s = Convert.ToString(v), t = Convert.ToString(Value1);
            int cmp = v is IComparable a && Value1 != null && !(v is DBNull) ? CompareValues(a, Value1) : string.Compare(s, t, StringComparison.OrdinalIgnoreCase);
            switch (ConditionOperator)
            {
                case ConditionOperator.Equal: return cmp == 0;
                case ConditionOperator.NotEqual: return cmp != 0;
                case ConditionOperator.GreaterThan: return cmp > 0;
                case ConditionOperator.GreaterThanOrEqualTo: return cmp >= 0;
                case ConditionOperator.LessThan: return cmp < 0;
                case ConditionOperator.LessThanOrEqualTo: return cmp <= 0;
                case ConditionOperator.Contains: return s.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0;
                case ConditionOperator.BeginsWith: return s.StartsWith(t, StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.EndsWith: return s.EndsWith(t, StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.IsEmpty: return string.IsNullOrEmpty(s);
                case ConditionOperator.NotIsEmpty: return !string.IsNullOrEmpty(s);
                case ConditionOperator.Between: return cmp >= 0 && (Value2 == null || CompareValues((IComparable)v, Value2) <= 0);
            }
            return true;
        }

        static int CompareValues(IComparable a, object b)
        {
            try { return a.CompareTo(Convert.ChangeType(b, a.GetType())); }
            catch (Exception e) when (e is InvalidCastException || e is FormatException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase); }
        }
    }

    /// <summary>The filter row of the grid; its table applies filters.</summary>
    public class GridEXFilterRow
    {
        internal GridEXFilterRow(GridEXTable table) { Table = table; }
        public GridEXTable Table { get; }
        public GridEX GridEX => Table.GridEX;
        /// <summary>The grid shows no filter row, so it is never the selected one.</summary>
        public bool Selected => false;
    }

    public class GridEXRow
    {
        static readonly ConditionalWeakTable<DataGridViewRow, GridEXFormatStyle> rowStyles = new ConditionalWeakTable<DataGridViewRow, GridEXFormatStyle>();
        internal static readonly ConditionalWeakTable<DataGridViewCell, GridEXFormatStyle> CellStyles = new ConditionalWeakTable<DataGridViewCell, GridEXFormatStyle>();
        internal static readonly ConditionalWeakTable<DataGridViewCell, Image> CellImages = new ConditionalWeakTable<DataGridViewCell, Image>();
        /// <summary>Texts shown in typed cells instead of their values (set through GridEXCell.Text).</summary>
        internal static readonly ConditionalWeakTable<DataGridViewCell, string> CellTexts = new ConditionalWeakTable<DataGridViewCell, string>();
        readonly GridEX grid;
        internal readonly DataGridViewRow Row;

        internal GridEXRow(GridEX grid, DataGridViewRow row) { this.grid = grid; Row = row; Cells = new GridEXCellCollection(this); }

        internal GridEX Grid => grid;
        public GridEXCellCollection Cells { get; }
        public GridEXTable Table => grid.RootTable;
        /// <summary>The object of the data source that the row shows (DataRowView for tables).</summary>
        public object DataRow => Row.IsNewRow ? null : Row.DataBoundItem;
        public int RowIndex => Row.Index;
        public int Position => Row.Index;
        public RowType RowType => Row.IsNewRow ? RowType.NewRecord : RowType.Record;
        public bool Selected { get => Row.Selected; set => Row.Selected = value; }
        /// <summary>
        /// Expanded is only stored in this stub and never expands or collapses anything, unlike
        /// Janus GridEX, where setting it shows or hides the row's child or grouped rows.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool IsVisible => Row.Visible;

        public GridEXFormatStyle RowStyle
        {
            get => rowStyles.TryGetValue(Row, out var s) ? s : null;
            set { rowStyles.Remove(Row); if (value != null) rowStyles.Add(Row, value); }
        }

        public bool IsChecked
        {
            get => grid.Columns[GridEX.SelectorName] is DataGridViewColumn c && Row.Cells[c.Index].Value is bool b && b;
            set
            {
                int i = Row.Index;
                var c = grid.Selector();
                // a column made now may have given the grid new row objects
                (i >= 0 && i < grid.Rows.Count ? grid.Rows[i] : Row).Cells[c.Index].Value = value;
            }
        }

        public RowCheckState CheckState { get => IsChecked ? RowCheckState.Checked : RowCheckState.Unchecked; set => IsChecked = value == RowCheckState.Checked; }

        /// <summary>Removes the row's object from the data source.</summary>
        public void Delete()
        {
            if (Row.IsNewRow || Row.Index < 0) return;
            var item = Row.DataBoundItem;
            var cm = grid.DataSource == null ? null : grid.BindingContext?[grid.DataSource, grid.DataMember] as CurrencyManager;
            if (item is System.Data.DataRowView v) v.Delete();
            else if (cm?.List is IList list && !(list is IBindingList) && !list.IsFixedSize && !list.IsReadOnly) { list.Remove(item); cm.Refresh(); }
            else grid.Rows.Remove(Row);
        }

        public void BeginEdit() { if (Row.DataBoundItem is IEditableObject o) o.BeginEdit(); }
        public void EndEdit()
        {
            if (grid.IsCurrentCellInEditMode && grid.CurrentCell?.RowIndex == Row.Index) grid.EndEdit();
            if (Row.DataBoundItem is IEditableObject o) o.EndEdit();
            grid.InvalidateRow(Row.Index);
        }
        public void CancelEdit() { if (Row.DataBoundItem is IEditableObject o) o.CancelEdit(); }

        public override bool Equals(object obj) => obj is GridEXRow r && r.Row == Row;
        public override int GetHashCode() => Row.GetHashCode();
    }

    public class GridEXCellCollection : IEnumerable<GridEXCell>
    {
        readonly GridEXRow row;
        internal GridEXCellCollection(GridEXRow row) { this.row = row; }
        public int Count => row.Table.Columns.Count;
        public GridEXCell this[string key] => new GridEXCell(row, row.Table.Columns[key]);
        public GridEXCell this[int index] => new GridEXCell(row, row.Table.Columns[index]);
        public GridEXCell this[GridEXColumn column] => new GridEXCell(row, column);
        public IEnumerator<GridEXCell> GetEnumerator() => row.Table.Columns.Select(c => new GridEXCell(row, c)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GridEXCell
    {
        readonly GridEXRow row;
        internal GridEXCell(GridEXRow row, GridEXColumn column) { this.row = row; Column = column; }
        DataGridViewCell Cell => column.GridColumn.Index >= 0 && row.Row.Index >= 0 ? row.Grid.Rows[row.Row.Index].Cells[column.GridColumn.Index] : null;
        GridEXColumn column => Column;
        public GridEXColumn Column { get; }
        public GridEXRow Row => row;

        /// <summary>The value of the cell; set, it is written to the row's object in the data source.</summary>
        public object Value
        {
            get
            {
                var c = Cell;
                if (row.Grid.Pendente(c, out var typed)) return typed;
                if (c != null) return c.Value;
                return ReadMember();
            }
            set
            {
                var c = Cell;
                if (c != null) c.Value = value;
            }
        }

        object ReadMember()
        {
            var item = row.DataRow;
            if (item == null || string.IsNullOrEmpty(Column.DataMember)) return null;
            return TypeDescriptor.GetProperties(item)[Column.DataMember]?.GetValue(item);
        }

        public string Text
        {
            get
            {
                var c = Cell;
                var v = c?.FormattedValue ?? Value;
                return v == null || v is DBNull ? "" : v.ToString();
            }
            set
            {
                var c = Cell;
                var item = row.DataRow;
                var tipo = item == null || string.IsNullOrEmpty(Column.DataMember) ? null : TypeDescriptor.GetProperties(item)[Column.DataMember]?.PropertyType;
                if (c == null || tipo == null || tipo == typeof(string) || tipo == typeof(object)) { Value = value; return; }
                // a typed cell keeps its value and shows the text
                GridEXRow.CellTexts.Remove(c);
                GridEXRow.CellTexts.Add(c, value);
            }
        }

        /// <summary>Image drawn at the left of the cell.</summary>
        public Image Image
        {
            get { var c = Cell; return c != null && GridEXRow.CellImages.TryGetValue(c, out var i) ? i : null; }
            set { var c = Cell; if (c == null || ReferenceEquals(Image, value)) return; GridEXRow.CellImages.Remove(c); if (value != null) GridEXRow.CellImages.Add(c, value); if (!row.Grid.Formatando) row.Grid.InvalidateCell(c); }
        }

        public GridEXFormatStyle FormatStyle
        {
            get { var c = Cell; return c != null && GridEXRow.CellStyles.TryGetValue(c, out var s) ? s : null; }
            set { var c = Cell; if (c == null) return; GridEXRow.CellStyles.Remove(c); if (value != null) GridEXRow.CellStyles.Add(c, value); }
        }

        public string ToolTipText { get => Cell?.ToolTipText ?? ""; set { var c = Cell; if (c != null) c.ToolTipText = value; } }
        /// <summary>
        /// DataChanged is always false in this stub, whereas Janus GridEX reports through it
        /// whether the cell's value has been changed.
        /// </summary>
        public bool DataChanged => false;
    }

    public class GridEXSelectedItem
    {
        readonly GridEXRow row;
        internal GridEXSelectedItem(GridEXRow row) { this.row = row; }
        public GridEXRow GetRow() => row;
        public int Position => row.Position;
        public RowType RowType => row.RowType;
    }

    public class GridEXSelectedItemCollection : List<GridEXSelectedItem>
    {
        internal GridEXSelectedItemCollection(IEnumerable<GridEXSelectedItem> items) : base(items) { }
    }

    /// <summary>Look of a row, cell or area; applied to the cells that show it.</summary>
    public class GridEXFormatStyle
    {
        public GridEXFormatStyle() { }
        public GridEXFormatStyle(GridEXFormatStyle source)
        {
            if (source == null) return;
            BackColor = source.BackColor; ForeColor = source.ForeColor; Font = source.Font; FontBold = source.FontBold;
            FontItalic = source.FontItalic; FontStrikeout = source.FontStrikeout; FontUnderline = source.FontUnderline; TextAlignment = source.TextAlignment;
        }
        public Color BackColor { get; set; } = Color.Empty;
        /// <summary>
        /// The gradient colour, alpha mode, gradient mode and background image are kept, but
        /// ApplyTo never reads them, so nothing in this stub draws them; Janus GridEX paints cell
        /// backgrounds from these.
        /// </summary>
        public Color BackColorGradient { get; set; } = Color.Empty;
        public AlphaMode BackColorAlphaMode { get; set; }
        public BackgroundGradientMode BackgroundGradientMode { get; set; }
        public Image BackgroundImage { get; set; }
        public BackgroundImageDrawMode BackgroundImageDrawMode { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public TriState FontBold { get; set; }
        public TriState FontItalic { get; set; }
        public TriState FontStrikeout { get; set; }
        public TriState FontUnderline { get; set; }
        public float FontSize { get; set; }
        public ImageHorizontalAlignment ImageHorizontalAlignment { get; set; }
        public ImageVerticalAlignment ImageVerticalAlignment { get; set; }
        public TextAlignment LineAlignment { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public Appearance Appearance { get; set; }
        public object Key { get; set; }

        internal static DataGridViewContentAlignment ToContent(TextAlignment a) =>
            a == TextAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a == TextAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;

        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (!BackColor.IsEmpty) s.BackColor = BackColor;
            if (!ForeColor.IsEmpty) s.ForeColor = ForeColor;
            if (TextAlignment != TextAlignment.Empty) s.Alignment = ToContent(TextAlignment);
            var f = Font ?? s.Font;
            if (f == null) return;
            var st = f.Style;
            if (FontBold == TriState.True) st |= FontStyle.Bold; else if (FontBold == TriState.False) st &= ~FontStyle.Bold;
            if (FontItalic == TriState.True) st |= FontStyle.Italic;
            if (FontStrikeout == TriState.True) st |= FontStyle.Strikeout;
            if (FontUnderline == TriState.True) st |= FontStyle.Underline;
            if (st != f.Style || Font != null || FontSize > 0) s.Font = new Font(f.FontFamily, FontSize > 0 ? FontSize : f.Size, st);
        }
    }

    /// <summary>A saved layout of the grid (its LayoutString came from a resource file).</summary>
    public class GridEXLayout
    {
        public string Key { get; set; } = "";
        public string Description { get; set; } = "";
        public bool IsCurrentLayout { get; set; }
        public string LayoutString { get; set; } = "";
        public object DataSource { get; set; }
        public Janus.Windows.Common.Layouts.JanusLayoutReferenceCollection LayoutReferences { get; } = new Janus.Windows.Common.Layouts.JanusLayoutReferenceCollection();
    }

    public class GridEXLayoutCollection : List<GridEXLayout>
    {
        readonly GridEX grid;
        internal GridEXLayoutCollection(GridEX grid) { this.grid = grid; }
        public GridEXLayout this[string key] => this.FirstOrDefault(l => l.Key == key);
        /// <summary>A layout added as the current one (the designer's) becomes the grid's CurrentLayout.</summary>
        public new void Add(GridEXLayout layout) { base.Add(layout); if (layout.IsCurrentLayout) grid.CurrentLayout = layout; }
        public new void AddRange(IEnumerable<GridEXLayout> layouts) { foreach (var l in layouts) Add(l); }
    }

    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);
    public class RowActionEventArgs : EventArgs
    {
        public RowActionEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public delegate void RowActionCancelEventHandler(object sender, RowActionCancelEventArgs e);
    public class RowActionCancelEventArgs : CancelEventArgs
    {
        public RowActionCancelEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);
    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);
    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }

    public delegate void UpdatingCellEventHandler(object sender, UpdatingCellEventArgs e);
    public class UpdatingCellEventArgs : CancelEventArgs
    {
        public UpdatingCellEventArgs(GridEXColumn column, object initialValue, object value) { Column = column; InitialValue = initialValue; Value = value; }
        public GridEXColumn Column { get; }
        public object InitialValue { get; }
        public object Value { get; set; }
    }

    public delegate void CreateMultipleValueItemEventHandler(object sender, CreateMultipleValueItemEventArgs e);
    public class CreateMultipleValueItemEventArgs : EventArgs
    {
        public CreateMultipleValueItemEventArgs(GridEXColumn column, object value) { Column = column; Value = value; }
        public GridEXColumn Column { get; }
        public object Value { get; set; }
        public object Item { get; set; }
    }
}

namespace Janus.Windows.Common.Layouts
{
    /// <summary>An object (an image, mostly) that a layout string refers to by its path.</summary>
    public class JanusLayoutReference
    {
        public JanusLayoutReference(string path) { Path = path; }
        public string Path { get; }
        public object Instance { get; set; }
    }

    public class JanusLayoutReferenceCollection : List<JanusLayoutReference> { }
}
