using System;
using System.Collections.Generic;
using System.Data;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Caixa
{
    /// <summary>
    /// O que o fechamento de caixa apura nas vendas do operador no turno: os pagamentos dos cupons
    /// (CAIXA..CupomFormaPagto) por forma de pagamento, os descontos, e as vendas cujo pagamento não
    /// fecha com o total dos itens (CAIXA..CupomFiscal). Cupons cancelados (Status_cf 'C') ficam fora.
    /// </summary>
    public static class FechamentoCaixaPDV
    {
        private const string CuponsDoOperador = "SELECT DISTINCT CodEmpresa_cf, NroCupom_cf, NroEcf_cf FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @Loja AND NroOperador_cf = @Operador AND COALESCE(Status_cf, '') <> 'C'";

        private const string PagamentosDoTurno = "SELECT P.CodFPagto_cfp, P.NroCupom_cfp, P.NroEcf_cfp, P.Valor_cfp, P.DataHora_cfp, P.Nsu_cfp FROM CAIXA..CupomFormaPagto P" +
            " INNER JOIN (" + CuponsDoOperador + ") C ON C.CodEmpresa_cf = P.CodEmpresa_cfp AND C.NroCupom_cf = P.NroCupom_cfp AND COALESCE(C.NroEcf_cf, '') = COALESCE(P.NroEcf_cfp, '')" +
            " WHERE P.DataHora_cfp >= @Abertura AND P.DataHora_cfp <= @Fechamento";

        /// <summary>
        /// Cada forma de pagamento ativa com as vendas e o total recebido pelo operador no turno
        /// (Codigo, Descricao, Cupons, Total).
        /// </summary>
        public static IDataReader FechamentoOperador(int loja, int operador, DateTime abertura, DateTime fechamento, bool oclVendFI)
        {
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT F.Codigo_fp AS Codigo, F.Descricao_fp AS Descricao, COUNT(DISTINCT Pg.NroCupom_cfp) AS Cupons, COALESCE(SUM(Pg.Valor_cfp), 0) AS Total" +
                " FROM CAIXA..FormaPagto F LEFT JOIN (" + PagamentosDoTurno + ") Pg ON Pg.CodFPagto_cfp = F.Codigo_fp" +
                " WHERE COALESCE(F.IsAtiva, 1) = 1 OR Pg.CodFPagto_cfp IS NOT NULL GROUP BY F.Codigo_fp, F.Descricao_fp ORDER BY F.Codigo_fp",
                "@Loja", loja, "@Operador", operador, "@Abertura", abertura, "@Fechamento", fechamento)).CreateDataReader();
        }

        /// <summary>
        /// As linhas do fechamento lidas de FechamentoOperador, com o valor do operador ainda zerado.
        /// </summary>
        public static List<CamposFechamentoCaixa> RetonalListaFechaCaixa(IDataReader reader)
        {
            var lista = new List<CamposFechamentoCaixa>();
            using (reader)
                while (reader.Read())
                    lista.Add(new CamposFechamentoCaixa { Codigo = Convert.ToInt32(reader["Codigo"]), Descricao = Convert.ToString(reader["Descricao"]), Cupons = Convert.ToInt32(reader["Cupons"]), Total = Convert.ToDecimal(reader["Total"]) });
            return lista;
        }

        /// <summary>
        /// A soma dos descontos dos itens vendidos pelo operador desde a abertura do turno.
        /// </summary>
        public static double GetTotalDesconto(int loja, int operador, DateTime abertura)
        {
            return Convert.ToDouble(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(SUM(Desconto_cf), 0) FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @Loja AND NroOperador_cf = @Operador AND DataHora_cf >= @Abertura AND COALESCE(Status_cf, '') <> 'C'",
                "@Loja", loja, "@Operador", operador, "@Abertura", abertura)));
        }

        /// <summary>
        /// As vendas da loja no período cujo total pago difere do total dos itens.
        /// </summary>
        public static DataTable VerifVendaValErrado(int loja, DateTime abertura, DateTime fechamento)
        {
            return DAL.GetDataTable(ProdutoSql.Comando(SqlVendasErradas(false), "@Loja", loja, "@Abertura", abertura, "@Fechamento", fechamento));
        }

        /// <summary>
        /// Os pagamentos de uma forma de pagamento recebidos pelo operador desde a abertura, um por
        /// venda: Codigo, Data, Descricao, Valor, Cupom, Nsu, Parcelas, Operador, Ecf e Total.
        /// </summary>
        public static DataTable DetalhaFormaPagto(int loja, int operador, DateTime abertura, string codigoFormaPagto, bool oclVendFI)
        {
            return DAL.GetDataTable(ProdutoSql.Comando(SelectDetalhe + " FROM (" + PagamentosDoTurno + ") P INNER JOIN CAIXA..FormaPagto F ON F.Codigo_fp = P.CodFPagto_cfp WHERE P.CodFPagto_cfp = @Codigo ORDER BY P.DataHora_cfp",
                "@Loja", loja, "@Operador", operador, "@Abertura", abertura, "@Fechamento", DateTime.MaxValue.Date, "@Codigo", Convert.ToInt32(codigoFormaPagto)));
        }

        /// <summary>
        /// Os pagamentos das vendas do operador no turno cujo total pago difere do total dos itens,
        /// no mesmo formato de DetalhaFormaPagto.
        /// </summary>
        public static DataTable DetalhaFormaPagtoVendErradas(int loja, int operador, DateTime abertura, DateTime fechamento, bool oclVendFI)
        {
            return DAL.GetDataTable(ProdutoSql.Comando(SelectDetalhe + " FROM (" + PagamentosDoTurno + ") P INNER JOIN CAIXA..FormaPagto F ON F.Codigo_fp = P.CodFPagto_cfp" +
                " INNER JOIN (" + SqlVendasErradas(true) + ") E ON E.NroCupom = P.NroCupom_cfp AND COALESCE(E.NroEcf, '') = COALESCE(P.NroEcf_cfp, '') ORDER BY P.DataHora_cfp",
                "@Loja", loja, "@Operador", operador, "@Abertura", abertura, "@Fechamento", fechamento));
        }

        private const string SelectDetalhe = "SELECT P.CodFPagto_cfp AS Codigo, P.DataHora_cfp AS Data, F.Descricao_fp AS Descricao, P.Valor_cfp AS Valor, P.NroCupom_cfp AS Cupom, P.Nsu_cfp AS Nsu, 0 AS Parcelas, @Operador AS Operador, P.NroEcf_cfp AS Ecf, P.Valor_cfp AS Total";

        private static string SqlVendasErradas(bool doOperador)
        {
            return "SELECT I.NroCupom_cf AS NroCupom, I.NroEcf_cf AS NroEcf, I.Itens, COALESCE(Pg.Pago, 0) AS Pago FROM" +
                " (SELECT NroCupom_cf, NroEcf_cf, SUM(PrecoTotal_cf) AS Itens FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @Loja AND COALESCE(Status_cf, '') <> 'C'" +
                (doOperador ? " AND NroOperador_cf = @Operador" : "") + " AND DataHora_cf >= @Abertura AND DataHora_cf <= @Fechamento GROUP BY NroCupom_cf, NroEcf_cf) I" +
                " LEFT JOIN (SELECT NroCupom_cfp, NroEcf_cfp, SUM(Valor_cfp) AS Pago FROM CAIXA..CupomFormaPagto WHERE CodEmpresa_cfp = @Loja GROUP BY NroCupom_cfp, NroEcf_cfp) Pg" +
                " ON Pg.NroCupom_cfp = I.NroCupom_cf AND COALESCE(Pg.NroEcf_cfp, '') = COALESCE(I.NroEcf_cf, '')" +
                " WHERE ABS(I.Itens - COALESCE(Pg.Pago, 0)) > 0.009";
        }
    }
}
