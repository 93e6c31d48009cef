/*
 * Product offered by a distributor, keyed by product code and distributor code, with an optional
 * link to a store product and a GetAll that loads the link and the distributor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace BRINOFEN.PedidoEletronicoModel
{
    public class DistribuidoraProduto : IPersistencia<DistribuidoraProduto>
    { 
        /// <summary>
        /// Together with CodDistribuidora this forms the key, so the same product code can appear
        /// once per distributor.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 0)]
        // ReSharper disable once InconsistentNaming
        public long CodProduto { get; set; }

        [Key, ForeignKey("Distribuidora"), DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 1)]
        public long CodDistribuidora { get; set; }

        public Distribuidora Distribuidora { get; set; }

        [Required, MaxLength(50)]
        public string CodBarra { get; set; }

        [Required, MaxLength(300)]
        public string DescricaoProduto { get; set; }

        public decimal PrecoFabrica { get; set; }

        public decimal PrecoMaximo { get; set; }

        public long Fracao { get; set; }

        public long Classificacao { get; set; }

        [Required, MaxLength(2)]
        public string TipoLista { get; set; }

        [MaxLength(300)]
        public string Industria { get; set; }

        public decimal PrecoVenda { get; set; }

        public decimal PrecoPromocao { get; set; }
        public long Estoque { get; set; }

        /// <summary>
        /// Shares this product's key, so a product has zero or one link.
        /// </summary>
        public virtual CorrelacaoProdutoDistribudoraLoja CorrelacaoProduto { get; set; }
        public List<ItensPedido> ItensPedidos { get; set; }

        /// <summary>
        /// True only when the link is loaded and points at a store product code above 0; the lifted
        /// comparison with null gives false. GetAll includes the link, so products it returns show
        /// their real state.
        /// </summary>
        public bool Correlacionado => (CorrelacaoProduto?.CodProdutoLoja > 0);
        /// <summary>
        /// Filters in memory after loading all products with their link and distributor.
        /// </summary>
        public List<DistribuidoraProduto> GetAll(Func<DistribuidoraProduto, bool> predicado = null)
        {
            using (var db = new DbContexto())
            {
                return (predicado == null)
                    ? db.Produtos.Include("CorrelacaoProduto").Include("Distribuidora").ToList()
                    : db.Produtos.Include("CorrelacaoProduto").Include("Distribuidora").Where(predicado).ToList();
            }
        }

        public DistribuidoraProduto GetSingle(Func<DistribuidoraProduto, bool> predicado)
        {
            throw new NotImplementedException();
        }

        public int Save(DistribuidoraProduto obj, ePersistencia persistencia = ePersistencia.Inserir)
        {
            throw new NotImplementedException();
        }
    }
}
