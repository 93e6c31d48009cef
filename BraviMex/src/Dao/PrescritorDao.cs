/*
 * Reads and writes prescriber rows in SNGPC..Prescritores and keeps a per-instance list of them in
 * memory. The list is loaded by Carregar the first time a lookup or Listar finds it empty, and
 * Gravar and Excluir patch it after their writes so later lookups see the change without a reload.
 * A new prescriber gets one above the table's current highest Id, and an edit is written as a
 * delete and re-insert under the same Id. Excluir first queries Receitas for the prescriber and
 * refuses the delete when that returns a value above zero.
 */
using BraviMex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DalviZa.Db;
using System.Linq;

namespace BraviMex.Dao
{
    public class PrescritorDao
    {
        /// <summary>
        /// Shared cache for all methods of this instance. An empty list is read as "not loaded
        /// yet", so with an empty table every lookup queries the database again.
        /// </summary>
        List<PrescritorModel> ListaGeral = new List<PrescritorModel>();
        DbHelper db = new DbHelper();

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'NEIL
        /// becomes O''NEIL. A null stays null and adds nothing when concatenated into the
        /// statement.
        /// </summary>
        private static string Escapar(string valor) => valor?.Replace("'", "''");

        public int Gravar(PrescritorModel prescritor)
        {
            
            // An Id above zero means an existing prescriber: its row is deleted and inserted again
            // below with the same Id, in one transaction, so an edit is a delete plus insert.
            string excluir = "";
            if (prescritor.Id > 0)
            {
                //Deleta o prescritor que alterei e adiciono de novo, para salvar as alteraçoes.
                excluir = "DELETE FROM SNGPC..Prescritores where Id_Presc =" + prescritor.Id.ToString() + ";";
                // Replaces the cached entry in place so Buscar returns the edited object. If the
                // cache was never loaded, Pos is -1 and nothing changes here.
                int Pos = ListaGeral.FindIndex(i => i.Id == prescritor.Id);
                if (Pos >= 0)
                    ListaGeral[Pos] = prescritor;
            }
            else
            {
               
                //Pego o codigo que ta interno no banco de dados, para usar os mesmo aqui.
                prescritor.Id = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando(@"SELECT  Coalesce(Max(Id_Presc),0)+1 from SNGPC..Prescritores ", 120, CommandType.Text), false));
                // Only a new prescriber has its name upper-cased; an edit keeps the casing it was
                // given.
                prescritor.Nome = prescritor.Nome.ToUpper();
                // Appending only to a loaded cache keeps the empty-means-unloaded rule: adding to
                // an empty list would make later lookups skip Carregar and see only this one
                // entry.
                if (ListaGeral.Count > 0)
                    ListaGeral.Add(prescritor);
              
            }

            //Grava alteração apra todo mundo que tem esse codigo na lista dele.
            db.ExecuteNonQuery(DbHelper.CriarComando("SET XACT_ABORT ON;BEGIN TRAN;" + excluir + "INSERT INTO SNGPC..Prescritores(Id_Presc,Nome_Presc,Registro_Presc,Uf_Presc,Conselho_Presc)" +
                                                    " Values(" +//
                                                    prescritor.Id.ToString() + ",'" +//
                                                    Escapar(prescritor.Nome) +"','"+//
                                                    Escapar(prescritor.Registro) + "','" +//
                                                    Escapar(prescritor.Uf) +"','"+//
                                                    Escapar(prescritor.Conselho) + "');COMMIT TRAN;" , 
                                                    120, CommandType.Text), eTipoReplicacao.Manual);
            // For a new prescriber this is the Id just taken from MAX(Id_Presc)+1. SET XACT_ABORT
            // ON in the batch rolls back the DELETE as well if the INSERT fails.
            return prescritor.Id;
           
        }

        /// <summary>
        /// An Id of zero or less is treated as never saved: nothing is deleted, and the method
        /// reports success with an empty message.
        /// </summary>
        public bool Excluir(PrescritorModel prescritor,out string Mensagem)
        {
            if (prescritor.Id > 0)
            {
                // The scalar is the first column of the first matching Receitas row, converted to
                // an int. A null result converts to 0, which lets the delete go ahead.
                int qtd = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("Select * from SNGPC..Receitas where Prescritor_rec = " + prescritor.Id.ToString(), 120, CommandType.Text), false));
                if (qtd > 0)
                {
                    Mensagem = " Prescritor esta ligado a " + qtd.ToString() + " receitas, não pode ser excluido.";
                    return false;

                }
                else
                {
                    db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..Prescritores where Id_Presc =" + prescritor.Id.ToString(), 120, CommandType.Text), eTipoReplicacao.Manual);
                    // Removes the entry from the cache as well, so Buscar does not return the
                    // deleted prescriber.
                    ListaGeral.RemoveAll(i => i.Id == prescritor.Id);
                    Mensagem = "";
                    return true;
                }
            
            }
            else
            {
                Mensagem = "";
                return true;
            }
        }

        /// <summary>
        /// Needs an exact match of all three values, compared with case-sensitive string equality.
        /// Returns null when nothing matches, with no reload.
        /// </summary>
        public PrescritorModel Buscar(string Crm, string Uf, string Numero)
        {
            PrescritorModel prescritor = new PrescritorModel();
            if (ListaGeral.Count <= 0 )
                Carregar();
            prescritor = ListaGeral.Find(i => i.Registro == Numero & i.Uf == Uf & i.Conselho == Crm );
            return prescritor;
        }

        /// <summary>
        /// If the Id is not cached and is above zero, the whole cache is reloaded once, which picks
        /// up rows written by other instances. For Codigo 0 or below, or an Id still missing after
        /// the reload, the result is null.
        /// </summary>
        public PrescritorModel Buscar(int Codigo)
        {
            PrescritorModel prescritor = new PrescritorModel();
            if (ListaGeral.Count <= 0)
                Carregar();
            prescritor = ListaGeral.Find(i => i.Id == Codigo);
            if (prescritor == null && Codigo > 0)
            {
                Carregar();
                prescritor = ListaGeral.Find(i => i.Id == Codigo);
            }

            return prescritor;



        }

        /// <summary>
        /// Returns the cache list itself, so a caller that changes the list changes this instance's
        /// cache.
        /// </summary>
        public List<PrescritorModel> Listar()
        {
            if (ListaGeral.Count <= 0)
                Carregar();
            
            return ListaGeral;
        }

        /// <summary>
        /// Always queries the database and ignores the cache.
        /// </summary>
        public DataTable ObterDataTable()
        {
            return  db.GetDataTable(DbHelper.CriarComando(@"Select Id_Presc,Nome_Presc,Registro_Presc,Uf_Presc,Conselho_Presc from SNGPC..Prescritores order by Nome_Presc", 120, CommandType.Text),false);      
        }

        /// <summary>
        /// Carrega a lista de prescritores.
        /// </summary>
        private void Carregar()
        {
            // Any failure, such as a query error, is swallowed. ListaGeral then keeps its previous
            // contents.
            try
            {
                List<PrescritorModel> lista = new List<PrescritorModel>();
                PrescritorModel prescritor = new PrescritorModel();

                IDataReader reader = db.GetDataReader(DbHelper.CriarComando(@"Select Id_Presc,Nome_Presc,Registro_Presc,Uf_Presc,Conselho_Presc from SNGPC..Prescritores order by Nome_Presc", 120, CommandType.Text), false);

                while (reader.Read())
                {
                    // A row that fails conversion, e.g. a null Id_Presc, is skipped and the other
                    // rows are still loaded.
                    try
                    {
                        prescritor = new PrescritorModel();
                        prescritor.Id = Convert.ToInt32(reader.GetValue(0));
                        prescritor.Nome = Convert.ToString(reader.GetValue(1));
                        prescritor.Registro = Convert.ToString(reader.GetValue(2));
                        prescritor.Uf = Convert.ToString(reader.GetValue(3));
                        prescritor.Conselho = Convert.ToString(reader.GetValue(4));
                        lista.Add(prescritor);
                    }
                    catch { }
                }
                ListaGeral = new List<PrescritorModel>();
                // The cache is swapped only after every row has been read, so a failure partway
                // through leaves the old list in place.
                ListaGeral = lista;
                GC.Collect();
            }
            catch { }
        }
    }
}
