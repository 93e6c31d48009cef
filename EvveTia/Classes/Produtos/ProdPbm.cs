using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Programa de benefício (PBM) e convênio em que o produto é vendido (DETNEW..ProdPbm).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdPbm : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        public string NomePbm { get; set; }

        /// <summary>
        /// O programa do produto; nulo quando ele não está em nenhum.
        /// </summary>
        public static ProdPbm Find(long codProduto)
        {
            return ListT<ProdPbm>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdPbm WHERE CodProduto = @CodProduto", "@CodProduto", codProduto)).FirstOrDefault();
        }
    }
}
