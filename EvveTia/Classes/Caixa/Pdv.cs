using System;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Caixa
{
    /// <summary>
    /// Operações sobre as vendas gravadas pelos caixas (PDV) da loja.
    /// </summary>
    public static class Pdv
    {
        /// <summary>
        /// Troca a forma de pagamento de um pagamento da venda (cupom, ECF, data e valor o
        /// identificam), com o NSU informado, e passa as parcelas a receber dessa venda para a nova
        /// forma, com o número de parcelas informado.
        /// </summary>
        public static void AlterarFPagamento(int loja, long cupom, int formaAtual, double valor, int novaForma, string nsu, int parcelas, DateTime data, string ecf)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE CAIXA..CupomFormaPagto SET CodFPagto_cfp = @Nova, Nsu_cfp = @Nsu WHERE CodEmpresa_cfp = @Loja AND NroCupom_cfp = @Cupom" +
                " AND CodFPagto_cfp = @Atual AND Valor_cfp = @Valor AND DataHora_cfp = @Data AND COALESCE(NroEcf_cfp, '') = @Ecf",
                "@Nova", novaForma, "@Nsu", nsu ?? "", "@Loja", loja, "@Cupom", cupom, "@Atual", formaAtual, "@Valor", Convert.ToDecimal(valor), "@Data", data, "@Ecf", ecf ?? ""));
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ContasAReceber SET Tipo = @Nova, NumParc = @Parcelas, NumeroDuplicata = @Nsu WHERE CodEmpresa = @Loja AND ChaveNFE = @Cupom AND Tipo = @Atual",
                "@Nova", novaForma, "@Parcelas", parcelas, "@Nsu", nsu ?? "", "@Loja", loja, "@Cupom", cupom.ToString(), "@Atual", formaAtual));
        }
    }
}
