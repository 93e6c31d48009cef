using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using DalviZa.Db;

namespace EvveTia.Classes.AcessoDados
{
    /// <summary>
    /// Monta os comandos que o DAL executa.
    /// </summary>
    public static partial class CommandSql
    {
        private static readonly ConditionalWeakTable<IDbCommand, object> ComandosSemReplicacao = new ConditionalWeakTable<IDbCommand, object>();

        public static SqlCommand Select(string sql)
        {
            return DAL.ObjectCommand(sql);
        }

        /// <summary>
        /// Comando que o DAL executa só na loja, sem gravar para replicação.
        /// </summary>
        public static SqlCommand InsertSemReplic(string sql)
        {
            SqlCommand comando = DAL.ObjectCommand(sql);
            ComandosSemReplicacao.Add(comando, null);
            return comando;
        }

        internal static bool SemReplicacao(IDbCommand comando)
        {
            return ComandosSemReplicacao.TryGetValue(comando, out _);
        }

        /// <summary>
        /// Monta "UPDATE tabela SET ..." com os parâmetros informados.
        /// </summary>
        public static SqlCommand Update(string sql, params SqlParameter[] parametros)
        {
            SqlCommand comando = DAL.ObjectCommand("UPDATE " + sql);
            comando.Parameters.AddRange(parametros);
            return comando;
        }

        /// <summary>
        /// Recebe pares nome, valor: ("@A", 1, "@B", "x").
        /// </summary>
        public static SqlParameter[] CreateCommandParams(params object[] nomesValores)
        {
            List<SqlParameter> parametros = new List<SqlParameter>();
            for (int i = 0; i + 1 < nomesValores.Length; i += 2)
                parametros.Add(DAL.ObjectParameter(Convert.ToString(nomesValores[i]), nomesValores[i + 1]));
            return parametros.ToArray();
        }

        /// <summary>
        /// SELECT das colunas mapeadas do objeto na tabela do seu atributo DataBase.
        /// </summary>
        public static SqlCommand SelectObjectToFieldsSql<T>(T obj)
        {
            string campos = string.Join(",", obj.GetFields().Select(c => c.NOME));
            string tabela = DataBaseExtensoes.GetTabela<T>();
            return Select("SELECT " + campos + " FROM " + DataBaseExtensoes.GetDatabaseName<T>() + (tabela.Length > 0 ? tabela : typeof(T).Name));
        }
    }
}
