using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Benefício (plano de preços) de um cartão de cliente (DETNEW..Beneficios), com o desconto
    /// adicional de cada grupo de precificação (BenGrupos).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Beneficios : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodBeneficio { get; set; }
        public string Descricao { get; set; }
        /// <summary>Preço do plano: 1 a 4 PrecoVenda a PrecoVenda4, 5 o custo (o adicional soma).</summary>
        public int TipoPreco { get; set; }
        /// <summary>1: produto fora dos grupos do plano vai pelo preço de venda.</summary>
        public int ConsPV { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public List<BeneficioGrupo> BenGrupos { get; set; } = new List<BeneficioGrupo>();

        /// <summary>O benefício do cartão; sem benefício, um vazio (CodBeneficio 0).</summary>
        public static Beneficios Buscar(float numCartao)
        {
            Beneficios beneficio = ListT<Beneficios>(ProdutoSql.Comando("SELECT b.* FROM DETNEW..Beneficios b INNER JOIN DETNEW..CartoesBeneficio c ON c.CodBeneficio = b.CodBeneficio WHERE c.NumCartao = @NumCartao",
                "@NumCartao", (long)numCartao)).FirstOrDefault();
            if (beneficio == null) return new Beneficios();
            beneficio.BenGrupos = ListT<BeneficioGrupo>(ProdutoSql.Comando("SELECT * FROM DETNEW..BeneficioGrupo WHERE CodBeneficio = @CodBeneficio", "@CodBeneficio", beneficio.CodBeneficio));
            return beneficio;
        }

        /// <summary>O preço do produto pelo tipo de preço do plano; 0 quando o tipo não tem preço.</summary>
        public static decimal RetornaPrecoBen(Beneficios beneficio, ProdutoGeral produto)
        {
            ProdPreco preco = produto.BProdPreco;
            switch (beneficio.TipoPreco)
            {
                case 1: return (decimal)preco.PrecoVenda;
                case 2: return (decimal)preco.PrecoVenda2;
                case 3: return (decimal)preco.PrecoVenda3;
                case 4: return (decimal)preco.PrecoVenda4;
                case 5: return (decimal)preco.PrecoCusto;
                default: return 0m;
            }
        }

        /// <summary>
        /// A coluna de preço da lista de preços para o tipo de preço do plano (a mesma escolha de
        /// RetornaPrecoBen); sem tipo de preço, o preço de venda.
        /// </summary>
        public static string RetornaColPrecoBen(Beneficios beneficio)
        {
            switch (beneficio.TipoPreco)
            {
                case 2: return "BProdPreco.PrecoVenda2";
                case 3: return "BProdPreco.PrecoVenda3";
                case 4: return "BProdPreco.PrecoVenda4";
                case 5: return "BProdPreco.PrecoCusto";
                default: return "BProdPreco.PrecoVenda";
            }
        }

        /// <summary>Todos os benefícios, para a escolha no cadastro do cliente.</summary>
        public static List<Beneficios> Buscar()
        {
            return ListT<Beneficios>(ProdutoSql.Comando("SELECT * FROM DETNEW..Beneficios ORDER BY Descricao"));
        }
    }

    /// <summary>Desconto adicional (%) do plano para um grupo de precificação.</summary>
    [DataBase(NOME = "DETNEW..")]
    public class BeneficioGrupo : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodBeneficio { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrecificacao { get; set; }
        public float DescAdicional { get; set; }
    }
}
