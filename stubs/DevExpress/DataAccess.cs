// Stands in for the commercial DevExpress library (DevExpress.DataAccess): SQL data sources whose queries
// run through System.Data.SqlClient on the connection string that the program's configuration names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DevExpress.DataAccess
{
    /// <summary>A parameter value computed from an expression; "?Name" reads the parameter Name.</summary>
    public class Expression
    {
        public Expression() { }
        public Expression(string expressionString) { ExpressionString = expressionString; }
        public Expression(string expressionString, Type resultType) : this(expressionString) { ResultType = resultType; }
        public string ExpressionString { get; set; }
        public Type ResultType { get; set; }
        public object Evaluate(IDictionary<string, object> parameters)
        {
            var s = (ExpressionString ?? "").Trim();
            // This stub evaluates only an expression of the form "?Name", which gives that
            // parameter's value. Any other expression, or a name not in the dictionary, yields its
            // own trimmed text, while DevExpress evaluates the full expression language.
            if (s.StartsWith("?") && parameters != null && parameters.TryGetValue(s.Substring(1), out var v)) return v;
            return s;
        }
    }
    public abstract class DataConnectionBase { public string ConnectionString { get; set; } }
}

namespace DevExpress.DataAccess.Sql
{
    public class QueryParameter
    {
        public QueryParameter() { }
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }
    public class SqlDataConnection : DevExpress.DataAccess.DataConnectionBase { }
    public class SqlDataSourceConnectionOptions { public int CommandTimeout { get; set; } = 30; }
    public class QueryParameterCollection : List<QueryParameter> { }
    public abstract class SqlQuery
    {
        public string Name { get; set; }
        public QueryParameterCollection Parameters { get; } = new QueryParameterCollection();
        internal abstract string Text { get; }
    }
    public class CustomSqlQuery : SqlQuery
    {
        public CustomSqlQuery() { }
        public string Sql { get; set; }
        internal override string Text => Sql;
    }
    public class SqlQueryCollection : List<SqlQuery> { public void AddRange(SqlQuery[] q) => base.AddRange(q); }

    /// <summary>Runs its queries on the named connection and keeps each result as a table.</summary>
    public class SqlDataSource : Component, ISupportInitialize
    {
        /// <summary>
        /// This stub never reads the flag: queries run as written, without the validation
        /// DevExpress applies to custom SQL unless the flag is set.
        /// </summary>
        public static bool DisableCustomQueryValidation { get; set; }
        public SqlDataConnection Connection { get; } = new SqlDataConnection();
        public SqlDataSourceConnectionOptions ConnectionOptions { get; } = new SqlDataSourceConnectionOptions();
        public SqlDataSource() { }
        public string ConnectionName { get; set; }
        public string Name { get; set; }
        public string ComponentName { get; set; }
        public SqlQueryCollection Queries { get; } = new SqlQueryCollection();
        public string ResultSchemaSerializable { get; set; }
        /// <summary>
        /// In this stub Result is a plain DataSet with one table per query, in Queries order, where
        /// DevExpress exposes a ResultSet.
        /// </summary>
        public DataSet Result { get; } = new DataSet();
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The connection string: a configured one of that name, else the name itself when it reads as one.</summary>
        public string ResolveConnectionString()
        {
            var cs = ConfigurationManager.ConnectionStrings[ConnectionName ?? ""]?.ConnectionString;
            if (!string.IsNullOrEmpty(cs)) return cs;
            if ((ConnectionName ?? "").Contains("=")) return ConnectionName;
            return ConfigurationManager.ConnectionStrings.Count > 0 ? ConfigurationManager.ConnectionStrings[ConfigurationManager.ConnectionStrings.Count - 1].ConnectionString : null;
        }
        public void Fill(IDictionary<string, object> parameters)
        {
            Result.Tables.Clear();
            var cs = string.IsNullOrEmpty(Connection.ConnectionString) ? ResolveConnectionString() : Connection.ConnectionString;
            foreach (var q in Queries)
            {
                var t = new DataTable(q.Name ?? "Query");
                if (!string.IsNullOrEmpty(cs) && !string.IsNullOrEmpty(q.Text))
                    using (var con = new SqlConnection(cs))
                    using (var cmd = new SqlCommand(q.Text, con) { CommandTimeout = Math.Max(0, ConnectionOptions.CommandTimeout) })
                    {
                        foreach (var p in q.Parameters)
                        {
                            var v = p.Value is Expression e ? e.Evaluate(parameters) : p.Value;
                            cmd.Parameters.AddWithValue("@" + p.Name.TrimStart('@'), v ?? DBNull.Value);
                        }
                        new SqlDataAdapter(cmd).Fill(t);
                    }
                Result.Tables.Add(t);
            }
        }
    }
}
namespace DevExpress.DataAccess.ConnectionParameters { internal class NamespaceAnchor { } }
namespace DevExpress.DataAccess.Excel { internal class NamespaceAnchor { } }
namespace DevExpress.DataAccess.ObjectBinding { internal class NamespaceAnchor { } }
