/*
 * Reads, replaces and removes the per-store price, package quantity and unit of a product, keyed
 * by product and store. Find loads the rows of every store through GetByAllCodProduto and keeps
 * only the current store's. Salvar calls Delete on the same key before inserting, so saving an
 * existing pair replaces its row.
 */
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Dados do produto no programa Farmácia Popular por loja (DETNEW..ProdFpopular): preço, embalagem e unidade.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdFpopular : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        public float Preco { get; set; }
        public int QuantEmb { get; set; }
        public string UN { get; set; }

        /// <summary>
        /// Os dados do produto na loja atual; nulo quando não há.
        /// </summary>
        public static ProdFpopular Find(long codProduto)
        {
            // Filters in memory by Geral.Geral.NumeroLoja after loading every store's rows, and
            // yields null when the current store has no row.
            return GetByAllCodProduto(codProduto).FirstOrDefault(p => p.CodEmpresa == Geral.Geral.NumeroLoja);
        }

        public static List<ProdFpopular> GetByAllCodProduto(long codProduto)
        {
            // Rows come ordered by CodEmpresa, and the list is empty when the product has no row
            // in any store.
            return ListT<ProdFpopular>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdFpopular WHERE CodProduto = @CodProduto ORDER BY CodEmpresa", "@CodProduto", codProduto));
        }

        public static void Salvar(ProdFpopular dados)
        {
            // Removing the pair first keeps the insert from adding a second row with the same
            // (CodProduto, CodEmpresa) key.
            Delete(dados.CodProduto, dados.CodEmpresa);
            DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..ProdFpopular (CodProduto, CodEmpresa, Preco, QuantEmb, UN) VALUES (@CodProduto, @CodEmpresa, @Preco, @QuantEmb, @UN)",
                "@CodProduto", dados.CodProduto, "@CodEmpresa", dados.CodEmpresa, "@Preco", dados.Preco, "@QuantEmb", dados.QuantEmb, "@UN", dados.UN));
        }

        public static void Delete(long codProduto, int codEmpresa)
        {
            // Matches only the one product and store pair, so other stores' rows for the product
            // stay.
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdFpopular WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa", "@CodProduto", codProduto, "@CodEmpresa", codEmpresa));
        }
    }
}
