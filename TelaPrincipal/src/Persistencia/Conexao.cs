using System;
using System.Data;
using System.Data.SqlClient;

namespace TelaPrincipal.Persistencia
{
    /// <summary>
    /// The dashboards' access to the database: the administrative program sets StringConexao at its
    /// start, and each query or command opens its own connection on it.
    /// </summary>
    public static class Conexao
    {
        public static String StringConexao;

        public static DataTable ExecutarConsulta(CommandType tipo, String sql)
        {
            using (SqlConnection conexao = new SqlConnection(StringConexao))
            using (SqlCommand comando = new SqlCommand(sql, conexao))
            {
                comando.CommandType = tipo;
                comando.CommandTimeout = 0;
                DataTable tabela = new DataTable();
                new SqlDataAdapter(comando).Fill(tabela);
                return tabela;
            }
        }

        public static Int32 ExecutarComando(CommandType tipo, String sql)
        {
            using (SqlConnection conexao = new SqlConnection(StringConexao))
            using (SqlCommand comando = new SqlCommand(sql, conexao))
            {
                comando.CommandType = tipo;
                comando.CommandTimeout = 0;
                conexao.Open();
                return comando.ExecuteNonQuery();
            }
        }
    }
}
