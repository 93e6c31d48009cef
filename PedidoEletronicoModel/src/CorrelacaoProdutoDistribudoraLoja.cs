/*
 * Links distributor products to local store products by barcode and stores the links.
 * ListaProdutoLoja reads local codes and barcodes, CorrelacionarProdutos matches them against
 * DistribuidoraProduto rows, and CorrelaciarProdDistribuidora chains the two without saving.
 * Deletes go through raw SQL and report 1 or 0 instead of throwing, while saves go through
 * DbContexto. Because the key equals the product's key, each distributor product has at most one
 * link, so existing links must be deleted before the same ones are added again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Text;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;

namespace BRINOFEN.PedidoEletronicoModel
{
    public class CorrelacaoProdutoDistribudoraLoja
    {
       
        /// <summary>
        /// CodProduto and CodDistribuidora together form both the key and the foreign key to
        /// DistribuidoraProduto's composite key.
        /// </summary>
        [ForeignKey("Produto"), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 0)]    
        public long CodProduto { get; set; }
        [ForeignKey("Produto"), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 1)]    
        public long CodDistribuidora { get; set; }
        /// <summary>
        /// Not set by CorrelacionarProdutos, so links it builds carry 0 here.
        /// </summary>
        public long QuantidadeRelativa { get; set; }
        public long CodProdutoLoja { get; set; }

        public virtual DistribuidoraProduto Produto { get; set; }

        /// <summary>
        /// Keys are local product codes and values their barcodes, limited to barcodes longer than
        /// eight characters. A product code returned twice by the query would make Add throw.
        /// </summary>
        public Dictionary<long, string> ListaProdutoLoja()
        {
            var produtosLoja = new Dictionary<long, string>();

            IDataReader retDados;
            retDados = DAL.GetDataReader(CommandSql.Select(
                $"SELECT P.CODPRODUTO, P.CODBARRA FROM DETNEW..Produto P WHERE LEN(CODBARRA) > 8;"));
            while (retDados.Read())
            {
                produtosLoja.Add(retDados.GetValue(0).ToInt64(), retDados.GetValue(1).ToString());
            }
            return produtosLoja;
        }

        /// <summary>
        /// For each distributor product the first local entry whose trimmed barcode equals its
        /// trimmed CodBarra is taken; with no match FirstOrDefault yields a default pair with Key
        /// 0, which the Key &gt; 0 filter drops. Example: CodBarra " 7891 " and local entry {5,
        /// "7891"} give a link with CodProdutoLoja 5. Each product scans the whole dictionary.
        /// </summary>
        public List<CorrelacaoProdutoDistribudoraLoja> CorrelacionarProdutos(
            List<DistribuidoraProduto> distribuidoraProdutos, Dictionary<long, string> prodLocal)
        {
            return distribuidoraProdutos.Select(item => new {item, prod = prodLocal.FirstOrDefault(o => o.Value.ToString().Trim() == item.CodBarra.Trim())})
                .Where(o => o.prod.Key > 0)
                .Select(o => new CorrelacaoProdutoDistribudoraLoja()
                {
                    CodDistribuidora = o.item.CodDistribuidora,
                    CodProduto = o.item.CodProduto,
                    CodProdutoLoja = o.prod.Key
                }).ToList();
        }

        public List<CorrelacaoProdutoDistribudoraLoja> CorrelaciarProdDistribuidora(Func<DistribuidoraProduto, bool> predicado)
        {
            var prod = new DistribuidoraProduto();
            return CorrelacionarProdutos(prod.GetAll(predicado), ListaProdutoLoja());
            
        }

        /// <summary>
        /// One DELETE per link, sent as a single batch; returns 1 on success and 0 on any
        /// exception, not the number of rows removed.
        /// </summary>
        public long DeletarListaCorrelacoes(List<CorrelacaoProdutoDistribudoraLoja> produtoDistribudoraLojas)
        {

            StringBuilder sb = new StringBuilder();
            foreach (var item in produtoDistribudoraLojas)
            {
                sb.AppendLine($"DELETE FROM BeltavikPed..[CorrelacaoProdutoDistribudoraLoja] WHERE CodProduto = {item.CodProduto} and CodDistribuidora = {item.CodDistribuidora} ;");
                
            }

            try
            {
                DAL.ExecuteNonQuerySR(CommandSql.Select(sb.ToString()));
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Removes every link of one distributor, with the same 1 or 0 result.
        /// </summary>
        public long DeletarCorrelacaoDistribuidora(int distribuidora)
        {

            StringBuilder sb = new StringBuilder();
            sb.Append(
                $"DELETE FROM BeltavikPed..[CorrelacaoProdutoDistribudoraLoja] WHERE CodDistribuidora = {distribuidora} ;");

            try
            {
                DAL.ExecuteNonQuerySR(CommandSql.Select(sb.ToString()));
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public long DeletarCorrelacao(CorrelacaoProdutoDistribudoraLoja produto)
        {

            StringBuilder sb = new StringBuilder();
            sb.Append(
                $"DELETE FROM BeltavikPed..[CorrelacaoProdutoDistribudoraLoja] WHERE CodProduto = {produto.CodProduto} and CodDistribuidora = {produto.CodDistribuidora} ;");

            try
            {
                DAL.ExecuteNonQuerySR(CommandSql.Select(sb.ToString()));
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Adds without deleting first, so a link whose key already exists makes SaveChanges throw;
        /// returns the rows written.
        /// </summary>
        public long SalvarListaCorrelacoes(List<CorrelacaoProdutoDistribudoraLoja> produtoDistribudoraLojas)
        {
            
            using (var db = new DbContexto())
            {
                db.CorrelacaoProdutoDistribudoraLojas.AddRange(produtoDistribudoraLojas);
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes then adds, so an existing link is replaced; a failed delete is ignored, and the
        /// add can then throw on the existing key.
        /// </summary>
        public long SalvarCorrelacao(CorrelacaoProdutoDistribudoraLoja produtoDistribudoraLojas)
        {
            DeletarCorrelacao(produtoDistribudoraLojas);
            using (var db = new DbContexto())
            {
                db.CorrelacaoProdutoDistribudoraLojas.Add(produtoDistribudoraLojas);
                return db.SaveChanges();
            }
        }

        

    }
}
