/*
 * Reads the whole PIS/COFINS tax situation table into a list of ProdCstPis objects through the
 * inherited ListT reader.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Situações tributárias de PIS/COFINS (DETNEW..ProdCstPis).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdCstPis : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public string Cst { get; set; }
        public string Descricao { get; set; }

        public static List<ProdCstPis> Buscar()
        {
            // There is no filter, so every row comes back, ordered by Cst in the database.
            return ListT<ProdCstPis>(CommandSql.Select("SELECT * FROM DETNEW..ProdCstPis ORDER BY Cst"));
        }
    }
}
