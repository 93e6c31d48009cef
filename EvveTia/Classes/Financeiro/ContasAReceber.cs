using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Contas a receber da loja (DETNEW..ContasAReceber): as parcelas de uma venda a prazo guardam
    /// o cupom em ChaveNFE e a forma de pagamento em Tipo. Status: A aberta, B baixada.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ContasAReceber : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumeroLanc { get; set; }
        public int CodFornecedor { get; set; }
        public int CentroCusto { get; set; }
        public DateTime DataLancamento { get; set; }
        public DateTime DataVencimento { get; set; }
        public float ValorTotal { get; set; }
        public float Desconto { get; set; }
        public float ValorLiquido { get; set; }
        public string NumeroDuplicata { get; set; }
        public int NumParc { get; set; }
        public string Status { get; set; }
        public string ChaveNFE { get; set; }
        public int Tipo { get; set; }

        /// <summary>
        /// As parcelas da venda (cupom) recebidas na forma de pagamento, na loja atual.
        /// </summary>
        public static List<ContasAReceber> Buscar(string cupom, int formaPagto)
        {
            return ListT<ContasAReceber>(ProdutoSql.Comando("SELECT * FROM DETNEW..ContasAReceber WHERE CodEmpresa = @CodEmpresa AND ChaveNFE = @Cupom AND Tipo = @Tipo ORDER BY NumParc",
                "@CodEmpresa", Geral.Geral.NumeroLoja, "@Cupom", cupom, "@Tipo", formaPagto));
        }
    }
}
