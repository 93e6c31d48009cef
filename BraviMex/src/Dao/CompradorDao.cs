/*
 * Keeps an in-memory list of buyer records in step with the SNGPC..Comprador table. Gravar saves
 * an existing Id by deleting and reinserting its row in one transaction, and gives a new record
 * the next Id (the highest Id plus one). The list is filled lazily by Carregar on the first Buscar
 * or Listar. Gravar and Excluir update it in place, but Gravar adds a new record only when the
 * list is already loaded.
 */
using DalviZa.Db;
using BraviMex.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace BraviMex.Dao
{
    public class CompradorDao
    {
        /// <summary>
        /// Cache of the table; an empty list means it has not been loaded yet. Listar hands out
        /// this instance, not a copy, so callers share it until Carregar replaces the reference.
        /// </summary>
        private List<CompradorModel> ListaGeral = new List<CompradorModel>();
        private DbHelper db = new DbHelper();
        public int Gravar(CompradorModel comprador)
        {
            string excluir = "";
            // A positive Id means the row already exists: the DELETE is prefixed to the INSERT
            // below so the row is replaced under the same Id.
            if (comprador.Id > 0)
            {
                excluir = "DELETE FROM SNGPC..Comprador where Id_Comp =" + comprador.Id.ToString() + "; ";

                int q = ListaGeral.FindIndex(i => i.Id == comprador.Id);
                if (q >= 0)
                    ListaGeral[q] = comprador;
            }
            else
            {
                // The new Id is the highest Id_Comp plus one, so an empty table gives 1 (Coalesce
                // turns the NULL max into 0). Only new records have Nome uppercased; a re-save
                // keeps the casing it is given.
                comprador.Id = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT  Coalesce(Max(Id_Comp),0)+1 from SNGPC..Comprador ", 120, CommandType.Text), false));
                comprador.Nome = comprador.Nome.ToUpper();
                // An unloaded cache is left empty on purpose, so the next Listar or Buscar reads
                // the whole table, including this row.
                if (ListaGeral.Count > 0)
                    ListaGeral.Add(comprador);
            }

            // With XACT_ABORT ON, an error in either statement rolls back the whole transaction,
            // so the delete and the insert take effect together or not at all.
            db.ExecuteNonQuery(DbHelper.CriarComando("SET XACT_ABORT ON; BEGIN TRAN; " + excluir + "INSERT INTO SNGPC..Comprador(Id_Comp,Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp) Values(" + comprador.Id.ToString() + ",'" + Escapar(comprador.Nome) + "','" + comprador.TipoDoc.ToString() + "','" + Escapar(comprador.NumDoc) + "','" + Escapar(comprador.OrgaoDoc) + "','" + Escapar(comprador.UfDoc) + "'); COMMIT TRAN", 120, CommandType.Text));
            return comprador.Id;
        }

        public void Excluir(CompradorModel comprador)
        {
            // An Id of zero or less has no row, so nothing is deleted.
            if (comprador.Id > 0)
            {
                db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..Comprador where Id_comp =" + comprador.Id.ToString(), 120, CommandType.Text));
                ListaGeral.RemoveAll(i => i.Id == comprador.Id);
            }
        }

        public CompradorModel Buscar(int Codigo)
        {
            CompradorModel dados = new CompradorModel();

            if (ListaGeral.Count <= 0)
            {
                Carregar();
            }
            dados = ListaGeral.Find(i => i.Id == Codigo);
            // On a miss for a positive code the table is read once more, which picks up rows
            // written since the last load. The result is null if the code is still not found.
            if ((dados == null) & (Codigo > 0))
            {
                Carregar();
                dados = ListaGeral.Find(i => i.Id == Codigo);
            }
            return dados;
        }

        public List<CompradorModel> Listar()
        {
            if (ListaGeral.Count <= 0)
            {
                Carregar();
            }
            return ListaGeral;

        }
        /// <summary>
        /// Reads every row ordered by Nome_Comp. A row that fails conversion is skipped, for
        /// example a NULL Id_Comp that Convert.ToInt32 cannot turn into an int. If the whole read
        /// fails, the previous list stays in place.
        /// </summary>
        private void Carregar()
        {
            try
            {
                Models.CompradorModel dados = new Models.CompradorModel();
                List<Models.CompradorModel> result = new List<Models.CompradorModel>();
                using (IDataReader leitor = db.GetDataReader(DbHelper.CriarComando("Select Id_Comp,Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp from SNGPC..Comprador order by Nome_Comp", 120, CommandType.Text), false))
                {
                while (leitor.Read())
                {
                    try
                    {
                        dados = new CompradorModel();
                        dados.Id = Convert.ToInt32(leitor.GetValue(0));
                        dados.Nome = Convert.ToString(leitor.GetValue(1));
                        dados.TipoDoc = Convert.ToByte(leitor.GetValue(2));
                        dados.NumDoc = Convert.ToString(leitor.GetValue(3));
                        dados.OrgaoDoc = Convert.ToString(leitor.GetValue(4));
                        dados.UfDoc = Convert.ToString(leitor.GetValue(5));

                        result.Add(dados);
                    }
                    catch { }
                }
                }

                // The cache is swapped only after the read loop finishes, so readers never see a
                // half-filled list.
                ListaGeral = new List<CompradorModel>();
                ListaGeral = result;
                GC.Collect();
            }
            catch { }
        }

        /// <summary>
        /// Bypasses the cache and returns only the Id, name and document-number columns, straight
        /// from the table.
        /// </summary>
        public DataTable ListarSite()
        {
            return db.GetDataTable(DbHelper.CriarComando("Select Id_Comp,Nome_Comp,NumeroDoc_Comp from SNGPC..Comprador order by Nome_Comp", 120, CommandType.Text), false);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a '...' SQL literal, e.g. D'Avila
        /// becomes D''Avila. Null stays null, and concatenation then renders it as ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor?.Replace("'", "''");
        }
    }
}
