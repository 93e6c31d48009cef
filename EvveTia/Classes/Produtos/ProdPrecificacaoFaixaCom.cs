/*
 * Lists the commission bands of all pricing rules and deletes every band of a single pricing rule.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Faixas de comissão da precificação (DETNEW..ProdPrecificacaoFaixaCom): até o percentual da
    /// faixa, a comissão dela.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdPrecificacaoFaixaCom : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrecificacao { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public float Faixa { get; set; }
        public float Comissao { get; set; }

        public static List<ProdPrecificacaoFaixaCom> Buscar()
        {
            // Ordering by CodPrecificacao, then Faixa, groups each rule's bands together, with
            // bands in ascending percentage.
            return ListT<ProdPrecificacaoFaixaCom>(CommandSql.Select("SELECT * FROM DETNEW..ProdPrecificacaoFaixaCom ORDER BY CodPrecificacao, Faixa"));
        }

        public static void Delete(int codPrecificacao)
        {
            // Removes every band of the rule in one statement; a code that has no bands changes
            // nothing.
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdPrecificacaoFaixaCom WHERE CodPrecificacao = @Cod", "@Cod", codPrecificacao));
        }
    }
}
