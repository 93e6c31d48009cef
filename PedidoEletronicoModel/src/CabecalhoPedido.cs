/*
 * Order header entity keyed by company, order number and distributor, with static helpers that
 * each open their own DbContexto. GetAll loads headers with their items and distributor,
 * MaxCodPedido gives the next order number for a distributor, and Inserir and Update write a
 * header built by the caller. PedidoFull needs the Distribuidora that GetAll includes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using EntityState = System.Data.Entity.EntityState;

namespace BRINOFEN.PedidoEletronicoModel
{
    public class CabecalhoPedido
    {
        /// <summary>
        /// None of the three key parts is generated by the database, so CodPedido must be set
        /// before Inserir, for example from MaxCodPedido.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 0)]
        public long CodEmpresa { get; set; }
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 1)]
        public long CodPedido { get; set; }
        /// <summary>
        /// Also the foreign key to Distribuidora, so a header needs an existing distributor row.
        /// </summary>
        [Key, ForeignKey("Distribuidora"), DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 2)]
        public long CodDistribuidora { get; set; }

        /// <summary>
        /// Pads the order number to nine digits, for example 42 becomes "000000042 | 1 |
        /// ALNONIX". Distribuidora must be loaded or this throws.
        /// </summary>
        public string PedidoFull => CodPedido.ToString().PadLeft(9, '0')  +  " | " + Distribuidora.DistribuidoraFull;

        public Distribuidora Distribuidora { get; set; }
        public ePedido TipoPedido { get; set; } = ePedido.GeradoPeloSistema;
        public DateTime DataEmissao { get; set; }
        public DateTime DataSugestao { get; set; }
        public List<ItensPedido> ItensPedido { get; set; }
        public eStatusPedido StatusPedido { get; set; }

        
        #region FuncoesBancodados
        /// <summary>
        /// The predicate is a Func, not an expression, so Where runs in memory after every header
        /// with its items and distributor has been loaded; a filter does not shrink the query sent
        /// to the database.
        /// </summary>
        public static List<CabecalhoPedido> GetAll(Func<CabecalhoPedido, bool> predicado = null)
        {
            using (var db = new DbContexto())
            {
                return predicado == null
                    ? db.CabecalhoPedidos.Include("ItensPedido").Include("Distribuidora").ToList()
                    : db.CabecalhoPedidos.Include("ItensPedido").Include("Distribuidora").Where(predicado).ToList();
            }
        }
        /// <summary>
        /// Add marks obj and the entities it references, such as its ItensPedido, as Added, so they
        /// are inserted together and SaveChanges returns the count of all written rows.
        /// </summary>
        public static int Inserir(CabecalhoPedido obj)
        {
            using (var db = new DbContexto())
            {
                db.CabecalhoPedidos.Add(obj);
                return db.SaveChanges();
            }
        }
        /// <summary>
        /// Attaching and flagging Modified makes EF update every column of the header by its key,
        /// whatever changed; entities reachable from it stay attached as unchanged and are not
        /// written.
        /// </summary>
        public static int Update(CabecalhoPedido obj)
        {
            using (var db = new DbContexto())
            {
                db.CabecalhoPedidos.Attach(obj);
                db.Entry(obj).State = EntityState.Modified;
                return db.SaveChanges();
            }
        }
        /// <summary>
        /// Count with a Func loads all headers and counts them in memory.
        /// </summary>
        public static int ContaPedido(Func<CabecalhoPedido, bool> predicado)
        {
            using (var db = new DbContexto())
            {
                return db.CabecalhoPedidos.Count(predicado);
                
            }
        }
        /// <summary>
        /// Highest CodPedido for the distributor plus one, or 1 when it has no orders: with orders
        /// 7 and 41 the result is 42. The filter and ordering are expressions, so they run in the
        /// database and numbering is per distributor.
        /// </summary>
        public static long MaxCodPedido(long codDistribuidora)
        {

            using (var db = new DbContexto())
            {
                var cabec = db.CabecalhoPedidos.Where(o => o.CodDistribuidora == codDistribuidora)
                    .OrderByDescending(x => x.CodPedido).FirstOrDefault();
                return (cabec == null) ? 1 : (cabec.CodPedido + 1);
                
            }
        }

        public CabecalhoPedido GetSingle(Func<CabecalhoPedido, bool> predicado)
        {
            throw new NotImplementedException();
        }

        public int Save(CabecalhoPedido obj, ePersistencia persistencia = ePersistencia.Inserir)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
