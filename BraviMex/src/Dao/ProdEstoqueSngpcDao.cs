/*
 * Runs static queries on the SNGPC stock table Prod_Estoque and does one update of a product's MS
 * registration number in DETNEW..PRODUTO. All methods share a single static DbHelper.
 * ObterProdutoSngpc groups every in-stock lot of one product in one store into a single model,
 * joining PRODUTO for the description. ObterLote reads a single lot identified by store, product,
 * lot number and MS number.
 */
using BraviMex.Models;
using DalviZa.Db;
using System.Collections.Generic;
using System.Data;

namespace BraviMex.Dao
{
    public class ProdEstoqueSngpcDao
    {
        /// <summary>
        /// Static, so every call to this class uses the same helper instance.
        /// </summary>
        static DbHelper db = new DbHelper();

        private static string Escapar(string valor) => valor?.Replace("'", "''");

        /// <summary>
        /// Returns null when the store has no row for the product with quantity above zero.
        /// Otherwise it returns one model whose Lotes holds one entry per row.
        /// </summary>
        public static ProdEstoqueSngpcModel ObterProdutoSngpc(long CodigoProduto, int codEmpresa)
        {
            var reader = db.GetDataReader(DbHelper.CriarComando(
                $@"SELECT CodProd_Est, 
                          DescricaoProduto,
                          Lote_Est,
                          Quantidade_Est,
                          NumRegistroMS_Est
                   FROM SNGPC..Prod_Estoque
                   INNER JOIN DETNEW..PRODUTO ON Produto.CodProduto = Prod_Estoque.CodProd_Est
                   WHERE CodProd_Est = {CodigoProduto}
                   AND Loja_Est = '{codEmpresa}'
                   AND Quantidade_Est > 0", 120, CommandType.Text), false);
        
            ProdEstoqueSngpcModel prod = null;
            List<LoteModel> lotes;
            // The first row creates the model and its lot list, and each later row adds a lot.
            // Example: rows for lot A with 5 and lot B with 3 give Lotes [A:5, B:3].
            if (reader.Read())
            {
                prod = new ProdEstoqueSngpcModel();
                lotes = new List<LoteModel>();

                prod.CodProduto = System.Convert.ToInt64(reader["CodProd_Est"]);
                prod.DescricaoProduto = reader["DescricaoProduto"].ToString();
                lotes.Add(new LoteModel
                {
                    Numero = reader["Lote_Est"].ToString(),
                    Quantidade = System.Convert.ToInt32(reader["Quantidade_Est"]),
                    NumRegistroMs = reader["NumRegistroMs_Est"].ToString()
                });
                while(reader.Read())
                {
                    prod.CodProduto = System.Convert.ToInt64(reader["CodProd_Est"]);
                    prod.DescricaoProduto = reader["DescricaoProduto"].ToString();
                    lotes.Add(new LoteModel
                    {
                        Numero = reader["Lote_Est"].ToString(),
                        Quantidade = System.Convert.ToInt32(reader["Quantidade_Est"]),
                        NumRegistroMs = reader["NumRegistroMs_Est"].ToString()
                    });
                }

                prod.Lotes = lotes;
            }
        
            return prod;
        }

        /// <summary>
        /// Changes only the product's number in DETNEW..PRODUTO. NumRegistroMs_Est on existing
        /// Prod_Estoque rows is left as it is.
        /// </summary>
        public static void AlterMsProduto(string novoMs, long codProduto)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando(
                $@"UPDATE DETNEW..PRODUTO SET NumRegistroMS = '{Escapar(novoMs)}' WHERE CODPRODUTO = {codProduto}", 120, CommandType.Text), eTipoReplicacao.Manual);
        }

        /// <summary>
        /// Returns null when no row matches. If several rows match, each one overwrites loteObt, so
        /// the last row read is returned.
        /// </summary>
        public static LoteModel ObterLote(int codEmpresa, long codProduto, string lote, string numRegistroMs)
        {
            LoteModel loteObt = null;
            var reader = db.GetDataReader(DbHelper.CriarComando(
                $@"SELECT Lote_Est, cast(Quantidade_Est as int), coalesce(NumRegistroMs_Est, '') FROM SNGPC..Prod_Estoque
                                                      WHERE Loja_Est = {codEmpresa}
                                                      AND CodProd_Est = {codProduto}
                                                      AND Lote_Est = '{Escapar(lote)}'
                                                      AND NumRegistroMs_Est = '{Escapar(numRegistroMs)}'", 120, CommandType.Text), false);
            while (reader.Read())
            {
                loteObt = new LoteModel();
                loteObt.Numero = reader.GetString(0);
                loteObt.Quantidade = reader.GetInt32(1);
                loteObt.NumRegistroMs = reader.GetString(2);
            }

            return loteObt;
        }
    }
}
