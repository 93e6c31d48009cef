/*
 * Loads every registered NCM code, ordered by the code itself.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Códigos NCM cadastrados (DETNEW..ProdNCM).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdNCM : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public string CodNCM { get; set; }
        public string Descricao { get; set; }

        public static List<ProdNCM> Buscar()
        {
            // NCM codes are strings, so the ordering is textual.
            return ListT<ProdNCM>(CommandSql.Select("SELECT * FROM DETNEW..ProdNCM ORDER BY CodNCM"));
        }
    }
}
