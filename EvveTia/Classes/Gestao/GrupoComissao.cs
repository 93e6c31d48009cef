/*
 * Lists commission groups, each a code with its description, read all at once and sorted by
 * description; Vendedor refers to one through its nullable CodGrupoComissao.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Gestao
{
    /// <summary>
    /// Grupos de comissão dos vendedores (DETNEW..GrupoComissao).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class GrupoComissao : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodGrupoComissao { get; set; }
        public string Descricao { get; set; }

        public static List<GrupoComissao> BuscarTodosGruposComissao()
        {
            return ListT<GrupoComissao>(CommandSql.Select("SELECT * FROM DETNEW..GrupoComissao ORDER BY Descricao"));
        }
    }
}
