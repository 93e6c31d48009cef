/*
 * Wraps ADO.NET access to SQL Server. Each public method builds a new SqlConnection from the
 * instance connection string, or from the shared UrlBanco when none was given, opens it, binds the
 * caller's command to it, runs the command and closes the connection in a finally block. Readers
 * are returned already buffered in memory so the connection can close first. A successful write
 * can also be queued for replication: the command is turned into a script, encrypted and inserted
 * into historico..comandoreplicacao once per target store, through ExecuteNonQuery again with
 * replication off.
 */
using DalviZa.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DalviZa.Db
{
    public class DbHelper
    {
        #region FIELDS

        /// <summary>
        /// Empty means Connection falls back to UrlBanco.
        /// </summary>
        private readonly string _conexao = string.Empty;

        #endregion

        public static readonly string UrlBanco = DataBaseHelper.UrlBanco;
        /// <summary>
        /// Same list reference as DataBaseHelper's, so entries added there are visible here.
        /// </summary>
        public static readonly List<ConexaoReplicacao> _conexoesReplicacoes = DataBaseHelper._conexoesReplicacoes;
        
        #region CONSTRUTORES

        public DbHelper()
        {

        }
        public DbHelper(string conexao)
        {
            // The check ignores case but Replace does not. For example, "Provider=SQLOLEDB.1;Data
            // Source=X" becomes " Data Source=X;Enlist=false;".
            _conexao = conexao.ToUpper().Contains("Provider".ToUpper()) ? conexao.Replace("Provider=SQLOLEDB.1;", " ") + ";Enlist=false;" : conexao;
        }

        #endregion

        #region CONEXÃO SQL/PARÂMETROS

        /// <summary>
        /// Builds a new, unopened connection on each call. Whether the provider text is stripped
        /// depends on UrlBanco containing "Provider", not on _conexao, and Enlist=false is appended
        /// again here to whatever string is used.
        /// </summary>
        private SqlConnection Connection()
        {
            if (!string.IsNullOrEmpty(_conexao))
            {
                return (UrlBanco.Contains("Provider")) ? new SqlConnection(_conexao.Replace("Provider=SQLOLEDB.1;", " ") + ";Enlist=false;") : new SqlConnection(_conexao + ";Enlist = false;");
            }
            else
            {
                return (UrlBanco.Contains("Provider")) ? new SqlConnection(UrlBanco.Replace("Provider=SQLOLEDB.1;", " ") + ";Enlist=false;") : new SqlConnection(UrlBanco + ";Enlist = false;");
            }
        }
        /// <summary>
        /// The command has no connection yet; whichever execute method receives it sets one.
        /// </summary>
        public static IDbCommand CriarComando(string query = "", int timeOut = 120, CommandType commandType = CommandType.Text)
        {
            return new SqlCommand
            {
                CommandText = query,
                CommandTimeout = timeOut,
                CommandType = commandType
            };
        }

        #endregion

        #region ExecuteNonQuery

        /// <summary>
        /// Open runs before the try, so a connection failure is neither logged nor replicated. With
        /// persitirLocal false nothing runs locally and 0 is returned, but the finally block still
        /// queues replication because erro stays false.
        /// </summary>
        public int ExecuteNonQuery(IDbCommand comando, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            bool erro = false;
            SqlConnection conn = Connection();
            conn.Open();

            try
            {
                comando.Connection = conn;

                if (!persitirLocal) return 0;
                int retorno = comando.ExecuteNonQuery();

                return retorno;
            }
            catch (Exception e)
            {
                Log.GerarLog(e, comando.CommandText, "ExecuteNonQuery");
                erro = true;
                // Rethrows as a new Exception that carries only the original message and inner
                // exception.
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                // Replication happens only after a successful or skipped local run. A replication
                // failure closes the connection and throws with a "REPLICAÇÃO:" prefix after the
                // local change has already run.
                if (replicacao != eTipoReplicacao.NAO_REPLICA && !erro)
                {
                    try
                    {
                        GravaComandoReplic(Cripto.Encrypt(ReplicUtil.TrataComandoReplicacao(comando)), replicacao, lojasDestinoComando);
                    }
                    catch (Exception e)
                    {
                        Log.GerarLog(e, comando.CommandText, "REPLICAÇÃO");
                        FecharConexao(conn);
                        throw new Exception("REPLICAÇÃO:" + Environment.NewLine + Environment.NewLine + e.Message);
                    }
                }
                FecharConexao(conn);
            }
        }
        /// <summary>
        /// Each command runs on its own connection with no shared transaction, so an exception
        /// stops the loop after earlier commands have already run. Only the last command's count is
        /// returned, and an empty list returns 0.
        /// </summary>
        public int ExecuteNonQueryListaComandos(List<IDbCommand> comandos, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            int linhasRetornadas = 0;
            foreach (IDbCommand comando in comandos)
                linhasRetornadas = ExecuteNonQuery(comando, replicacao, lojasDestinoComando, persitirLocal);
            return linhasRetornadas;
        }
        /// <summary>
        /// Dispatches to the list extension methods; an unlisted enum value throws.
        /// </summary>
        public int ExecuteNonQueryLista<T>(List<T> list, eTipoPersistencia persistencia, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            switch (persistencia)
            {
                case eTipoPersistencia.INSERIR: return list.InserirLista(replicacao, lojasDestinoComando, persitirLocal);
                case eTipoPersistencia.EDITAR: return list.EditarLista(replicacao, lojasDestinoComando, persitirLocal);
                case eTipoPersistencia.DELETAR: return list.DeletarLista(replicacao, lojasDestinoComando, persitirLocal);
                default: throw new Exception("Tipo de persistencia não selecionada => ExecuteNonQueryLista(List<T>)");
            }
        }
        /// <summary>
        /// Same dispatch for a single object, defaulting to an insert.
        /// </summary>
        public int ExecuteNonQueryObjeto<T>(T obj, eTipoPersistencia persistencia = eTipoPersistencia.INSERIR, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            switch (persistencia)
            {
                case eTipoPersistencia.INSERIR: return obj.Inserir(replicacao, lojasDestinoComando, persitirLocal);
                case eTipoPersistencia.EDITAR: return obj.Editar(replicacao, lojasDestinoComando, persitirLocal);
                case eTipoPersistencia.DELETAR: return obj.Deletar(replicacao, lojasDestinoComando, persitirLocal);
                default: throw new Exception("Tipo de persistencia não selecionada => ExecuteNonQueryObjeto(T)");
            }
        }

        #endregion

        #region ExecuteScalar

        public object ExecuteScalar(IDbCommand comando, bool gerarLog = false)
        {
            SqlConnection conn = Connection();
            conn.Open();

            try
            {
                comando.Connection = conn;
                return comando.ExecuteScalar();
            }
            catch (Exception e)
            {
                if (gerarLog) Log.GerarLog(e, comando.CommandText, "ExecuteScalar");
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                FecharConexao(conn);
            }
        }
        /// <summary>
        /// Closes only an open or connecting connection, so calling it twice, as the replication
        /// error path and the finally block can, is harmless.
        /// </summary>
        private void FecharConexao(SqlConnection conn)
        {
            if (conn.State == ConnectionState.Open || conn.State == ConnectionState.Connecting)
                conn.Close();
        }

        #endregion

        #region GetDataReader

        /// <summary>
        /// Loads the whole result into a DataTable and returns a reader over that table, so the
        /// caller can still read after the finally block closes the connection.
        /// </summary>
        public IDataReader GetDataReader(IDbCommand comando, bool gerarLog = false)
        {
            SqlConnection conn = Connection();
            conn.Open();

            try
            {
                comando.Connection = conn;
                IDataReader reader = comando.ExecuteReader();
                DataTable dt = new DataTable();
                dt.Load(reader);
                return dt.CreateDataReader();
            }
            catch (Exception e)
            {
                if (gerarLog) Log.GerarLog(e, comando.CommandText, "GetDataReader");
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
        /// Columns are matched to public properties by exact name, and columns without a property
        /// are ignored. T needs a parameterless constructor. Returns default(T) when the query
        /// yields no rows.
        /// </summary>
        public T GetObjeto<T>(IDbCommand comando)
        {
            List<T> result = new List<T>();
            T obj = (T)Activator.CreateInstance(typeof(T));
            using (IDataReader dr = GetDataReader(comando, false))
            {
                while (dr.Read())
                {
                    for (int inc = 0; inc < dr.FieldCount; inc++)
                    {
                        // Conversion of each value to the property's type is left to
                        // GetDataReaderColumnValues.
                        PropertyInfo propriedadeObjeto = typeof(T).GetProperty(dr.GetName(inc));
                        if (propriedadeObjeto != null)
                            propriedadeObjeto.SetValue(obj, dr.GetDataReaderColumnValues(inc, propriedadeObjeto), null);
                    }
                    result.Add(obj);
                }
            }
            return (result.Count > 0) ? result[0] : default(T);
        }
        /// <summary>
        /// Creates a new instance per row, so every list entry is a separate object; no rows gives
        /// an empty list.
        /// </summary>
        public List<T> GetListaObjetos<T>(IDbCommand comando)
        {
            List<T> result = new List<T>();

            using (IDataReader dr = GetDataReader(comando, false))
            {
                if (dr != null)
                {
                    while (dr.Read())
                    {
                        T obj = (T)Activator.CreateInstance(typeof(T));
                        for (int inc = 0; inc < dr.FieldCount; inc++)
                        {
                            PropertyInfo propriedadeObjeto = typeof(T).GetProperty(dr.GetName(inc));
                            if (propriedadeObjeto != null)
                                propriedadeObjeto.SetValue(obj, dr.GetDataReaderColumnValues(inc, propriedadeObjeto), null);
                        }
                        result.Add(obj);
                    }
                }
            }
            return result;
        }

        #endregion

        #region GetDataSet / GetDataTable

        public DataSet GetDataSet(IDbCommand comando, bool gerarLog = false)
        {
            SqlConnection conn = Connection();
            conn.Open();

            try
            {
                comando.Connection = conn;
                // An IDbCommand that is not a SqlCommand fails this cast inside the try, so it is
                // logged when gerarLog is set and rethrown. Fill adds one table per result set.
                SqlDataAdapter data = new SqlDataAdapter((SqlCommand)comando);
                DataSet dataset = new DataSet();
                data.Fill(dataset);
                return dataset;
            }
            catch (Exception e)
            {
                if (gerarLog) Log.GerarLog(e, comando.CommandText, "GetDataSet");
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                FecharConexao(conn);
            }
        }
        /// <summary>
        /// Same as GetDataReader but returns the buffered DataTable itself.
        /// </summary>
        public DataTable GetDataTable(IDbCommand comando, bool gerarLog = false)
        {
            SqlConnection conn = Connection();
            conn.Open();

            try
            {
                comando.Connection = conn;
                IDataReader r = comando.ExecuteReader();
                DataTable t = new DataTable();
                t.Load(r);
                return t;
            }
            catch (Exception e)
            {
                if (gerarLog) Log.GerarLog(e, comando.CommandText, "GetDataTable");
                throw new Exception(e.Message, e.InnerException);
            }
            finally
            {
                FecharConexao(conn);
            }
        }
        #endregion

        #region REPLICAÇÃO

        private void GravaComandoReplic(string script, eTipoReplicacao replicacao, int[] lojasDestinoComando = null)
        {
            StringBuilder sql = new StringBuilder();
            string guidReplicacao = Guid.NewGuid().ToString();

            if (lojasDestinoComando != null && replicacao == eTipoReplicacao.SELECIONADO)
            {
                foreach (int lojaDestinoComando in lojasDestinoComando)
                {
                    // Stores with no configured connection add no row.
                    if (_conexoesReplicacoes.Find(o => o.IdLoja == lojaDestinoComando) == null)
                        continue;

                    foreach (ConexaoReplicacao conexaoReplic in _conexoesReplicacoes.Where(conexaoReplic => conexaoReplic.IdLoja == lojaDestinoComando))
                        sql.Append($",({conexaoReplic.IdLoja}, @script,'{guidReplicacao}')");
                }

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
                foreach (ConexaoReplicacao conexaoReplic in _conexoesReplicacoes)
                    sql.Append($",({conexaoReplic.IdLoja}, @script,'{guidReplicacao}')");
            }

            // With no targets nothing is inserted.
            if (sql.Length <= 0) return;

            // Drops the leading comma left by the first appended row.
            sql.Remove(0, 1);
            IDbCommand comandoReplic = CriarComando(string.Format("INSERT INTO historico..comandoreplicacao (IdLoja, ScriptSql, GuidReplicacao) VALUES {0};", sql));
            comandoReplic.Parameters.Add(new SqlParameter("@script", script ?? string.Empty));
            // Uses the default of no replication, so queue inserts are not themselves queued
            // again.
            ExecuteNonQuery(comandoReplic);
        }

        #endregion

    }

}
