using System;
using System.Data;
using System.Data.SqlClient;
using DalviZa.Db;

namespace EvveTia.Classes.AcessoDados
{
    /// <summary>
    /// Acesso ao banco de dados da loja (StringConnection) e do servidor central (StringConnectionServ),
    /// uma conexão por chamada através do DbHelper do DalviZa. ExecuteNonQuery grava o comando também
    /// para replicação nas outras lojas; ExecuteNonQuerySR executa somente local.
    /// </summary>
    public static class DAL
    {
        public static string StringConnection { get; set; } = string.Empty;

        /// <summary>
        /// Conexão do banco do servidor central; vazia usa a mesma conexão da loja.
        /// </summary>
        public static string StringConnectionServ { get; set; } = string.Empty;

        /// <summary>
        /// Serviço de integração (WsIntegrador.asmx) do servidor de PBM.
        /// </summary>
        public static WsIntegrador WsIntegra
        {
            get { return _wsIntegra ?? (_wsIntegra = new WsIntegrador()); }
        }

        private static WsIntegrador _wsIntegra;

        /// <summary>
        /// Serviço geral do servidor (WsGeral.asmx): atualizações e replicação.
        /// </summary>
        public static WsGeral Replic
        {
            get { return _replic ?? (_replic = new WsGeral()); }
        }

        private static WsGeral _replic;

        private static DbHelper Db()
        {
            return new DbHelper(StringConnection);
        }

        private static DbHelper DbServ()
        {
            return new DbHelper(string.IsNullOrWhiteSpace(StringConnectionServ) ? StringConnection : StringConnectionServ);
        }

        /// <summary>
        /// A replicação só é gravada quando as conexões de replicação foram carregadas.
        /// </summary>
        private static eTipoReplicacao Replicacao(IDbCommand comando, eTipoReplicacao tipo)
        {
            return DbHelper._conexoesReplicacoes == null || CommandSql.SemReplicacao(comando) ? eTipoReplicacao.NAO_REPLICA : tipo;
        }

        public static SqlCommand ObjectCommand()
        {
            return ObjectCommand(string.Empty);
        }

        public static SqlCommand ObjectCommand(string sql)
        {
            return new SqlCommand(sql) { CommandTimeout = 120 };
        }

        public static SqlParameter ObjectParameter(string nome, object valor)
        {
            return new SqlParameter(nome, valor ?? DBNull.Value);
        }

        public static object ExecuteScalar(IDbCommand comando)
        {
            return Db().ExecuteScalar(comando, true);
        }

        public static DataTable GetDataTable(IDbCommand comando)
        {
            return Db().GetDataTable(comando, true);
        }

        public static DataTable GetDataTableServ(IDbCommand comando)
        {
            return DbServ().GetDataTable(comando, true);
        }

        public static IDataReader GetDataReader(IDbCommand comando)
        {
            return Db().GetDataReader(comando, true);
        }

        /// <summary>
        /// Executa na loja e grava o comando para as demais lojas.
        /// </summary>
        public static int ExecuteNonQuery(IDbCommand comando)
        {
            return Db().ExecuteNonQuery(comando, Replicacao(comando, eTipoReplicacao.GERAL));
        }

        /// <summary>
        /// Executa e grava o comando para replicação somente na loja informada.
        /// </summary>
        public static int ExecuteNonQuery(int loja, IDbCommand comando)
        {
            return Db().ExecuteNonQuery(comando, Replicacao(comando, eTipoReplicacao.SELECIONADO), new[] { loja });
        }

        /// <summary>
        /// Executa e grava o comando para replicação em todas as lojas.
        /// </summary>
        public static int ExecuteNonQueryAll(int loja, IDbCommand comando)
        {
            return Db().ExecuteNonQuery(comando, Replicacao(comando, eTipoReplicacao.GERAL));
        }

        /// <summary>
        /// Executa somente no banco local, sem replicação.
        /// </summary>
        public static int ExecuteNonQuerySR(IDbCommand comando)
        {
            return Db().ExecuteNonQuery(comando);
        }
    }
}
