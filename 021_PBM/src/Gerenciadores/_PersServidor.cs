using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
namespace PBM.Gerenciadores
{
    /// <summary>
    /// All callers share one static connection. If decrypting the connection string fails, every
    /// member of this type throws.
    /// </summary>
    class _PersServidor
    {
        private static readonly string stringdeconexao1 = Criptografia.DecryptPassword(_Geral.ConfiguraWS.Conexao);

        private static readonly OleDbConnection cnn = new OleDbConnection(stringdeconexao1);

        static OleDbCommand Command;

        public static void Conectar()
        {
            if (cnn.State != System.Data.ConnectionState.Open)
            {
                cnn.Open();
                // The database is switched only on the call that opens the connection.
                cnn.ChangeDatabase(_Geral.ConfiguraWS.sqlProdCbar);
            }
        }

        public static void ExeculteNoQuery(string sql)
        {
            Conectar();
            Command = new OleDbCommand(sql, cnn);
            Command.ExecuteNonQuery();
        }

        public static OleDbDataReader ExeculteReader(string sql)
        {
            Conectar();
            Command = new OleDbCommand(sql, cnn);
            // The caller must close the reader.
            return Command.ExecuteReader();
        }
    }
}
