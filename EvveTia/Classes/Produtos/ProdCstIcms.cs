/*
 * Reads the whole ICMS tax situation table into a list of ProdCstIcms objects through the
 * inherited ListT reader.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Situações tributárias de ICMS (DETNEW..ProdCstIcms).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdCstIcms : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public string Cst { get; set; }
        public string Descricao { get; set; }

        public static List<ProdCstIcms> Buscar()
        {
            // There is no filter, so every row comes back, ordered by Cst in the database.
            return ListT<ProdCstIcms>(CommandSql.Select("SELECT * FROM DETNEW..ProdCstIcms ORDER BY Cst"));
        }
    }
}
