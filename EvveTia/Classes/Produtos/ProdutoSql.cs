using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Comandos das classes de produto com os valores como parâmetros: pares nome, valor ("@A", 1, "@B", "x").
    /// </summary>
    internal static class ProdutoSql
    {
        internal static SqlCommand Comando(string sql, params object[] nomesValores)
        {
            SqlCommand comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(nomesValores));
            return comando;
        }

        /// <summary>
        /// Grava o objeto na tabela do seu atributo DataBase: apaga o registro da mesma chave
        /// (colunas CHAVE_PRIMARIA) e insere as colunas mapeadas.
        /// </summary>
        internal static void Salvar<T>(T obj)
        {
            List<PropertyInfo> colunas = typeof(T).GetProperties().Where(p => p.CanWrite && p.CanRead && !(p.GetCustomAttribute<Coluna>()?.NAO_MAPEADA ?? false)).ToList();
            List<PropertyInfo> chave = colunas.Where(p => p.GetCustomAttribute<Coluna>()?.CHAVE_PRIMARIA ?? false).ToList();
            string tabela = DataBaseExtensoes.GetDatabaseName<T>() + typeof(T).Name;
            object[] valores = colunas.SelectMany(p => new[] { "@" + p.Name, p.PropertyType.IsEnum ? Convert.ToInt32(p.GetValue(obj, null)) : SemData(p.GetValue(obj, null)) }).ToArray();
            DAL.ExecuteNonQuery(Comando("DELETE FROM " + tabela + " WHERE " + string.Join(" AND ", chave.Select(p => p.Name + " = @" + p.Name)), valores));
            DAL.ExecuteNonQuery(Comando("INSERT INTO " + tabela + " (" + string.Join(", ", colunas.Select(p => p.Name)) + ") VALUES (" + string.Join(", ", colunas.Select(p => "@" + p.Name)) + ")", valores));
        }

        /// <summary>
        /// A date never set (DateTime.MinValue, as a new ProdRevisoes has) is written as NULL.
        /// </summary>
        private static object SemData(object valor)
        {
            return valor is DateTime data && data == DateTime.MinValue ? null : valor;
        }
    }
}
