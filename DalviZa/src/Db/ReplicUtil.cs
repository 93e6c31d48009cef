/*
 * Turns a parameterized IDbCommand into one SQL string with every parameter value written inline,
 * so the statement can be kept or sent on as text alone. TrataComandoReplicacao is the entry
 * point. Commands without parameters come back unchanged. Text containing UPDATE or DELETE has
 * each parameter name replaced in place. Any other command is rebuilt as its column list plus a
 * VALUES list taken from the parameters in order. Both paths use ValorNumerico for numbers and the
 * same quoting for dates and text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DalviZa.Db
{
    public static class ReplicUtil
    {
        /// <summary>
        /// Writes a number with a dot as decimal separator. Strings, chars and other objects are
        /// parsed in the current culture, so under pt-BR "1.234,5" becomes 1234.5. DBNull becomes
        /// NULL. Built-in numeric types are printed with any comma swapped for a dot.
        /// </summary>
        private static string ValorNumerico(object valor)
        {
            switch (Convert.GetTypeCode(valor))
            {
                case TypeCode.String:
                case TypeCode.Char:
                case TypeCode.Object:
                    return decimal.Parse(Convert.ToString(valor, CultureInfo.CurrentCulture), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                case TypeCode.DBNull:
                    return "NULL";
                default:
                    return valor.ToString().Replace(",", ".");
            }
        }

        private static string ComandoDeReplicacaoDeEditarOuDeletar(IDbCommand cmd)
        {
            if (cmd.Parameters.Count == 0)
                return cmd.CommandText;
            // This changes the caller's cmd.CommandText itself. The added space lets a parameter
            // at the very end match the "name + space" pattern below.
            if (cmd.CommandText[(cmd.CommandText.Length - 1)] == ';')
                cmd.CommandText = cmd.CommandText.Remove((cmd.CommandText.Length - 1), 1);
            string CmdText = (cmd.CommandText + " ");



            // A name is matched only when followed by a space, comma or ')'. So replacing @cod
            // leaves @codloja alone.
            foreach (IDataParameter p in cmd.Parameters)
            {
                if (p.Value is DBNull)
                {
                    // DBNull becomes the bare NULL keyword whatever the DbType.
                    CmdText = CmdText.Replace(p.ParameterName + " ", "NULL ").Replace(p.ParameterName + ",", "NULL,").Replace(p.ParameterName + ")", "NULL)");
                    continue;
                }
                switch (p.DbType)
                {
                    case DbType.Int16:
                    case DbType.Int32:
                    case DbType.Int64:
                    case DbType.Double:
                    case DbType.Currency:
                    case DbType.Decimal:
                    case DbType.Single:
                    case DbType.VarNumeric:
                        CmdText = CmdText.Replace(p.ParameterName + " ", ValorNumerico(p.Value) + " ");
                        CmdText = CmdText.Replace(p.ParameterName + ",", ValorNumerico(p.Value) + ",");
                        CmdText = CmdText.Replace(p.ParameterName + ")", ValorNumerico(p.Value) + ")");
                        break;
                    case DbType.DateTime:
                    case DbType.DateTime2:
                        // Dates are written as quoted dd/MM/yyyy HH:mm:ss text, with any quote
                        // removed from the formatted result.
                        CmdText = CmdText.Replace(p.ParameterName + " ", "'" + ((DateTime)p.Value).ToString("dd/MM/yyyy HH:mm:ss").Replace("'", "") + "' ");
                        CmdText = CmdText.Replace(p.ParameterName + ",", "'" + ((DateTime)p.Value).ToString("dd/MM/yyyy HH:mm:ss").Replace("'", "") + "',");
                        CmdText = CmdText.Replace(p.ParameterName + ")", "'" + ((DateTime)p.Value).ToString("dd/MM/yyyy HH:mm:ss").Replace("'", "") + "')");
                        break;
                    default:
                        // Other values are quoted, with embedded single quotes doubled: D'Agua
                        // becomes 'D''Agua'.
                        CmdText = CmdText.Replace(p.ParameterName + " ", "'" + p.Value.ToString().Replace("'", "''") + "' ");
                        CmdText = CmdText.Replace(p.ParameterName + ",", "'" + p.Value.ToString().Replace("'", "''") + "',");
                        CmdText = CmdText.Replace(p.ParameterName + ")", "'" + p.Value.ToString().Replace("'", "''") + "')");
                        break;
                }
            }



            return CmdText;
        }

        public static string TrataComandoReplicacao(IDbCommand cmd)
        {
            int NroParam = 0;
            StringBuilder str = new StringBuilder();
            if (cmd.Parameters.Count == 0)
                return cmd.CommandText;
            else if (cmd.CommandText.ToUpper().Contains("UPDATE") || cmd.CommandText.ToUpper().Contains("DELETE"))
            {
                return ComandoDeReplicacaoDeEditarOuDeletar(cmd);
            }
            else
            {
                // Keeps the text up to the first ')' and drops the original VALUES list. For
                // "INSERT INTO t (a, b) VALUES (@a, @b)" this yields "INSERT INTO t (a, b) ".
                // Values then follow Parameters order, which must match the column order.
                str.Append(cmd.CommandText.Split(new[] { ')' }).ToList()[0] + ") ");
                str.Append("VALUES (");
                foreach (IDataParameter p in cmd.Parameters)
                {
                    NroParam++;
                    switch (p.DbType)
                    {
                        case DbType.Int16:
                        case DbType.Int32:
                        case DbType.Int64:
                        case DbType.Double:
                        case DbType.Currency:
                        case DbType.Decimal:
                        case DbType.Single:
                        case DbType.VarNumeric:
                            // Every value but the last is followed by a comma, and the last by ");
                            // ". Two parameters 5 and x give "VALUES (5,'x'); ".
                            str.Append(ValorNumerico(p.Value) + (NroParam < cmd.Parameters.Count ? "," : "); "));
                            break;
                        default:
                            // Numeric DBNull is handled inside ValorNumerico; this branch covers
                            // DBNull for every other type.
                            if (p.Value is DBNull)
                                str.Append("NULL" + (NroParam < cmd.Parameters.Count ? "," : "); "));
                            else if (p.DbType == DbType.DateTime || p.DbType == DbType.DateTime2)
                                str.Append("'" + ((DateTime)p.Value).ToString("dd/MM/yyyy HH:mm:ss").Replace("'", "") + "'" + (NroParam < cmd.Parameters.Count ? "," : "); "));
                            else
                                str.Append("'" + p.Value.ToString().Replace("'", "''") + "'" + (NroParam < cmd.Parameters.Count ? "," : "); "));
                            break;
                    }
                }
                return str.ToString();
            }
        }
    }
}
