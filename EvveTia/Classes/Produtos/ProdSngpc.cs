using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Dados SNGPC do produto controlado (DETNEW..ProdSngpc): unidade, classe terapêutica, lista, tipo de receita e DCB.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdSngpc : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        public int UN { get; set; }
        public int ClasseTer { get; set; }
        public string Lista { get; set; }
        public int TipoRec { get; set; }
        public string CodDCB { get; set; }

        /// <summary>
        /// Os dados do produto; nulo quando ele não é controlado.
        /// </summary>
        public static ProdSngpc Find(long codProduto)
        {
            return ListT<ProdSngpc>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdSngpc WHERE CodProduto = @CodProduto", "@CodProduto", codProduto)).FirstOrDefault();
        }
    }
}
