// Stands in for the commercial DevExpress library (DevExpress.Data): sort and summary kinds, summary
// events, filter criteria, and the reading of a data source's rows by field name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SelectionChangedAction { Add, Remove, Refresh }

    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public int RowHandle { get; set; }
        public object Row { get; set; }
        public bool IsTotalSummary { get; set; } = true;
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(SelectionChangedAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public SelectionChangedAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>Reads the rows and fields of a data source (DataTable, DataView, DataSet, BindingSource, list).</summary>
    internal static class ListSourceHelper
    {
        public static IList GetList(object source)
        {
            switch (source)
            {
                case null: return new object[0];
                case DataTable t: return t.DefaultView;
                case DataSet s: return s.Tables.Count > 0 ? (IList)s.Tables[0].DefaultView : new object[0];
                case IListSource ls: return ls.GetList();
                case IList l: return l;
                case IEnumerable e: { var l = new ArrayList(); foreach (var o in e) l.Add(o); return l; }
                default: return new[] { source };
            }
        }
        public static IEnumerable<string> GetFieldNames(object source)
        {
            var list = GetList(source);
            if (list is ITypedList tl) { foreach (PropertyDescriptor p in tl.GetItemProperties(null)) yield return p.Name; yield break; }
            if (list.Count > 0 && list[0] != null)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(list[0])) yield return p.Name;
        }
        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            switch (row)
            {
                case DataRowView v: { var c = v.Row.Table.Columns[field]; return c == null ? null : v.Row.RowState == DataRowState.Deleted ? null : v.Row[c]; }
                case DataRow r: { var c = r.Table.Columns[field]; return c == null ? null : r[c]; }
                case IDictionary d: return d.Contains(field) ? d[field] : null;
            }
            if (field.Contains(".")) { row = Dono(row, ref field); if (row == null) return null; }
            var p = FindProperty(row, field);
            return p?.GetValue(row);
        }
        public static bool SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return false;
            switch (row)
            {
                case DataRowView v: { var c = v.Row.Table.Columns[field]; if (c == null) return false; v.Row[c] = ToType(value, c.DataType) ?? DBNull.Value; return true; }
                case DataRow r: { var c = r.Table.Columns[field]; if (c == null) return false; r[c] = ToType(value, c.DataType) ?? DBNull.Value; return true; }
                case IDictionary d: d[field] = value; return true;
            }
            if (field.Contains(".")) { row = Dono(row, ref field); if (row == null) return false; }
            var p = FindProperty(row, field);
            if (p == null || p.IsReadOnly) return false;
            p.SetValue(row, ToType(value, p.PropertyType));
            return true;
        }
        public static Type GetFieldType(object source, string field)
        {
            var list = GetList(source);
            if (list is DataView dv) { var c = dv.Table.Columns[field]; return c?.DataType; }
            if (list is ITypedList tl) { foreach (PropertyDescriptor p in tl.GetItemProperties(null)) if (string.Equals(p.Name, field, StringComparison.OrdinalIgnoreCase)) return p.PropertyType; }
            if (list.Count > 0 && list[0] != null) return FindProperty(list[0], field)?.PropertyType;
            return null;
        }
        /// <summary>
        /// A nested field ("BProdEstoque.Quantidade"): the object that holds its last part, and that part.
        /// </summary>
        static object Dono(object row, ref string field)
        {
            string[] partes = field.Split('.');
            for (int i = 0; i < partes.Length - 1 && row != null; i++) row = FindProperty(row, partes[i])?.GetValue(row);
            field = partes[partes.Length - 1];
            return row;
        }
        static PropertyDescriptor FindProperty(object row, string field)
        {
            return TypeDescriptor.GetProperties(row).Find(field, true);
        }
        public static object ToType(object value, Type type)
        {
            if (value == null || value is DBNull) return type != null && type.IsValueType && Nullable.GetUnderlyingType(type) == null && type != typeof(object) ? null : null;
            if (type == null || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (t.IsEnum) return Enum.Parse(t, Convert.ToString(value));
                if (value is string s && s.Length == 0 && t != typeof(string)) return null;
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception) { return value; }
        }
        public static bool ValuesEqual(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            // Two rows of a list (no ValueMember) are equal only as themselves, not by their type name.
            if (!(a is IConvertible) && !(b is IConvertible)) return false;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }
        public static bool IsNumber(object o) => o is int || o is long || o is short || o is decimal || o is double || o is float || o is byte;
        public static int Compare(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : an ? -1 : 1;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is IComparable c && a.GetType() == b.GetType()) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition, kept as the text of a DataView row filter.</summary>
    public class CriteriaOperator
    {
        protected CriteriaOperator() { }
        internal string Text;
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            string text = criteria ?? "";
            // Parse keeps the criteria as text, and each parameter, written by Literal, takes the
            // place of the next '?' in turn. DevExpress instead parses the text into an operator
            // tree and throws on text it cannot parse. This stub takes any text unchecked and
            // drops the parameters left over once no '?' remains.
            foreach (var p in parameters) { int i = text.IndexOf('?'); if (i < 0) break; text = text.Substring(0, i) + Literal(p) + text.Substring(i + 1); }
            return new CriteriaOperator { Text = text };
        }
        internal static string Literal(object v)
        {
            if (v == null || v is DBNull) return "NULL";
            if (v is string s) return "'" + s.Replace("'", "''") + "'";
            if (v is DateTime d) return "#" + d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (v is bool b) return b ? "true" : "false";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
        public static CriteriaOperator Or(params CriteriaOperator[] operands) => Join(" OR ", operands);
        static CriteriaOperator Join(string op, CriteriaOperator[] operands)
        {
            var parts = new List<string>();
            foreach (var o in operands) if (!ReferenceEquals(o, null) && !string.IsNullOrEmpty(o.Text)) parts.Add("(" + o.Text + ")");
            return new CriteriaOperator { Text = string.Join(op, parts) };
        }
        public static string ToString(CriteriaOperator c) => ReferenceEquals(c, null) ? "" : c.Text;
        public override string ToString() => Text;
    }
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string property, object value) : this(property, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string property, object value, BinaryOperatorType type)
        {
            string op = type == BinaryOperatorType.Equal ? "=" : type == BinaryOperatorType.NotEqual ? "<>" : type == BinaryOperatorType.Greater ? ">"
                : type == BinaryOperatorType.Less ? "<" : type == BinaryOperatorType.LessOrEqual ? "<=" : type == BinaryOperatorType.GreaterOrEqual ? ">=" : "LIKE";
            // The condition is kept only as row-filter text, such as [Price] > 10. DevExpress's
            // BinaryOperator keeps its operands as objects that can be read back; this stub has no
            // such operands.
            Text = "[" + property + "] " + op + " " + Literal(value);
        }
    }
}
namespace DevExpress.Data.Helpers { internal class NamespaceAnchor { } }
namespace DevExpress.Data.Mask { internal class NamespaceAnchor { } }
