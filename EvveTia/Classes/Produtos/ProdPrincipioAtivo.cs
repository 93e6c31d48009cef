/*
 * Loads every active ingredient, ordered by description, through ListT.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Princípios ativos (DETNEW..ProdPrincipioAtivo).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdPrincipioAtivo : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrincipioAtivo { get; set; }
        public string Descricao { get; set; }

        public static List<ProdPrincipioAtivo> Buscar()
        {
            // The query has no filter, so an empty table gives an empty list.
            return ListT<ProdPrincipioAtivo>(CommandSql.Select("SELECT * FROM DETNEW..ProdPrincipioAtivo ORDER BY Descricao"));
        }
    }
}
