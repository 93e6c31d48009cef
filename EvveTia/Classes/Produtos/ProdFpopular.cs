using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Dados do produto no programa Farmácia Popular (DETNEW..ProdFpopular): preço, embalagem e unidade.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdFpopular : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        public float PrecoFP { get; set; }
        public int QuantEmb { get; set; }
        public string UN { get; set; }
    }
}
