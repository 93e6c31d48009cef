/*
 * Holds a product's tax settings for one store, keyed by the pair CodProduto and CodEmpresa. It
 * has no queries of its own, and ProdutoBase.GravarCadastro sets both key fields before saving it.
 */
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Tributação do produto em cada loja (DETNEW..ProdTributacao).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdTributacao : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        public string Tributacao { get; set; }
        public string CstIcms { get; set; }
        public float AliquotaIcms { get; set; }
        public float PercRedBaseIcms { get; set; }
        public string CstIPI { get; set; }
        public float AliquotaIPI { get; set; }
        public string CstPis { get; set; }
    }
}
