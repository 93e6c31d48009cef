/*
 * Loads every molecule, ordered by description, through ListT.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Moléculas dos medicamentos (DETNEW..ProdMoleculas).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdMoleculas : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodMolecula { get; set; }
        public string Descricao { get; set; }

        public static List<ProdMoleculas> BuscarMoleculas()
        {
            // The query has no filter, so an empty table gives an empty list.
            return ListT<ProdMoleculas>(CommandSql.Select("SELECT * FROM DETNEW..ProdMoleculas ORDER BY Descricao"));
        }
    }
}
