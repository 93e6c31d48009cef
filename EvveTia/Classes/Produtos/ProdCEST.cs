/*
 * Reads the whole CEST code table into a list of ProdCEST objects through the inherited ListT
 * reader.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Códigos CEST (DETNEW..ProdCEST).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdCEST : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public string CodCEST { get; set; }
        public string Descricao { get; set; }

        public static List<ProdCEST> Buscar()
        {
            // There is no filter, so every row comes back, ordered by CodCEST in the database.
            return ListT<ProdCEST>(CommandSql.Select("SELECT * FROM DETNEW..ProdCEST ORDER BY CodCEST"));
        }
    }
}
