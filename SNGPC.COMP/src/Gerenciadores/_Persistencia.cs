using System.Data;
using System.Data.OleDb;
using SNGPC.COMP;
using static SNGPC.COMP.Gerenciadores._Geral;

namespace SNGPC.COMP.Gerenciadores
{
    /// <summary>
    /// Static gateway to the SNGPC database.
    /// </summary>
    public static class _Persistencia
    {


        static _Persistencia()
        {
            // The connection string is kept encrypted in configuration and decrypted once, when
            // the class is first used.
            ConnectionString = Criptografia.DecryptPassword(ConfiguraWS.Conexao).Replace("Provider=SQLOLEDB.1;", "");
            cnn = new OleDbConnection(ConnectionString);

            connectar();
        }

        /// <summary>
        /// Reopens the shared connection when it is not open and always switches to the SNGPC
        /// database; if opening fails, a fresh connection is built and opened, and a second failure
        /// throws to the caller.
        /// </summary>
        public static bool connectar()
        {
            try
            {

                if (cnn.State != ConnectionState.Open)
                {
                    cnn.Open();
                    cnn.ChangeDatabase("SNGPC");

                }

            }
            catch
            {
                cnn = new OleDbConnection(ConnectionString);
                cnn.Open();
                cnn.ChangeDatabase("SNGPC");

            }

            return true;
        }

        private static OleDbCommand commando;

        private static OleDbDataAdapter datadapt;

        private static string sql;

        private static OleDbConnection cnn;
        public static string ConnectionString { get; set; }
        /// <summary>
        /// Each command runs on a connection of its own switched to SNGPC, as OLE DB opened another
        /// connection whenever the shared one still had a reader open; a reader closes its
        /// connection when it is closed.
        /// </summary>
        private static OleDbConnection Conexao()
        {
            OleDbConnection conexao = new OleDbConnection(ConnectionString);
            conexao.Open();
            conexao.ChangeDatabase("SNGPC");
            return conexao;
        }

        public static object ExeculteScalar(string SqlCom)
        {
            return ExeculteScalar(SqlCom, null);
        }

        public static object ExeculteScalar(string SqlCom, params object[] Parametros)
        {
            using (OleDbConnection conexao = Conexao())
            {
                commando = new OleDbCommand(SqlCom, conexao);
                AdicionarParametros(Parametros);
                return commando.ExecuteScalar();
            }
        }

        public static void ExeculteNoQuery(string SqlCom)
        {
            ExeculteNoQuery(SqlCom, null);
        }

        public static void ExeculteNoQuery(string SqlCom, params object[] Parametros)
        {
            using (OleDbConnection conexao = Conexao())
            {
                commando = new OleDbCommand(SqlCom, conexao);
                AdicionarParametros(Parametros);
                commando.ExecuteNonQuery();
            }
        }

        public static OleDbDataReader ExeculteReader(string SqlCom)
        {
            return ExeculteReader(SqlCom, null);
        }

        public static OleDbDataReader ExeculteReader(string SqlCom, params object[] Parametros)
        {
            commando = new OleDbCommand(SqlCom, Conexao());
            AdicionarParametros(Parametros);
            return commando.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public static OleDbDataAdapter ExeculteAdapter(string SqlCom)
        {
            datadapt = new OleDbDataAdapter(SqlCom, ConnectionString);
            return datadapt;

        }

        /// <summary>
        /// Values come in the same order as the "?" marks in the SQL; each mark in turn becomes the
        /// named parameter @p0, @p1... that SqlClient binds. A null value is sent as an empty
        /// string, not as DBNull.
        /// </summary>
        private static void AdicionarParametros(object[] Parametros)
        {
            if (Parametros == null)
                return;
            int i = 0;
            foreach (object Valor in Parametros)
            {
                int marca = commando.CommandText.IndexOf('?');
                commando.CommandText = commando.CommandText.Substring(0, marca) + "@p" + i + commando.CommandText.Substring(marca + 1);
                commando.Parameters.AddWithValue("@p" + i++, Valor ?? "");
            }
        }

    }
}
