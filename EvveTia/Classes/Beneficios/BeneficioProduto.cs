using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Item que o benefício dá em troca de pontos (DETNEW..BeneficioProduto): um produto
    /// (TrocaValor 0) ou um valor/desconto (TrocaValor 1; TipoValor 0 em R$, 1 em %).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class BeneficioProduto : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodBeneficio { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int Id { get; set; }
        public string DescricaoItem { get; set; }
        public int QtdPontos { get; set; }
        public float Valor { get; set; }
        public byte TipoValor { get; set; }
        public byte TrocaValor { get; set; }
        /// <summary>Quantos o cliente escolheu trocar (só na tela).</summary>
        [Coluna(NAO_MAPEADA = true)]
        public int QtdProd { get; set; }

        public static List<BeneficioProduto> Buscar(int codBeneficio)
        {
            return ListT<BeneficioProduto>(ProdutoSql.Comando("SELECT * FROM DETNEW..BeneficioProduto WHERE CodBeneficio = @CodBeneficio ORDER BY Id", "@CodBeneficio", codBeneficio));
        }
    }
}
