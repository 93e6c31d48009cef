/*
 * Reads manufacturers from the ProdFabricante table in three ways: the full list sorted by trade
 * name, one row by code, and the highest code in use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Fabricantes (DETNEW..ProdFabricante).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdFabricante : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodFabricante { get; set; }
        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }

        public static List<ProdFabricante> Buscar()
        {
            return ListT<ProdFabricante>(CommandSql.Select("SELECT * FROM DETNEW..ProdFabricante ORDER BY NomeFantasia"));
        }

        /// <summary>
        /// Returns null when no manufacturer has the code, because FirstOrDefault finds no row.
        /// </summary>
        public static ProdFabricante Buscar(int codFabricante)
        {
            return ListT<ProdFabricante>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdFabricante WHERE CodFabricante = @Cod", "@Cod", codFabricante)).FirstOrDefault();
        }

        /// <summary>
        /// COALESCE turns the NULL maximum of an empty table into 0. With codes 3 and 7 stored, the
        /// result is 7.
        /// </summary>
        public static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodFabricante), 0) FROM DETNEW..ProdFabricante")));
        }
    }
}
