/*
 * Reads product types from DETNEW..ProdTipo. Buscar returns every row, ordered by CodTipoProduto,
 * as ProdTipo objects built through the inherited ListT.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Tipos de produto (DETNEW..ProdTipo).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdTipo : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodTipoProduto { get; set; }
        public string Descricao { get; set; }

        public static List<ProdTipo> Buscar()
        {
            return ListT<ProdTipo>(CommandSql.Select("SELECT * FROM DETNEW..ProdTipo ORDER BY CodTipoProduto"));
        }
    }
}
