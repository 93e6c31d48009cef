using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Regras de precificação (DETNEW..ProdPrecificacao): margens sobre o preço de referência
    /// (PrecoReferencia; sobre o PrecoMaximo a margem é desconto), arredondamento e dígito final.
    /// A precificação -1 é a dos produtos próximos ao vencimento.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdPrecificacao : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrecificacao { get; set; }
        public string DescricaoPrecificacao { get; set; }
        public string PrecoReferencia { get; set; }
        public float MargemLucro { get; set; }
        public float MargemLucro2 { get; set; }
        public float MargemLucro3 { get; set; }
        public float MargemLucro4 { get; set; }
        public string TipoMargem { get; set; }
        public string Arredondamento { get; set; }
        public float ValorArredondamento { get; set; }
        public int UtilizaDF { get; set; }
        public int DigitoFinal { get; set; }
        public int AbaixarPreco { get; set; }
        public string AlteraPreco { get; set; }
        public string Agrupador { get; set; }
        public string RefCalcPmaximo { get; set; }
        public float PrecCalcPmaximo { get; set; }
        public int TipoComissao { get; set; }
        public string Tipo { get; set; }
        public float MetaG1 { get; set; }
        public float MetaG2 { get; set; }
        /// <summary>Preço mínimo da pré-venda: 1, 2 ou 3 para PrecoVenda2, 3 ou 4; 0 sem limite.</summary>
        public int PrecoLimitador { get; set; }

        public static List<ProdPrecificacao> Buscar()
        {
            return ListT<ProdPrecificacao>(CommandSql.Select("SELECT * FROM DETNEW..ProdPrecificacao ORDER BY DescricaoPrecificacao"));
        }

        /// <summary>
        /// A precificação; uma vazia (margens 0) quando não existe.
        /// </summary>
        public static ProdPrecificacao Buscar(int codPrecificacao)
        {
            return Find(codPrecificacao) ?? new ProdPrecificacao { CodPrecificacao = codPrecificacao, PrecoReferencia = string.Empty };
        }

        /// <summary>
        /// A precificação; nula quando não existe.
        /// </summary>
        public static ProdPrecificacao Find(int codPrecificacao)
        {
            return ListT<ProdPrecificacao>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdPrecificacao WHERE CodPrecificacao = @Cod", "@Cod", codPrecificacao)).FirstOrDefault();
        }

        public static int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodPrecificacao), 0) FROM DETNEW..ProdPrecificacao")));
        }

        /// <summary>Exclui a precificação e as suas linhas das lojas (ProdPrecificacaoSoldaren).</summary>
        public static void Delete(ProdPrecificacao precificacao)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdPrecificacao WHERE CodPrecificacao = @Cod", "@Cod", precificacao.CodPrecificacao));
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdPrecificacaoSoldaren WHERE CodPrecificacao = @Cod", "@Cod", precificacao.CodPrecificacao));
        }
    }
}
