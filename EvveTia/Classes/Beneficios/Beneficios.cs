using System.Collections.Generic;
using System.Data;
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
        public List<BeneficioDescSoldaren> BenGrupos { get; set; } = new List<BeneficioDescSoldaren>();

        /// <summary>O benefício do cartão; sem benefício, um vazio (CodBeneficio 0).</summary>
        public static Beneficios Buscar(float numCartao)
        {
            Beneficios beneficio = ListT<Beneficios>(ProdutoSql.Comando("SELECT b.* FROM DETNEW..Beneficios b INNER JOIN DETNEW..CartoesBeneficio c ON c.CodBeneficio = b.CodBeneficio WHERE c.NumCartao = @NumCartao",
                "@NumCartao", (long)numCartao)).FirstOrDefault();
            if (beneficio == null) return new Beneficios();
            beneficio.BenGrupos = BeneficioDescSoldaren.Buscar(beneficio.CodBeneficio);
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

        /// <summary>Desconto adicional (%) do plano.</summary>
        public float DescAdicional { get; set; }
        /// <summary>1: o cartão acumula pontos nas compras.</summary>
        public int AcumPonto { get; set; }
        /// <summary>Valor de cada ponto acumulado (tela antiga de benefícios).</summary>
        public float ValorPonto { get; set; }

        /// <summary>Todos os benefícios, com os descontos por grupo de precificação.</summary>
        public static List<Beneficios> Buscar()
        {
            List<Beneficios> beneficios = ListT<Beneficios>(ProdutoSql.Comando("SELECT * FROM DETNEW..Beneficios ORDER BY Descricao"));
            beneficios.ForEach(b => b.BenGrupos = BeneficioDescSoldaren.Buscar(b.CodBeneficio));
            return beneficios;
        }

        /// <summary>As faixas de cartões do benefício: cada sequência de números seguidos é uma faixa "De-Ate".</summary>
        public static DataTable BuscarFaixas(int codBeneficio)
        {
            DataTable faixas = new DataTable();
            faixas.Columns.Add("Faixa", typeof(string));
            faixas.Columns.Add("CartaoDe", typeof(long));
            faixas.Columns.Add("CartaoAte", typeof(long));
            faixas.Columns.Add("Quantidade", typeof(int));
            foreach (CartoesBeneficio cartao in CartoesBeneficio.Buscar(codBeneficio))
            {
                DataRow ultima = faixas.Rows.Count > 0 ? faixas.Rows[faixas.Rows.Count - 1] : null;
                if (ultima != null && (long)ultima["CartaoAte"] + 1 == cartao.NumCartao)
                {
                    ultima["CartaoAte"] = cartao.NumCartao;
                    ultima["Quantidade"] = (int)ultima["Quantidade"] + 1;
                }
                else
                    faixas.Rows.Add(null, cartao.NumCartao, cartao.NumCartao, 1);
            }
            foreach (DataRow faixa in faixas.Rows)
                faixa["Faixa"] = faixa["CartaoDe"] + "-" + faixa["CartaoAte"];
            return faixas;
        }

        /// <summary>Apaga os cartões do benefício na faixa "De-Ate" de BuscarFaixas.</summary>
        public static void ExcluirFaixa(int codBeneficio, string faixa)
        {
            string[] limites = faixa.Split('-');
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..CartoesBeneficio WHERE CodBeneficio = @CodBeneficio AND NumCartao BETWEEN @De AND @Ate",
                "@CodBeneficio", codBeneficio, "@De", long.Parse(limites[0]), "@Ate", long.Parse(limites[1])));
        }
    }
}
