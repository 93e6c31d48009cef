/*
 * Loads every price group, ordered by code, through ListT.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Grupos de preço: produtos que mudam de preço juntos (DETNEW..ProdGrupoPreco).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdGrupoPreco : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodGrupoPreco { get; set; }
        public string Descricao { get; set; }

        public static List<ProdGrupoPreco> Buscar()
        {
            // The query has no filter, so an empty table gives an empty list.
            return ListT<ProdGrupoPreco>(CommandSql.Select("SELECT * FROM DETNEW..ProdGrupoPreco ORDER BY CodGrupoPreco"));
        }
    }
}
