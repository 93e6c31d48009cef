/*
 * Defines the rows exchanged during replication and the connection records, and reads and rewrites
 * the connection table directly. GetListConexaoReplic loads every row of
 * Historico..ConexaoReplicacao through DataBaseHelper. UpdateCripografaUrl encrypts one record's
 * URL with Cripto and writes it back through DbHelper, passing eTipoReplicacao.NAO_REPLICA. The
 * DataBase attribute gives a class a database prefix and a table name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace DalviZa.Db
{
	public class ComandoReplicacao
	{
		public int IdLoja { get; set; }

		public long Indice { get; set; }
		
		public string ScriptSql { get; set; }
		
		public string GuidReplicacao { get; set; }

		public DateTime DataCriacao { get; set; }

		public bool SyncOk { get; set; } = false;

		public bool Status { get; set; }  = false;
	}

	public class ComandoReplicacaoLocal
	{
		public int IdLojaOrigem { get; set; }
		
		public int IdLoja { get; set; }

		public long Indice { get; set; }
		
		public string ScriptSql { get; set; }
		
		public string GuidReplicacao { get; set; }

		public DateTime DataCriacao { get; set; }

		public bool SyncOk { get; set; } = false;

		public bool Status { get; set; } = false;
	}

	public class ConexaoReplicacao
	{
		public int IdLoja { get; set; }

		public string UrlConexao { get; set; }

        public bool IsIntegracao { get; set; }

        #region Metodos Staticos

        public static List<ConexaoReplicacao> GetListConexaoReplic()
		{
			DataBaseHelper db = new DataBaseHelper();
			db.LimparParametros();
			// The query has no filter, so every stored connection is returned. IdLoja and
			// IsIntegracao go through Convert, so a DBNull in either column throws instead of
			// giving a default.
			var dr = db.GetDataReader("SELECT IdLoja, UrlConexao, IsIntegracao FROM Historico..ConexaoReplicacao;", false, System.Data.CommandType.Text);
			List<ConexaoReplicacao> retorno = new List<ConexaoReplicacao>();
			while (dr.Read())
				retorno.Add(new ConexaoReplicacao()
				{
					IdLoja = Convert.ToInt32(dr["IdLoja"]),
					UrlConexao = dr["UrlConexao"].ToString(),
                    IsIntegracao = Convert.ToBoolean(dr["IsIntegracao"])
				});
			return retorno;
		}

		public static void UpdateCripografaUrl(ConexaoReplicacao conexaoReplicacao)
		{
			var valor = Cripto.Encrypt(conexaoReplicacao.UrlConexao);
			// Doubling single quotes keeps the encrypted text inside the SQL literal below, so
			// ab'c becomes ab''c. A null from Encrypt interpolates as empty text, which writes ''.
			var valorSql = valor == null ? null : valor.Replace("'", "''");

			var db = new DbHelper();
			// IdLoja is an int, so interpolating it adds only digits to the statement.
			db.ExecuteNonQuery(DbHelper.CriarComando($"update Historico..ConexaoReplicacao set UrlConexao = '{valorSql}' where IdLoja = {conexaoReplicacao.IdLoja};",
				120, System.Data.CommandType.Text), eTipoReplicacao.NAO_REPLICA, null, true);

		}

		#endregion
	}


    /// <summary>
    /// Conexao e tabela
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataBase : Attribute
    {
        public string NOME { get; set; }
        public string TABELA { get; set; }

        public DataBase()
        {
            // The prefix ends in two dots, matching the database..table form used by the query
            // above.
            NOME = "CYRARIX..";
            TABELA = string.Empty;
        }
    }
}
