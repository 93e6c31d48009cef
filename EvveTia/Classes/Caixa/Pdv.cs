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

        // What the till records of a counter pre-sale: its closing in progress or done
        // (CAIXA..PDV_RetornoPreVendas, status A or B) and a Farmácia Popular authorisation not yet
        // printed (CAIXA..PDV_FarmaPopAutorizacao).

        public static bool BuscaRetornoPreVendasAndamento(long numPrevenda, int codEmpresa)
        {
            return Retorno(numPrevenda, codEmpresa, "A");
        }

        public static bool BuscaRetornoPreVendasBaixada(long numPrevenda, int codEmpresa)
        {
            return Retorno(numPrevenda, codEmpresa, "B");
        }

        public static bool FarmPopAutorizadaAnteriormente(long numPrevenda, int codEmpresa)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM CAIXA..PDV_FarmaPopAutorizacao WHERE NumPrevenda = @NumPrevenda AND CodEmpresa = @CodEmpresa AND Impresso = 0",
                "@NumPrevenda", numPrevenda, "@CodEmpresa", codEmpresa))) > 0;
        }

        private static bool Retorno(long numPrevenda, int codEmpresa, string status)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM CAIXA..PDV_RetornoPreVendas WHERE NumPrevenda = @NumPrevenda AND CodEmpresa = @CodEmpresa AND Status = @Status",
                "@NumPrevenda", numPrevenda, "@CodEmpresa", codEmpresa, "@Status", status))) > 0;
        }
    }
}
