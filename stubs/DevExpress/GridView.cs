// Stands in for the commercial DevExpress library (DevExpress.XtraGrid.Views.Grid): the table view,
// drawn through a DataGridView in virtual mode; cells are edited with the columns' repository editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GridRowCellState = DevExpress.XtraGrid.Views.Base.GridRowCellState;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridBestFitMode { Default, Fast, Full }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum GridMenuType { User, Column, Group, Summary, Row, AutoFilter }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class RowStyleEventArgs : EventArgs
    {
        public GridRowCellState State { get; set; }
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object value, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = value; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object value) : base(e, rowHandle) { Column = column; CellValue = value; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType type, DevExpress.XtraGrid.Menu.GridViewMenu menu, GridHitInfo hit, Point p) { MenuType = type; Menu = menu; HitInfo = hit; Point = p; }
        public GridMenuType MenuType { get; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics g, Rectangle bounds, int rowHandle) { Graphics = g; Bounds = bounds; Info = new IndicatorObjectInfoArgs { RowHandle = rowHandle }; RowHandle = rowHandle; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
    }
    public class IndicatorObjectInfoArgs { public int RowHandle { get; set; } public string DisplayText { get; set; } public int ImageIndex { get; set; } = -1; }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class CustomMasterRowEventArgs : EventArgs
    {
        internal CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class EditFormPreparedEventArgs : EventArgs { }
    public delegate void EditFormPreparedEventHandler(object sender, EditFormPreparedEventArgs e);
    public class EditFormValidateEditorEventArgs : DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs
    {
        public GridColumn Column { get; }
    }

    /// <summary>The table view: one row per data row, one column per visible GridColumn, a footer with the summaries.</summary>
    public class GridView : ColumnView
    {
        public Rectangle CustomizationFormBounds { get; set; }
        public int DetailHeight { get; set; } = 350;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public GridViewAppearances PaintAppearance => Appearance;
        /// <summary>The master row whose details this view shows.</summary>
        public object SourceRow { get; private set; }
        public GroupFooterShowMode GroupFooterShowMode { get => OptionsView.GroupFooterShowMode; set => OptionsView.GroupFooterShowMode = value; }
        DataGridView grid; bool syncing;
        public GridView() { }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public string GroupPanelText { get; set; }
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event EditFormPreparedEventHandler EditFormPrepared;
        public event EventHandler TopRowChanged;
        protected override IEnumerable<GridSummaryItem> GroupSummaryItems() => GroupSummary;
        public GridHitInfo CalcHitInfo(Point p)
        {
            var hit = new GridHitInfo { HitPoint = p };
            if (grid == null) return hit;
            var h = grid.HitTest(p.X, p.Y);
            // This stub tells apart only cells, row headers and column headers. Every other spot
            // comes back as EmptyRow, whereas DevExpress reports each area with its own hit-test
            // kind.
            if (h.Type == DataGridViewHitTestType.Cell) { hit.RowHandle = h.RowIndex; hit.Column = ColumnAt(h.ColumnIndex); hit.HitTest = GridHitTest.RowCell; }
            else if (h.Type == DataGridViewHitTestType.RowHeader) { hit.RowHandle = h.RowIndex; hit.HitTest = GridHitTest.RowIndicator; }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader) { hit.Column = ColumnAt(h.ColumnIndex); hit.HitTest = GridHitTest.Column; }
            else hit.HitTest = GridHitTest.EmptyRow;
            return hit;
        }
        public void SelectCell(int rowHandle, GridColumn column) { FocusedRowHandle = rowHandle; FocusedColumn = column; SelectRow(rowHandle); }
        // ---- drawing ----
        internal override void SetGridControl(GridControl gc)
        {
            base.SetGridControl(gc);
            if (grid == gc.Grid || gc.MainView != this) return;
            grid = gc.Grid;
            grid.CellValueNeeded += (s, e) => { if (e.RowIndex < RowCount) e.Value = GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex)); };
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.RowPostPaint += OnRowPostPaint;
            grid.CurrentCellChanged += (s, e) =>
            {
                if (syncing || grid.CurrentCell == null) return;
                FocusedColumn = ColumnAt(grid.CurrentCell.ColumnIndex);
                FocusedRowHandle = grid.CurrentCell.RowIndex;
            };
            grid.SelectionChanged += (s, e) =>
            {
                if (syncing || !OptionsSelection.MultiSelect || OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect) return;
                var rows = new HashSet<int>(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                syncing = true;
                try { for (int h = 0; h < RowCount; h++) { if (rows.Contains(h)) SelectRow(h); else UnselectRow(h); } }
                finally { syncing = false; }
            };
            grid.CellMouseDown += (s, e) => clickOnFocusedCell = e.RowIndex >= 0 && e.RowIndex == FocusedRowHandle && ColumnAt(e.ColumnIndex) == FocusedColumn;
            grid.CellMouseClick += OnCellMouseClick;
            // a click on a row's header ticks its check box, or on a master row's "+" opens its detail (Mono raises no cell click there)
            grid.MouseClick += (s, e) => { var h = grid.HitTest(e.X, e.Y); if (h.Type != DataGridViewHitTestType.RowHeader) return; if (CheckSelector) InvertRowSelection(h.RowIndex); else if (HasDetails) ToggleDetail(h.RowIndex); };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && CanEdit(ColumnAt(e.ColumnIndex)) && ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemCheckEdit == false) ShowEditor(); };
            grid.DoubleClick += (s, e) => RaiseDoubleClick(e);
            grid.Click += (s, e) => RaiseClick(e);
            grid.MouseDown += (s, e) => RaiseMouseDown(e);
            grid.MouseUp += (s, e) =>
            {
                RaiseMouseUp(e);
                // In this stub the context menu appears only when a PopupMenuShowing handler is
                // attached, and a column menu holds just the entries that ColumnMenu builds;
                // DevExpress shows its column header menu by default.
                if (e.Button == MouseButtons.Right && PopupMenuShowing != null)
                {
                    var hit = CalcHitInfo(e.Location);
                    var type = hit.InRow ? GridMenuType.Row : hit.InColumn ? GridMenuType.Column : GridMenuType.User;
                    var menu = type == GridMenuType.Column ? ColumnMenu(hit.Column) : new DevExpress.XtraGrid.Menu.GridViewMenu(this);
                    var a = new PopupMenuShowingEventArgs(type, menu, hit, e.Location);
                    PopupMenuShowing(this, a);
                    if (a.Allow && a.Menu != null && a.Menu.Items.Count > 0) a.Menu.Show(grid, e.Location);
                }
            };
            grid.MouseMove += (s, e) => RaiseMouseMove(e);
            grid.GotFocus += (s, e) => RaiseGotFocus();
            grid.KeyDown += OnGridKeyDown;
            ((GridSurface)grid).EditorDialogKey = keys => { var ed = ActiveEditor; if (ed == null) return false; var e = new KeyEventArgs(keys); ed.RaiseKeyDown(e); return true; };
            grid.KeyPress += (s, e) =>
            {
                RaiseKeyPress(e);
                if (!e.Handled && !char.IsControl(e.KeyChar) && CanEdit(FocusedColumn)) { ShowEditor(); if (ActiveEditor is TextEdit t) { t.TypeText(e.KeyChar.ToString()); t.SelectionStart = 1; } e.Handled = true; }
            };
            grid.KeyUp += (s, e) => RaiseKeyUp(e);
            grid.ColumnHeaderMouseClick += (s, e) =>
            {
                var c = ColumnAt(e.ColumnIndex);
                if (c == null || !OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
                // A header click here always drops every other column's sorting. Sorting by column
                // A and then clicking B leaves only B sorted, ascending. Clicking B again flips it
                // to descending and never back to unsorted. DevExpress keeps the other sort
                // columns when Shift is held.
                var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                foreach (var o in Columns) if (o != c) { o.SortIndex = -1; if (o.SortOrder != ColumnSortOrder.None) o.SortOrder = ColumnSortOrder.None; }
                c.SortOrder = next;
            };
            grid.ColumnWidthChanged += (s, e) => { var c = ColumnAt(e.Column.Index); if (c != null) c.Width = e.Column.Width; gc.Footer.Invalidate(); };
            gc.Footer.Paint += PaintFooter;
            grid.Scroll += (s, e) => gc.Footer.Invalidate();
            grid.SizeChanged += (s, e) => gc.Footer.Invalidate();
            grid.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) { TopRowIndex = grid.FirstDisplayedScrollingRowIndex; TopRowChanged?.Invoke(this, EventArgs.Empty); } };
            LayoutChanged();
        }
        List<GridColumn> shown = new List<GridColumn>();
        GridColumn ColumnAt(int index) => index >= 0 && index < shown.Count ? shown[index] : null;
        bool CheckSelector => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        /// <summary>Rebuilds the DataGridView's columns from the visible GridColumns.</summary>
        public override void LayoutChanged()
        {
            if (grid == null) return;
            syncing = true;
            try
            {
                shown = VisibleColumns;
                grid.Columns.Clear();
                foreach (var c in shown)
                {
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && (GetColumnType(c) == typeof(bool) || GetColumnType(c) == typeof(bool?)))
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    // Here the width is only kept at 5 pixels or more, so MinWidth and MaxWidth
                    // have no effect, unlike DevExpress, which holds each column within them.
                    dc.HeaderText = c.Caption; dc.Name = c.Name; dc.Width = Math.Max(c.Width, 5); dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    // Columns are never frozen in this stub, so Fixed set to Left or Right does
                    // not pin a column while scrolling, as it does in DevExpress.
                    dc.Frozen = false; dc.ToolTipText = c.ToolTip;
                    c.AppearanceCell.ApplyTo(dc.DefaultCellStyle);
                    c.AppearanceHeader.ApplyTo(dc.HeaderCell.Style);
                    if (c.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    grid.Columns.Add(dc);
                }
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                if (OptionsFind.AlwaysVisible) GridControl.FindBox.Visible = true;
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                if (IndicatorWidth > 0) grid.RowHeadersWidth = Math.Max(4, IndicatorWidth);
                grid.MultiSelect = OptionsSelection.MultiSelect && !CheckSelector;
                // Whole rows are always selected here, even with MultiSelectMode set to
                // CellSelect, where DevExpress selects single cells.
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                Appearance.Row.ApplyTo(grid.DefaultCellStyle);
                Appearance.HeaderPanel.ApplyTo(grid.ColumnHeadersDefaultCellStyle);
                if (Appearance.FocusedRow.Options.UseBackColor) grid.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
                if (Appearance.FocusedRow.Options.UseForeColor) grid.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
                if (OptionsView.EnableAppearanceOddRow) Appearance.OddRow.ApplyTo(grid.AlternatingRowsDefaultCellStyle);
                grid.RowCount = grid.Columns.Count == 0 ? 0 : RowCount;
            }
            finally { syncing = false; }
            OnSummariesChanged();
            OnFocusedCellMoved();
        }
        protected override void OnRowsRebuilt()
        {
            expressionRows.Clear();
            if (expandedRow != GridControl.InvalidRowHandle && !ReferenceEquals(GetRow(expandedRow), expandedObject)) { expandedRow = GridControl.InvalidRowHandle; if (detailGrid != null) detailGrid.Visible = false; }
            if (grid == null) return;
            syncing = true;
            try { int n = grid.Columns.Count == 0 ? 0 : RowCount; if (grid.RowCount != n) { if (n == 0) grid.Rows.Clear(); grid.RowCount = n; } grid.Invalidate(); }
            finally { syncing = false; }
        }
        protected override void OnDataChanged() { expressionRows.Clear(); base.OnDataChanged(); grid?.Invalidate(); }
        protected override void OnFocusedCellMoved()
        {
            if (grid == null || syncing || grid.Columns.Count == 0) return;
            syncing = true;
            try
            {
                int h = FocusedRowHandle, c = Math.Max(0, shown.IndexOf(FocusedColumn));
                if (IsValidRowHandle(h) && h < grid.RowCount && grid.Columns[c].Visible) { grid.CurrentCell = grid[c, h]; }
                else if (grid.RowCount == 0) grid.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }
        protected override void OnSelectionChanged(SelectionChangedAction action, int rowHandle)
        {
            base.OnSelectionChanged(action, rowHandle);
            if (grid == null || syncing || CheckSelector) return;
            syncing = true;
            try { for (int h = 0; h < grid.RowCount; h++) grid.Rows[h].Selected = IsRowSelected(h); }
            finally { syncing = false; }
        }
        protected override void OnSummariesChanged()
        {
            if (grid == null) return;
            var footer = GridControl.Footer;
            footer.Visible = OptionsView.ShowFooter;
            if (!OptionsView.ShowFooter) return;
            footer.Invalidate();
        }
        /// <summary>Draws each column's footer summaries under that column.</summary>
        void PaintFooter(object sender, PaintEventArgs e)
        {
            if (grid == null || GridControl?.MainView != this) return;
            var footer = (Control)sender;
            for (int i = 0; i < shown.Count && i < grid.Columns.Count; i++)
            {
                var text = string.Join(" ", shown[i].Summary.Where(s => s.SummaryType != SummaryItemType.None).Select(s => s.SummaryText));
                if (text.Length == 0) continue;
                var r = grid.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                TextRenderer.DrawText(e.Graphics, text, footer.Font, new Rectangle(r.X, 0, r.Width, footer.Height), footer.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
        AppearanceObject CellAppearance(int h, GridColumn c)
        {
            var a = new AppearanceObject();
            if (OptionsView.EnableAppearanceOddRow && h % 2 == 1) a.Assign(Appearance.OddRow);
            if (OptionsView.EnableAppearanceEvenRow && h % 2 == 0) a.Assign(Appearance.EvenRow);
            var value = GetRowCellValue(h, c);
            foreach (var rule in FormatRules)
            {
                if (!rule.Enabled || !(rule.Rule is FormatConditionRuleAppearanceBase r)) continue;
                bool applies = rule.ApplyToRow || rule.Column == c || rule.ColumnApplyTo == c;
                if (applies && RuleMatches(rule, h)) { Merge(a, r.Appearance); if (rule.StopIfTrue) break; }
            }
            // This stub raises RowStyle for every cell, once per column of the row, and hands it
            // that cell's appearance, whereas DevExpress raises it once per row.
            if (RowStyle != null) { var e = new RowStyleEventArgs(h, a); RowStyle(this, e); }
            if (c.AppearanceCell.Options.UseBackColor || c.AppearanceCell.Options.UseForeColor || c.AppearanceCell.Options.UseFont) Merge(a, c.AppearanceCell);
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(h, c, value, a));
            return a;
        }
        static void Merge(AppearanceObject to, AppearanceObject from)
        {
            if (from.Options.UseBackColor) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont && from.Font != null) to.Font = from.Font;
            if (from.FontStyleDelta != FontStyle.Regular) to.FontStyleDelta |= from.FontStyleDelta;
        }
        bool RuleMatches(GridFormatRule rule, int h)
        {
            if (rule.Rule is FormatConditionRuleValue v)
            {
                if (v.Condition == FormatCondition.Expression) return ExpressionMatches(v.Expression, h);
                return rule.Column != null && v.Matches(GetRowCellValue(h, rule.Column));
            }
            if (rule.Rule is FormatConditionRuleExpression x) return ExpressionMatches(x.Expression, h);
            return false;
        }
        /// <summary>Evaluates a rule's boolean expression over the row, as a DataTable filter.</summary>
        bool ExpressionMatches(string expression, int h)
        {
            if (string.IsNullOrEmpty(expression) || !(GetDataRow(h) is DataRow row)) return false;
            if (!expressionRows.TryGetValue(expression, out var rows))
            {
                // Rule expressions are read in DataTable filter syntax here and match only rows
                // backed by a DataRow; an expression that fails to parse matches no row.
                // DevExpress reads its own criteria language over any data source.
                try { rows = new HashSet<DataRow>(row.Table.Select(expression)); }
                catch (Exception) { rows = new HashSet<DataRow>(); }
                expressionRows[expression] = rows;
            }
            return rows.Contains(row);
        }
        /// <summary>The rows that each rule expression selects, computed once per change of the data.</summary>
        readonly Dictionary<string, HashSet<DataRow>> expressionRows = new Dictionary<string, HashSet<DataRow>>();
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || !IsValidRowHandle(e.RowIndex)) return;
            var a = CellAppearance(e.RowIndex, c);
            a.ApplyTo(e.CellStyle);
            if (a.FontStyleDelta != FontStyle.Regular) e.CellStyle.Font = new Font(e.CellStyle.Font ?? grid.Font, (e.CellStyle.Font ?? grid.Font).Style | a.FontStyleDelta);
            if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                var ce = c.ColumnEdit as RepositoryItemCheckEdit ?? new RepositoryItemCheckEdit();
                e.Value = ce.IsChecked(GetRowCellValue(e.RowIndex, c)); e.FormattingApplied = true;
                return;
            }
            e.Value = GetRowCellDisplayText(e.RowIndex, c);
            e.FormattingApplied = true;
            if (c.ColumnEdit == null && c.DisplayFormat.FormatType == FormatType.Numeric && c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Default) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || !IsValidRowHandle(e.RowIndex)) return;
            string text = Convert.ToString(e.FormattedValue);
            var a = new AppearanceObject();
            // The handler gets a blank appearance here, not the cell's computed one, and only the
            // display text, back color, fore color and Handled are honoured; DevExpress passes the
            // cell's current appearance.
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, e.RowIndex, c, GetRowCellValue(e.RowIndex, c), text);
            CustomDrawCell(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (args.DisplayText != text || a.Options.UseBackColor || a.Options.UseForeColor)
            {
                if (a.Options.UseBackColor) e.CellStyle.BackColor = a.BackColor;
                if (a.Options.UseForeColor) e.CellStyle.ForeColor = a.ForeColor;
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font ?? grid.Font, e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left));
                e.Handled = true;
            }
        }
        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (HasDetails && IsValidRowHandle(e.RowIndex) && grid.RowHeadersVisible)
                TextRenderer.DrawText(e.Graphics, e.RowIndex == expandedRow ? "-" : "+", grid.Font, new Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.RowHeadersWidth, e.RowBounds.Height), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (CheckSelector && IsValidRowHandle(e.RowIndex) && grid.RowHeadersVisible)
                ControlPaint.DrawCheckBox(e.Graphics, e.RowBounds.X + 4, e.RowBounds.Y + (e.RowBounds.Height - 13) / 2, 13, 13, IsRowSelected(e.RowIndex) ? ButtonState.Checked : ButtonState.Normal);
            if (CustomDrawRowIndicator != null)
            {
                var a = new RowIndicatorCustomDrawEventArgs(e.Graphics, new Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.RowHeadersWidth, e.RowBounds.Height), e.RowIndex);
                CustomDrawRowIndicator(this, a);
                if (!string.IsNullOrEmpty(a.Info.DisplayText)) TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, grid.Font, a.Bounds, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }
        bool clickOnFocusedCell;
        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var c = ColumnAt(e.ColumnIndex);
            var me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            if (c != null && grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && CanEdit(c))
            {
                var ce = c.ColumnEdit as RepositoryItemCheckEdit ?? new RepositoryItemCheckEdit();
                bool now = !ce.IsChecked(GetRowCellValue(e.RowIndex, c));
                SetRowCellValue(e.RowIndex, c, ConvertCheck(now ? ce.ValueChecked : ce.ValueUnchecked, c));
            }
            else if (c != null && clickOnFocusedCell && e.Button == MouseButtons.Left && CanEdit(c)) ShowEditor();
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, c, c == null ? null : GetRowCellValue(e.RowIndex, c)));
            RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex));
        }
        /// <summary>The column header menu: sort ascending, descending, clear sorting, group summary.</summary>
        DevExpress.XtraGrid.Menu.GridViewMenu ColumnMenu(GridColumn c)
        {
            var m = new DevExpress.XtraGrid.Menu.GridViewColumnMenu(this) { Column = c };
            var loc = DevExpress.XtraGrid.Localization.GridLocalizer.Active;
            void Sort(ColumnSortOrder o) { foreach (var x in Columns) if (x != c && x.SortOrder != ColumnSortOrder.None) x.SortOrder = ColumnSortOrder.None; c.SortOrder = o; }
            m.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(loc.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnSortAscending), (s, e) => Sort(ColumnSortOrder.Ascending)));
            m.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(loc.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnSortDescending), (s, e) => Sort(ColumnSortOrder.Descending)));
            m.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(loc.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnClearSorting), (s, e) => ClearSorting()));
            // This entry has no click action in this stub, while DevExpress opens its group
            // summary editor from it.
            m.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(loc.GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroupSummary)));
            return m;
        }
        // ---- master-detail: the first level of the grid's level tree, shown under the rows ----
        GridControl detailGrid; int expandedRow = GridControl.InvalidRowHandle; object expandedObject;
        /// <summary>
        /// Only the first node of the level tree is used here, and one master row is expanded at a
        /// time; DevExpress shows a tab for each relation of the row.
        /// </summary>
        bool HasDetails => GridControl != null && GridControl.MainView == this && GridControl.LevelTree.Nodes.Count > 0 && GridControl.LevelTree.Nodes[0].LevelTemplate is GridView;
        void ToggleDetail(int h) { if (h == expandedRow) CollapseDetail(); else ExpandDetail(h); }
        /// <summary>Shows the row's child list (its relation's property, or its DataRelation) in the level's view.</summary>
        void ExpandDetail(int h)
        {
            if (!IsValidRowHandle(h)) return;
            CollapseDetail();
            var node = GridControl.LevelTree.Nodes[0];
            var template = (GridView)node.LevelTemplate;
            object row = GetRow(h);
            object children = row is DataRowView drv ? drv.CreateChildView(node.RelationName) : ListSourceHelper.GetValue(row, node.RelationName);
            if (detailGrid == null)
            {
                // The detail appears in a single grid docked at the bottom of the control, instead
                // of inline under the master row as in DevExpress. Its height stays between 120
                // and 250 pixels, so DetailHeight only counts inside that range.
                detailGrid = new GridControl { Dock = DockStyle.Bottom, Height = Math.Max(120, Math.Min(DetailHeight, 250)) };
                GridControl.Controls.Add(detailGrid);
            }
            template.SourceRow = row;
            detailGrid.MainView = template;
            detailGrid.DataSource = children;
            detailGrid.Visible = true;
            expandedRow = h; expandedObject = row;
            if (grid != null && h < grid.RowCount) grid.InvalidateRow(h);
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(h, 0));
        }
        void CollapseDetail()
        {
            if (expandedRow == GridControl.InvalidRowHandle) return;
            int h = expandedRow;
            expandedRow = GridControl.InvalidRowHandle; expandedObject = null;
            (detailGrid?.MainView as ColumnView)?.CloseEditor();
            GridControl.FocusedView = null;
            if (detailGrid != null) detailGrid.Visible = false;
            if (grid != null && h < grid.RowCount) grid.InvalidateRow(h);
            MasterRowCollapsed?.Invoke(this, new CustomMasterRowEventArgs(h, 0));
        }
        object ConvertCheck(object v, GridColumn c) { var t = GetColumnType(c); return t == typeof(object) ? v : ListSourceHelper.ToType(v, t) ?? v; }
        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F2 && CanEdit(FocusedColumn)) { ShowEditor(); e.Handled = true; }
            else if (e.KeyCode == Keys.Space && CheckSelector) { InvertRowSelection(FocusedRowHandle); e.Handled = true; e.SuppressKeyPress = true; }
            else if (e.KeyCode == Keys.F && e.Control && OptionsFind.AllowFindPanel) { ShowFindPanel(); e.Handled = true; }
            else if (e.KeyCode == Keys.Delete && e.Control && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True) { DeleteRow(FocusedRowHandle); e.Handled = true; }
        }
        /// <summary>Opens the column's editor over the focused cell.</summary>
        public override void ShowEditor()
        {
            var c = FocusedColumn;
            if (ActiveEditor != null || !CanEdit(c)) return;
            if (GridControl?.Parent is GridControl master) master.FocusedView = this; else if (GridControl != null) GridControl.FocusedView = null;
            int h = FocusedRowHandle;
            var item = GetEditingItem(h, c);
            BaseEdit editor;
            if (item != null) { editor = item.CreateEditor(); editor.UseRepositoryItem(item); }
            else
            {
                var t = GetColumnType(c);
                editor = t == typeof(DateTime) || t == typeof(DateTime?) ? new DateEdit() : IsNumeric(t) ? (BaseEdit)new TextEdit() : new TextEdit();
                if (IsNumeric(t) && editor is TextEdit te) te.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            }
            editor.ToolTipController = GridControl?.ToolTipController ?? new ToolTipController();
            editor.EditValue = GetRowCellValue(h, c);
            editor.IsModified = false;
            editor.EditValueChanged += (s, e) => RaiseCellValueChanging(h, c, editor.EditValue);
            editor.KeyDown += (s, e) =>
            {
                GridControl?.RaiseEditorKeyDown(e);
                if (e.Handled) return;
                if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(); grid?.Focus(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); grid?.Focus(); }
            };
            editor.Leave += (s, e) => { if (ActiveEditor == editor) CloseEditor(); };
            if (grid != null && h < grid.RowCount)
            {
                int ci = shown.IndexOf(c);
                var r = ci >= 0 ? grid.GetCellDisplayRectangle(ci, h, false) : Rectangle.Empty;
                editor.Bounds = r;
                grid.Controls.Add(editor);
                editor.Focus();
            }
            StartEditing(editor, h, c);
        }
        static bool IsNumeric(Type t) { t = Nullable.GetUnderlyingType(t) ?? t; return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short); }
        protected override void RemoveEditor(BaseEdit editor) { editor.Parent?.Controls.Remove(editor); editor.Dispose(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnPanel, RowCell, RowIndicator, RowGroupButton, Row, RowPreview, GroupPanel, GroupPanelColumn, Footer, EmptyRow, RowDetail, FilterPanel }
    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public Point HitPoint { get; set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
    }
}
