/*
 * Runs SQL text against SQL Server, opening a new SqlConnection for each call from either the
 * constructor's string or the static UrlBanco, and closing it in finally. Parameters added with
 * AddParametros live in one instance collection and are copied onto each command, so they apply to
 * every later call until LimparParametros clears them. After a successful ExecuteNonQuery with a
 * mode other than NAO_REPLICA, the command script is encrypted and GravaComandoReplic inserts one
 * history row per destination taken from the static _conexoesReplicacoes list, calling
 * ExecuteNonQuery again for that insert. Read methods buffer their results so nothing needs the
 * connection after it closes, and GetObjeto maps columns onto properties by name.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using DalviZa.Util;
using System.CodeDom;
using DalviZa.Db;

namespace DalviZa.Db
{
    /// <summary>
    /// An older, string-based helper that keeps parameters in an instance collection and reuses it
    /// across calls.
    /// </summary>
    [Obsolete("ESTA CLASSE ESTA OBSOLETA. USE PROJETO (DalviZa) CLASSE (DbHelper)", false)]
    public class DataBaseHelper
    {
        #region PARAMETROS/CONEXÃO SQL/STATIC

        /// <summary>
        /// Shared by all instances and read by DbHelper's static initializer. Its value must be set
        /// before DbHelper is first used.
        /// </summary>
        public static string UrlBanco = string.Empty;
        /// <summary>
        /// GravaComandoReplic reads this static list on every replicated command, so it must be
        /// assigned before any replication mode other than NAO_REPLICA is used.
        /// </summary>
        public static List<ConexaoReplicacao> _conexoesReplicacoes;
        /// <summary>
        /// Empty means Connection falls back to the static UrlBanco for every call on this
        /// instance.
        /// </summary>
        private readonly string _conexao = string.Empty;
        /// <summary>
        /// Parameters added here are copied onto every later command from this instance until
        /// LimparParametros is called.
        /// </summary>
        private readonly SqlParameterCollection _parametersCollection = new SqlCommand().Parameters;

        #endregion

        #region CONSTRUTORES

        public DataBaseHelper()
        {

        }
        public DataBaseHelper(string conexao)
        {
            // The Provider test ignores case, but Replace only matches the exact text
            // "Provider=SQLOLEDB.1;". For example, "Provider=SQLOLEDB.1;Data Source=x" becomes "
            // Data Source=x;Enlist=false;", while "provider=sqloledb.1;..." passes the test but
            // keeps its provider text.
            _conexao = conexao.ToUpper().Contains("Provider".ToUpper()) ? conexao.Replace("Provider=SQLOLEDB.1;", " ") + ";Enlist=false;" : conexao;
        }

        #endregion

        #region CONEXÃO SQL/PARÂMETROS

        /// <summary>
        /// Stays in effect for all subsequent commands on this instance, not only the next one.
        /// </summary>
        public void AddParametros(string nomeParametro, object valorParametro)
        {
            // Each command gets a new SqlParameter built from this one's name and value, because a
            // SqlParameter already held by one collection cannot be added to another.
            _parametersCollection.Add(new SqlParameter(nomeParametro, valorParametro));
        }

        private SqlConnection Connection()
        {
            if (!string.IsNullOrEmpty(_conexao))
            {
                // The Provider check reads UrlBanco, not _conexao. With a provider-free UrlBanco,
                // an already stripped _conexao gets ";Enlist = false;" appended after the
                // constructor's ";Enlist=false;".
                return (UrlBanco.Contains("Provider")) ? new SqlConnection(_conexao.Replace("Provider=SQLOLEDB.1;", " ") + ";Enlist=false;") : new SqlConnection(_conexao + ";Enlist = false;");
            }
            else
            {
                // With no instance string, UrlBanco is used. If it is empty, the result is only
                // the Enlist suffix.
                return (UrlBanco.Contains("Provider")) ? new SqlConnection(UrlBanco.Replace("Provider=SQLOLEDB.1;", " ") + ";Enlist=false;") : new SqlConnection(UrlBanco + ";Enlist = false;");
            }
        }

        #endregion

        #region ExecuteNonQuery

        /// <summary>
        /// Runs on its own connection, copying the stored parameters onto the command, and
        /// replicates on success like DbHelper. With persitirLocal false it still records the
        /// command.
        /// </summary>
        public int ExecuteNonQuery(string query, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true, CommandType commandType = CommandType.Text)
        {
            // erro is set only in catch, so finally can tell a failed command from a successful
            // one or a skipped local run.
            bool erro = false;
            SqlConnection conn = Connection();
            // Declared outside try so that finally can pass the built command to replication.
            IDbCommand comando = null;
            // The connection is opened outside try, so a failure to open is thrown directly. It is
            // not logged and it skips the finally block.
            conn.Open();

            try
            {
                comando = conn.CreateCommand();
                comando.CommandType = commandType;
                comando.CommandText = query;
                comando.CommandTimeout = 120;
                // The stored parameters are copied before the persitirLocal check, so a replicated
                // but not locally run command still carries them into the replication script.
                foreach (SqlParameter p in _parametersCollection)
                    comando.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));

                // The return inside try still runs finally, so the command is recorded for
                // replication even though it never ran locally.
                if (!persitirLocal) return 0;
                int retorno = comando.ExecuteNonQuery();

                return retorno;
            }
            catch (Exception e)
            {
                Log.GerarLog(e, query, "ExecuteNonQuery");
                erro = true;
                // The wrapper keeps the message and the inner exception, but not the original
                // exception object or its stack trace.
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                // Replication runs only when the command did not throw, so failed statements never
                // reach the history table.
                if (replicacao != eTipoReplicacao.NAO_REPLICA && !erro)
                {
                    try
                    {
                        // GravaComandoReplic clears the shared parameter collection, so parameters
                        // added before this call are gone after any replicated command.
                        GravaComandoReplic(GerenciadorStatico.NumeroLoja, Cripto.Encrypt(ReplicUtil.TrataComandoReplicacao(comando)), replicacao, lojasDestinoComando);
                    }
                    catch (Exception e)
                    {
                        Log.GerarLog(e, query, "REPLICAÇÃO");
                        // The connection is closed here because the throw below skips the later
                        // FecharConexao call.
                        FecharConexao(conn);
                        // Throwing from finally replaces the normal return value, so the caller
                        // sees a failure even though the local change was already made.
                        throw new Exception("REPLICAÇÃO:" + Environment.NewLine + Environment.NewLine + e.Message);
                    }
                }
                FecharConexao(conn);
            }
        }
        /// <summary>
        /// Same as the string overload, using the builder's text.
        /// </summary>
        public int ExecuteNonQuery(StringBuilder query, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true, CommandType commandType = CommandType.Text)
        {
            // This body matches the string overload line for line. Only the text comes from
            // query.ToString(), which is also what gets logged.
            bool erro = false;
            SqlConnection conn = Connection();
            IDbCommand comando = null;
            conn.Open();

            try
            {
                comando = conn.CreateCommand();
                comando.CommandType = commandType;
                comando.CommandText = query.ToString();
                comando.CommandTimeout = 120;
                foreach (SqlParameter p in _parametersCollection)
                    comando.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));

                if (!persitirLocal) return 0;
                int retorno = comando.ExecuteNonQuery();

                return retorno;
            }
            catch (Exception e)
            {
                Log.GerarLog(e, query.ToString(), "ExecuteNonQuery");
                erro = true;
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                if (replicacao != eTipoReplicacao.NAO_REPLICA && !erro)
                {
                    try
                    {
                        GravaComandoReplic(GerenciadorStatico.NumeroLoja, Cripto.Encrypt(ReplicUtil.TrataComandoReplicacao(comando)), replicacao, lojasDestinoComando);
                    }
                    catch (Exception e)
                    {
                        Log.GerarLog(e, query.ToString(), "REPLICAÇÃO");
                        FecharConexao(conn);
                        throw new Exception("REPLICAÇÃO:" + Environment.NewLine + Environment.NewLine + e.Message);
                    }
                }
                FecharConexao(conn);
            }
        }

        #endregion

        #region ExecuteScalar

        /// <summary>
        /// Unlike ExecuteNonQuery, Open is inside try, so connection failures are caught, logged
        /// when gerarLog is true, and the connection is closed in finally.
        /// </summary>
        public object ExecuteScalar(string query, bool gerarLog = false, CommandType commandType = CommandType.Text)
        {
            SqlConnection conn = Connection();
            try
            {
                conn.Open();
                SqlCommand comando = conn.CreateCommand();
                comando.CommandType = commandType;
                comando.CommandText = query;
                comando.CommandTimeout = 120;
                foreach (SqlParameter p in _parametersCollection)
                    comando.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));

                // ExecuteScalar returns the first column of the first row, null when there are no
                // rows, and DBNull.Value when that cell is NULL.
                return comando.ExecuteScalar();
            }
            catch (Exception e)
            {
                if (gerarLog) Log.GerarLog(e, query, "ExecuteScalar");
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                FecharConexao(conn);
            }
        }
        /// <summary>
        /// Close is skipped when the connection is already closed or broken.
        /// </summary>
        private void FecharConexao(SqlConnection conn)
        {
            if (conn.State == ConnectionState.Open || conn.State == ConnectionState.Connecting)
                conn.Close();
        }

        #endregion

        #region GetDataReader

        /// <summary>
        /// Buffers the full result so the returned reader outlives the closed connection.
        /// </summary>
        public IDataReader GetDataReader(string query, bool gerarLog = false, CommandType commandType = CommandType.Text)
        {
            SqlConnection conn = Connection();
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandType = commandType;
                command.CommandText = query;
                command.CommandTimeout = 120;
                foreach (SqlParameter p in _parametersCollection)
                    command.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));

                // The live reader is fully read into the DataTable before finally closes the
                // connection. The reader from CreateDataReader reads that in-memory table.
                SqlDataReader reader = command.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                return dt.CreateDataReader();
            }
            catch (Exception e)
            {
                if (gerarLog) Log.GerarLog(e, query, "GetDataReader");
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                FecharConexao(conn);
            }
        }

        #endregion

        #region GetObjeto

        /// <summary>
        /// Every row is written into the same instance. The result is default(T) when the query
        /// returns no rows.
        /// </summary>
        public T GetObjeto<T>(string query)
        {
            // The list is only used to tell whether at least one row was read. Every entry is the
            // same obj.
            List<T> result = new List<T>();
            // Activator.CreateInstance needs T to have a public parameterless constructor, or it
            // throws.
            T obj = (T)Activator.CreateInstance(typeof(T));
            // GetDataReader is called with gerarLog false, so failures here are rethrown without
            // being logged.
            using (IDataReader dr = GetDataReader(query))
            {
                while (dr.Read())
                {
                    for (int inc = 0; inc < dr.FieldCount; inc++)
                    {
                        // GetProperty with only a name matches public properties by exact,
                        // case-sensitive name. Columns with no such property are ignored.
                        PropertyInfo propriedadeObjeto = typeof(T).GetProperty(dr.GetName(inc));
                        if (propriedadeObjeto != null)
                            propriedadeObjeto.SetValue(obj, dr.GetDataReaderColumnValues(inc, propriedadeObjeto), null);
                    }
                    result.Add(obj);
                }
            }
            // The returned object holds the values of the last row read. For example, rows with Id
            // 1 and then Id 2 give an object with Id 2.
            return (result.Count > 0) ? result[0] : default(T);
        }

        #endregion

        #region GetDataSet / GetDataTable

        public DataSet GetDataSet(string query, bool gerarLog = false, CommandType commandType = CommandType.Text)
        {
            SqlConnection conn = Connection();
            try
            {
                conn.Open();
                SqlCommand comando = conn.CreateCommand();
                comando.CommandType = commandType;
                comando.CommandText = query;
                comando.CommandTimeout = 120;
                foreach (SqlParameter p in _parametersCollection)
                    comando.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));

                // Fill finds the connection already open and leaves it open, so finally is what
                // closes it.
                SqlDataAdapter data = new SqlDataAdapter(comando);
                DataSet dataset = new DataSet();
                // Filling a DataSet adds one table for each result set the command returns.
                data.Fill(dataset);
                return dataset;
            }
            catch (Exception e)
            {
                if (gerarLog) Log.GerarLog(e, query, "GetDataSet");
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                FecharConexao(conn);
            }
        }
        public DataTable GetDataTable(string query, bool gerarLog = false, CommandType commandType = CommandType.Text)
        {
            SqlConnection conn = Connection();
            try
            {
                conn.Open();
                SqlCommand comando = conn.CreateCommand();
                comando.CommandType = commandType;
                comando.CommandText = query;
                comando.CommandTimeout = 120;
                foreach (SqlParameter p in _parametersCollection)
                    comando.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));

                SqlDataAdapter data = new SqlDataAdapter(comando);
                DataTable dt = new DataTable();
                // Fill into a DataTable keeps only the first result set.
                data.Fill(dt);
                return dt;
            }
            catch (Exception e)
            {
                if (gerarLog) Log.GerarLog(e, query, "GetDataTable");
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                FecharConexao(conn);
            }
        }
        #endregion

        #region REPLICAÇÃO

        /// <summary>
        /// The loja argument is not read here. Destinations come only from _conexoesReplicacoes.
        /// </summary>
        private void GravaComandoReplic(int loja, string script, eTipoReplicacao replicacao, int[] lojasDestinoComando = null)
        {
            // Clears the caller's parameters first, so @script is the only parameter on the
            // history insert.
            LimparParametros();
            // Each destination adds ",(IdLoja, @script,'guid')". All rows for one command share
            // the same script parameter and one guid.
            StringBuilder sql = new StringBuilder();
            string guidReplicacao = Guid.NewGuid().ToString();

            // SELECIONADO with a null list does not enter this branch. It falls through to the
            // final else and sends to every connection.
            if (lojasDestinoComando != null && replicacao == eTipoReplicacao.SELECIONADO)
            {
                foreach (int lojaDestinoComando in lojasDestinoComando)
                {
                    // Listed stores with no known connection are skipped, so a list of only
                    // unknown stores adds nothing from this loop.
                    if (_conexoesReplicacoes.Find(o => o.IdLoja == lojaDestinoComando) == null)
                        continue;

                    // If several connections share the same IdLoja, each of them adds its own row.
                    foreach (ConexaoReplicacao conexaoReplic in _conexoesReplicacoes.Where(conexaoReplic => conexaoReplic.IdLoja == lojaDestinoComando))
                        sql.Append($",({conexaoReplic.IdLoja}, @script,'{guidReplicacao}')");
                }

                // Integration connections are added even when they were not listed, except those
                // whose IdLoja passes the IN check against lojasDestinoComando.
                if (_conexoesReplicacoes.Find(o => o.IsIntegracao) != null)
                    foreach (ConexaoReplicacao conexaoReplic in _conexoesReplicacoes.Where(conexaoReplic => conexaoReplic.IsIntegracao && !conexaoReplic.IdLoja.IN(lojasDestinoComando)))
                        sql.Append($",({conexaoReplic.IdLoja}, @script,'{guidReplicacao}')");
            }
            else if (replicacao == eTipoReplicacao.INTEGRACAO)
            {
                foreach (ConexaoReplicacao conexaoReplic in _conexoesReplicacoes.Where(conexaoReplic => conexaoReplic.IsIntegracao))
                    sql.Append($",({conexaoReplic.IdLoja}, @script,'{guidReplicacao}')");
            }
            else
            {
                // NAO_REPLICA never reaches this method, so this branch covers every other mode,
                // plus SELECIONADO with no list.
                foreach (ConexaoReplicacao conexaoReplic in _conexoesReplicacoes)
                    sql.Append($",({conexaoReplic.IdLoja}, @script,'{guidReplicacao}')");
            }

            // With zero destinations nothing is inserted, and the instance parameters stay
            // cleared.
            if (sql.Length <= 0) return;

            // Drops the leading comma. For example, destinations 3 and 5 give "(3,
            // @script,'g'),(5, @script,'g')".
            sql.Remove(0, 1);
            // @script goes into the instance collection so the nested ExecuteNonQuery copies it
            // onto the insert. A null script is stored as an empty string.
            AddParametros("@script", script ?? string.Empty);
            try
            {
                // This recursion is safe because it uses the default NAO_REPLICA and cannot
                // replicate again.
                ExecuteNonQuery(string.Format("INSERT INTO historico..comandoreplicacao (IdLoja, ScriptSql, GuidReplicacao) VALUES {0};", sql));
            }
            finally
            {
                // Clearing in finally keeps @script from leaking into the instance's next command,
                // even when the insert fails.
                LimparParametros();
            }
        }

        /// <summary>
        /// Besides explicit calls, GravaComandoReplic also runs this before and after each history
        /// insert, so parameters do not survive a replicated command.
        /// </summary>
        public void LimparParametros()
        {
            // This clears only the stored collection. Commands already run each held their own
            // copies.
            _parametersCollection.Clear();
        }

        #endregion
    }
}
