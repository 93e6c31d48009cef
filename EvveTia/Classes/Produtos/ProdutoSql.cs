using System.Data.SqlClient;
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
    }
}
