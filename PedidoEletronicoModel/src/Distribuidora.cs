/*
 * Distributor entity with its products and order headers, plus a GetAll over the Distribuidoras
 * set. AlnoNix derives from it and shares its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BRINOFEN.PedidoEletronicoModel
{
    /// <summary>
    /// Base entity for distributors. Subclasses such as AlnoNix share this key.
    /// </summary>
    public class Distribuidora : IPersistencia<Distribuidora>
    {
        /// <summary>
        /// Not generated by the database; AlnoNix sets it from eDistribuidora.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long CodDistribuidora { get; set; }
        
        [Required, MaxLength(300)]
        public string Nome { get; set; }
        
        
        /// <summary>
        /// Code and name joined, used by CabecalhoPedido.PedidoFull.
        /// </summary>
        public string DistribuidoraFull => $"{CodDistribuidora} | {Nome}";
        
        
        /// <summary>
        /// Not marked NotMapped, so EF stores it as a column; AlnoNix puts price-list messages
        /// here.
        /// </summary>
        public string MsnErro { get; set; }
        
        /// <summary>
        /// AlnoNix's Inserir sets this on every insert.
        /// </summary>
        public DateTime DataUltimoUpdateProdutos { get; set; }
        public List<DistribuidoraProduto> Produtos { get; set; }
        public List<CabecalhoPedido> Pedidos { get; set; }
        public List<CabecalhoPedido> CabecalhoPedidos { get; set; }

        /// <summary>
        /// Loads rows without Produtos or headers, then filters in memory when a predicate is
        /// given.
        /// </summary>
        public List<Distribuidora> GetAll(Func<Distribuidora, bool> predicado = null)
        {
            using (var db = new DbContexto())
            {
                return predicado == null
                    ? db.Distribuidoras.ToList()
                    : db.Distribuidoras.Where(predicado).ToList();
            }
       }

        public Distribuidora GetSingle(Func<Distribuidora, bool> predicado)
        {
            throw new NotImplementedException();
        }

        public int Save(Distribuidora obj, ePersistencia persistencia = ePersistencia.Inserir)
        {
            throw new NotImplementedException();
        }
    }
}
