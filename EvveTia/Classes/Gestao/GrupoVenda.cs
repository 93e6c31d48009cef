using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Gestao
{
    /// <summary>
    /// Grupos de venda (DETNEW..GrupoVenda): as precificações que os vendedores do grupo podem vender,
    /// uma linha por precificação.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class GrupoVenda : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodGrupoVenda { get; set; }
        public string Descricao { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrecificacao { get; set; }

        public static List<GrupoVenda> Listar()
        {
            return ListT<GrupoVenda>(CommandSql.Select("SELECT * FROM DETNEW..GrupoVenda ORDER BY CodGrupoVenda, CodPrecificacao"));
        }
    }
}
