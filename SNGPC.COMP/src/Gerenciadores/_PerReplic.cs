/*
 * Keeps one static OleDbConnection to the SNGPC database and runs SQL text on it. The static
 * constructor decrypts the configured connection string, strips "Provider=SQLOLEDB.1;" and opens
 * the connection, and each Execulte method calls connectar first. Commands and adapters live in
 * static fields that each call replaces.
 */
using System.Data;
using System.Data.OleDb;
using SNGPC.COMP;
using static SNGPC.COMP.Gerenciadores._Geral;

namespace SNGPC.COMP.Gerenciadores
{
    public static class _PerReplic
    {
        
        
        static _PerReplic()
        {
            ConnectionString = Criptografia.DecryptPassword(ConfiguraWS.Conexao).Replace("Provider=SQLOLEDB.1;", "");
            cnn = new OleDbConnection(ConnectionString);
            
            connectar();
        }

        public static bool connectar()
        {
            try
            {

                // A connection that is not open is opened and switched to SNGPC. If that throws, a
                // fresh connection is created and opened once more, and an error there reaches the
                // caller.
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
        public static  object ExeculteScalar(string SqlCom)
        {
            connectar();
            commando = new OleDbCommand(SqlCom, cnn);
            return commando.ExecuteScalar();
        }

        public static  void ExeculteNoQuery(string SqlCom)
        {
            connectar();
            commando = new OleDbCommand(SqlCom, cnn);
             commando.ExecuteNonQuery();

        }

        public static  OleDbDataReader ExeculteReader(string SqlCom)
        {
            connectar();
            commando = new OleDbCommand(SqlCom, cnn);
            // The reader keeps the shared connection busy until the caller closes it, and closing
            // the reader leaves the connection open.
            return commando.ExecuteReader();

        }

        public static OleDbDataAdapter ExeculteAdapter(string SqlCom)
        {
            connectar();
            datadapt = new OleDbDataAdapter(SqlCom, cnn);
            return datadapt;

        }

    }
}
