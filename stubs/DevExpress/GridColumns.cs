// Stands in for the commercial DevExpress library (DevExpress.XtraGrid): grid columns, their options,
// summaries and format rules.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean Printable { get; set; }
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public string FilterString { get; set; } = "";
    }

    /// <summary>A grid column: shows its FieldName's value under its Caption, formatted by DisplayFormat or its ColumnEdit.</summary>
    public class GridColumn : Component
    {
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public bool ShowUnboundExpressionMenu { get; set; }
        int visibleIndex = -1; bool visible; ColumnSortOrder sortOrder; int groupIndex = -1; string caption; RepositoryItem columnEdit; GridSummaryItem summaryItem;
        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? FieldName; set { caption = value; Changed(); } }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public ColumnView View { get; internal set; }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.NextVisibleIndex();
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; if (value != ColumnSortOrder.None && SortIndex < 0) SortIndex = View == null ? 0 : View.NextSortIndex(); if (value == ColumnSortOrder.None) SortIndex = -1; View?.RefreshData(); } }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get => groupIndex; set { groupIndex = value; View?.RefreshData(); } }
        public ColumnFilterInfo FilterInfo { get; set; } = new ColumnFilterInfo();
        public GridColumnSummaryItemCollection Summary { get; }
        /// <summary>The column's first footer summary.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, FieldName, "")); return Summary[0]; }
        }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        void Changed() => View?.LayoutChanged();
        public override string ToString() => Caption;
    }
    public class GridColumnImageOptions {
        public StringAlignment Alignment { get; set; }
        public Size SvgImageSize { get; set; }
 public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class GridColumnCollection : DevExpress.XtraEditors.Controls.Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        /// <summary>The column bound to a field, regardless of case.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public GridColumn ColumnByName(string name) { foreach (var c in this) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
        protected override void OnChanged() => view?.LayoutChanged();
    }
}

namespace DevExpress.XtraGrid
{
    public enum SummaryMode { AllRows, Selection, Mixed }

    /// <summary>A summary of a field over the view's rows.</summary>
    public class GridSummaryItem
    {
        public IFormatProvider Format { get; set; }
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat ?? ""; }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : this(type, fieldName, displayFormat) { Tag = tag; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        public SummaryMode Mode { get; set; }
        public object SummaryValue { get; internal set; }
        public string SummaryText => GetDisplayText(SummaryValue, false);
        public string GetDisplayText(object value, bool isExport)
        {
            if (SummaryType == SummaryItemType.None) return "";
            if (string.IsNullOrEmpty(DisplayFormat)) return Convert.ToString(value);
            try { return string.Format(DisplayFormat, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat, tag) { }
        public Columns.GridColumn Column { get; internal set; }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, Columns.GridColumn showInColumn, string displayFormat) : base(type, fieldName, displayFormat) { ShowInColumn = showInColumn; }
        public Columns.GridColumn ShowInColumn { get; set; }
        public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public class GridColumnSummaryItemCollection : DevExpress.XtraEditors.Controls.Collection<GridColumnSummaryItem>
    {
        readonly Columns.GridColumn column;
        public GridColumnSummaryItemCollection(Columns.GridColumn column) { this.column = column; }
        protected override void InsertItem(int index, GridColumnSummaryItem item) { item.Column = column; if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = column.FieldName; base.InsertItem(index, item); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat, i.Tag)); }
    }
    public class GridGroupSummaryItemCollection : DevExpress.XtraEditors.Controls.Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A conditional format of a column or row.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public Columns.GridColumn Column { get; set; }
        public Columns.GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public bool StopIfTrue { get; set; }
        public object Tag { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
    }
    public class GridFormatRuleCollection : DevExpress.XtraEditors.Controls.Collection<GridFormatRule>
    {
        public GridFormatRule Find(Predicate<GridFormatRule> match) { foreach (var r in this) if (match(r)) return r; return null; }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : DevExpress.XtraEditors.Controls.Collection<GridLevelNode> { }
    public class GridLevelTree : GridLevelNode { }
}
