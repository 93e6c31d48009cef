using System.Collections.Generic;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Um lote de produto controlado no livro do SNGPC (SNGPC..Prod_Estoque) da loja.
    /// </summary>
    public class Inventario
    {
        public long CodProduto { get; set; }
        public string Descricao { get; set; }
        public string Lote { get; set; }
        public int Quantidade { get; set; }

        /// <summary>
        /// Os lotes do produto na loja, com a quantidade em estoque de cada um.
        /// </summary>
        public static List<Inventario> BuscarProdEstoque(int loja, long codProduto)
        {
            return AcessoDados.Gerenciador.ListT<Inventario>(ProdutoSql.Comando(
                "SELECT E.CodProd_Est AS CodProduto, P.DescricaoProduto AS Descricao, E.Lote_Est AS Lote, E.Quantidade_Est AS Quantidade " +
                "FROM SNGPC..Prod_Estoque E LEFT JOIN DETNEW..Produto P ON P.CodProduto = E.CodProd_Est " +
                "WHERE E.Loja_Est = @Loja AND E.CodProd_Est = @CodProduto ORDER BY E.Lote_Est", "@Loja", loja, "@CodProduto", codProduto));
        }
    }
}
