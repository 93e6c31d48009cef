/*
 * Stores and reads records of SNGPC..OutrasSaidas, keyed by store and id, and reuses NotaModel as
 * the input for saving. Gravar inserts or replaces a row inside one transaction and assigns a new
 * id when none is set. The lookups return an empty model when nothing matches. Every call goes
 * through one shared static DbHelper.
 */
using DalviZa.Db;
using BraviMex.Models;
using System;
using System.Data;

namespace BraviMex.Dao
{
    public class OutrasSaidasDao
    {
        private static DbHelper db = new DbHelper();

        public static int Gravar(int Loja, NotaModel notaModel)
        {
            // The delete and the insert run in one transaction, so a failed insert keeps the old row.
            string excluir = "";
            // The new id is one past the highest Id_Out across all stores.
            // ObterUltimoNumOutrasSaidas looks at one store only, so with store 1 at 5 and store 2
            // at 9, Gravar gives 10 but the lookup for store 1 gives 6.
            if (notaModel.Id > 0)
                excluir = "DELETE FROM SNGPC..OutrasSaidas where Loja_Out =" + Loja + " AND Id_Out =" + notaModel.Id + ";";
            else
                notaModel.Id = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT Coalesce(Max(Id_Out),0)+1 from SNGPC..OutrasSaidas ")));

            // Numero fills NumeroNot_Out and TipoOper fills Tipo_Out. The date is sent as
            // day-first text under DATEFORMAT DMY.
            db.ExecuteNonQuery(DbHelper.CriarComando("SET XACT_ABORT ON;BEGIN TRAN;" + excluir + "SET DATEFORMAT DMY;INSERT INTO SNGPC..OutrasSaidas(Loja_Out,Id_Out,NumeroNot_Out,Data_Out,Tipo_Out) Values(" + Loja + ",'" + notaModel.Id + "'," + notaModel.Numero + ",'" + notaModel.Data.ToString("dd/MM/yyyy") + "'," + notaModel.TipoOper + ");COMMIT TRAN;"));

            return notaModel.Id;
        }

        public static int ObterUltimoNumOutrasSaidas(int codEmpresa)
        {
            return Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando(string.Format("SELECT Coalesce(Max(Id_Out),0)+1 from SNGPC..OutrasSaidas WHERE LOJA_OUT = {0} ", codEmpresa))));
        }

        public static void ExcluirOutrasSaidas(int Loja, long id)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..OutrasSaidas where Loja_Out =" + Loja + " AND Id_out =" + id));
        }

        public static OutrasSaidasModel BuscarOutrasSaida(int Loja, int Id)
        {
            // Stays empty, with Id 0, when no row matches.
            OutrasSaidasModel saidas = new OutrasSaidasModel();
            IDataReader read = db.GetDataReader(DbHelper.CriarComando("Select Id_Out,NumeroNot_Out,Data_Out,Tipo_Out from SNGPC..OutrasSaidas  where Loja_Out  = " + Loja + " AND Id_Out = " + Id));
            if (((DataTableReader)read).HasRows)
            {
                read.Read();
                saidas = new OutrasSaidasModel();
                saidas.Id = Convert.ToInt32(read.GetValue(0));
                saidas.NumeroNot = Convert.ToInt32(read.GetValue(1));
                saidas.DataSaida = read.GetDateTime(2);
                // Convert.ToByte throws if Tipo_Out is above 255.
                saidas.Tipo = Convert.ToByte(read.GetValue(3));
            }
            return saidas;
        }

        public DataTable ListarOutrasSaidas(int Loja)
        {
            // The Numero = 4 test sits in WHERE, so only exits whose Tipo_Out has a matching
            // Enumeradores row are listed.
            return db.GetDataTable(DbHelper.CriarComando(" SELECT Id_Out,NumeroNot_Out,convert(varchar,Data_Out,3) as Data,Enumeradores.Descricao, Tipo_Out from SNGPC..OutrasSaidas LEFT join DETNEW..Enumeradores on Enumeradores.CodEnum = Tipo_Out  WHERE Loja_out =" + Loja + " AND Enumeradores.Numero=4  order by Data_out desc"));

        }
    }
}
