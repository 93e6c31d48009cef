/*
 * Lists product lines, either all of them or one buyer's, ordered by description, and fetches a
 * single line by code.
 */
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Linhas de produtos (DETNEW..ProdLinha), cada uma com o comprador responsável.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdLinha : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodLinha { get; set; }
        public string Descricao { get; set; }
        public string Comprador { get; set; }

        public static List<ProdLinha> Buscar()
        {
            // An empty buyer switches off the buyer filter in the overload below.
            return Buscar(string.Empty);
        }

        /// <summary>
        /// Linhas do comprador; todas quando ele é vazio.
        /// </summary>
        public static List<ProdLinha> Buscar(string comprador)
        {
            // The @Comprador = '' test disables the filter. Null is mapped to empty, so a null
            // buyer also lists every line; without that mapping, Comprador = NULL would match no
            // row.
            return ListT<ProdLinha>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdLinha WHERE @Comprador = '' OR Comprador = @Comprador ORDER BY Descricao", "@Comprador", comprador ?? string.Empty));
        }

        public static ProdLinha Buscar(int codLinha)
        {
            // Null when no line has the code.
            return ListT<ProdLinha>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdLinha WHERE CodLinha = @Cod", "@Cod", codLinha)).FirstOrDefault();
        }
    }
}
