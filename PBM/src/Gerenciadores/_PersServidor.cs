/*
 * Runs SQL through one static SqlConnection shared by every caller. Each call first goes through
 * Conectar, which closes the previous reader and, if needed, opens the connection and switches to
 * _Geral.ConfiguraWS.sqlProdCbar. A reader returned by ExeculteReader is valid only until the next
 * call.
 */
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
namespace PBM.Gerenciadores
{
    class _PersServidor
    {
        private static readonly string stringdeconexao1 = Criptografia.DecryptPassword(_Geral.ConfiguraWS.Conexao);

        /// <summary>
        /// Static initializers run in textual order, so stringdeconexao1 must be declared above
        /// this field.
        /// </summary>
        private static readonly SqlConnection cnn = new SqlConnection(stringdeconexao1);

        static SqlCommand Command;

        // SqlClient runs one reader at a time on a connection, and callers leave theirs open.
        static SqlDataReader Leitor;

        public static void Conectar()
        {
            if (Leitor != null && !Leitor.IsClosed) Leitor.Close();
            if (cnn.State != System.Data.ConnectionState.Open)
            {
                cnn.Open();
                cnn.ChangeDatabase(_Geral.ConfiguraWS.sqlProdCbar);
            }
        }

        public static void ExeculteNoQuery(string sql, params object[] Parametros)
        {
            Conectar();
            Command = new SqlCommand(sql, cnn);
            for (int i = 0; i < Parametros.Length; i++)
                Command.Parameters.AddWithValue("@p" + i, Parametros[i]);
            Command.ExecuteNonQuery();
        }

        public static SqlDataReader ExeculteReader(string sql)
        {
            Conectar();
            Command = new SqlCommand(sql, cnn);
            return Leitor = Command.ExecuteReader();
        }
    }
}
