/*
 * Lists per-store pricing discounts ordered by pricing rule and store, and saves a list of them
 * row by row.
 */
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Descontos da precificação em cada loja (DETNEW..ProdPrecificacaoSoldaren): desconto, desconto
    /// adicional e desconto máximo.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdPrecificacaoSoldaren : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrecificacao { get; set; }
        public float Desconto { get; set; }
        public float descadic { get; set; }
        public float DescMax { get; set; }

        public static List<ProdPrecificacaoSoldaren> Buscar()
        {
            return ListT<ProdPrecificacaoSoldaren>(CommandSql.Select("SELECT * FROM DETNEW..ProdPrecificacaoSoldaren ORDER BY CodPrecificacao, CodEmpresa"));
        }

        public static void Update(List<ProdPrecificacaoSoldaren> descontos)
        {
            // Each row goes to ProdutoSql.Salvar separately and in list order, so an empty list
            // writes nothing.
            descontos.ForEach(ProdutoSql.Salvar);
        }
    }
}
