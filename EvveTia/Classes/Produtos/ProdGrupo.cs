/*
 * Lists product groups ordered by description, fetches a single group by code, and reports the
 * highest group code in use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Grupos de produtos (DETNEW..ProdGrupo).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdGrupo : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodGrupo { get; set; }
        public string Descricao { get; set; }

        public static List<ProdGrupo> Buscar()
        {
            return ListT<ProdGrupo>(CommandSql.Select("SELECT * FROM DETNEW..ProdGrupo ORDER BY Descricao"));
        }

        public static ProdGrupo Buscar(int codGrupo)
        {
            // Null when no group has the code.
            return ListT<ProdGrupo>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdGrupo WHERE CodGrupo = @Cod", "@Cod", codGrupo)).FirstOrDefault();
        }

        public static int MaxCodigo()
        {
            // COALESCE turns the NULL of an empty table into 0, so Convert.ToInt32 gets a number
            // and the result is 0.
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodGrupo), 0) FROM DETNEW..ProdGrupo")));
        }
    }
}
