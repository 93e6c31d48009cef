using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Notas.NFE.FuncoesDiversas
{
    /// <summary>
    /// Transporte de uma nota de saída (DETNEW..NFeTransporte): a transportadora e a modalidade do frete.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NFeTransporte : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        public int CodPessoa { get; set; }
        public string ModFrete { get; set; }

        /// <summary>
        /// O transporte do lançamento da nota; null quando a nota não tem.
        /// </summary>
        public static NFeTransporte FindLanc(NFSaidaCab nfCab)
        {
            return ListT<NFeTransporte>(ProdutoSql.Comando("SELECT * FROM DETNEW..NFeTransporte WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc",
                "@CodEmpresa", nfCab.CodEmpresa, "@NumLanc", nfCab.NumLanc)).FirstOrDefault();
        }
    }
}
