/*
 * A distributor subtype that fixes its own code and name when constructed and persists itself
 * through an Entity Framework context or direct SQL. Save chooses the path from ePersistencia:
 * Deletar removes product rows and then the distributor row through DAL, Editar copies values onto
 * the stored row or inserts when none exists, and any other value inserts with a new update
 * timestamp. Each operation opens and disposes its own DbContexto, so no tracked state carries
 * over between calls. GetAll reads every row with its products loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;

namespace BRINOFEN.PedidoEletronicoModel
{
    /// <summary>
    /// Distributor fixed to code 2, matching eDistribuidora.ProcFit.
    /// </summary>
    public class ProcFit : Distribuidora, IPersistencia<ProcFit>, IPedido<ProcFit>
    {
        public ProcFit()
        {
            // Every new instance starts with this key, so Find in Editar and the DELETE statements
            // in Deletar target this distributor's row unless the caller changes CodDistribuidora.
            CodDistribuidora = (long)eDistribuidora.ProcFit;
            Nome = "PROCFIT";
        }
        /// <summary>
        /// The predicate is ignored; every ProcFit row with its products is returned.
        /// </summary>
        public List<ProcFit> GetAll(Func<ProcFit, bool> predicado = null)
        {
            using (DbContexto db = new DbContexto())
            {
                // Products are fetched in the same query so they are already filled in when the
                // context is disposed at the end of the using block.
                return db.ProcFit.Include("Produtos").ToList();
            }
        }

        public ProcFit GetSingle(Func<ProcFit, bool> predicado)
        {
            throw new NotImplementedException();
        }

        private int Inserir(ProcFit obj)
        {
            using (DbContexto db = new DbContexto())
            {
                // Insertion stamps the product-list update time with local time.
                obj.DataUltimoUpdateProdutos = DateTime.Now;
                db.ProcFit.Add(obj);
                return db.SaveChanges();
            }
        }

        private int Editar(ProcFit obj)
        {
            using (DbContexto db = new DbContexto())
            {
                // Find looks the row up by primary key, CodDistribuidora, and returns null when it
                // does not exist.
                ProcFit atual = db.ProcFit.Find(obj.CodDistribuidora);
                if (atual == null)
                {
                    // Inserir opens its own context and stamps DataUltimoUpdateProdutos; the outer
                    // context is left unused on this path.
                    return Inserir(obj);
                }
                // SetValues copies only scalar properties onto the tracked row, so only columns
                // whose values differ are written; the Produtos collection is not copied and the
                // update timestamp is not restamped here.
                db.Entry(atual).CurrentValues.SetValues(obj);
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// Products are deleted before the distributor row. Any failure returns 0, and if the
        /// second statement fails the products are already gone.
        /// </summary>
        private int Deletar(ProcFit obj)
        {
            try
            {
                // CodDistribuidora is a long, so it is interpolated into the SQL as a bare number.
                DAL.ExecuteNonQuerySR(CommandSql.Select($"DELETE FROM BELTAVIKPED..DistribuidoraProduto where CodDistribuidora = {obj.CodDistribuidora}"));
                DAL.ExecuteNonQuerySR(CommandSql.Select($"DELETE FROM BELTAVIKPED..Distribuidora where CodDistribuidora = {obj.CodDistribuidora}"));

                // Returns 1 whatever the number of rows deleted, including when neither table had
                // matching rows.
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Editar updates the existing row, or inserts it when none exists yet.
        /// </summary>
        public int Save(ProcFit obj, ePersistencia persistencia = ePersistencia.Inserir)
        {
            if (persistencia == ePersistencia.Deletar)
            {
                return Deletar(obj);
            }
            else if (persistencia == ePersistencia.Editar)
            {
                return Editar(obj);
            }
            else
            {
                return Inserir(obj);
            }
        }

        public ProcFit BuscaListaProdutoDistribuidora()
        {
            // Returns a fresh instance holding only the constructor's code and name; nothing is
            // read from the database.
            return new ProcFit();
        }

        public string EnviaPedido(ProcFit pedido)
        {
            throw new NotImplementedException();
        }

        public ProcFit ObterRetornoPedido(ProcFit pedido)
        {
            throw new NotImplementedException();
        }

        public ProcFit ObterTodosRetornosPedido(ProcFit pedido)
        {
            throw new NotImplementedException();
        }

        public ProcFit ListaPedidosPastaFtp(ProcFit distribuidora, out string erro)
        {
            throw new NotImplementedException();
        }

        public string ExcluirRetorno(ProcFit distribuidora, int codigoClienteDistr, int sequenciaArquivo)
        {
            throw new NotImplementedException();
        }

        public string ExcluirTodosRetornos(string urlApi)
        {
            throw new NotImplementedException();
        }
    }
}
