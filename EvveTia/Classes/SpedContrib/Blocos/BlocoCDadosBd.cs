/*
 * Reads the block C source data for one company and date range from the DETNEW and CAIXA databases
 * and returns lists for the text generator. Every query goes through Comando, which binds the
 * company and a date window that includes the whole last day. NF-e headers and items, NFC-e
 * headers and items, and cupom fiscal totals each have their own query. Entry items and coupon
 * totals get PIS and COFINS computed here from the rates passed in, while NF-e and NFC-e sale
 * items keep the values stored in their tables. ContasDoCentro is also used by the block F reader
 * and adds a cost-center filter taken from the parametrization.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Cat52;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Notas;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>
    /// Documentos do bloco C no período da empresa. As notas de saída e as NFC-e trazem o PIS e a
    /// COFINS com que foram emitidas; nas entradas e nos cupons eles são calculados com as alíquotas
    /// do período: CST de saída 01 (tributado) dá base cheia, os outros (04 monofásico, 06 alíquota
    /// zero...) base zero; na entrada, 01 vira 50 (com crédito) e os outros 70 (sem crédito).
    /// </summary>
    public static class BlocoCDadosBd
    {
        /// <summary>
        /// The text ends with ", " so each item query can append its own columns and FROM clause.
        /// NumNF and CFOP are cast to varchar so they map to string properties, and the unit falls
        /// back to the product's sale unit when the item has none.
        /// </summary>
        private const string ItensNFe = "SELECT I.CodEmpresa, I.NumLanc, CAST(I.NumNF AS varchar(20)) AS NumNF, I.ChaveNfe AS ChaveNFE, I.SeqItem, I.CodProduto, P.DescricaoProduto, " +
            "CAST(I.CFOP AS varchar(4)) AS CFOP, I.CST, COALESCE(I.UniComer, P.EmbVendaTipo) AS UniComer, I.Quantidade, I.TotalItem, I.ValorDesconto, I.AliquotaIcms, I.ValorBCIcms, I.ValorIcms, " +
            "I.AliquotaIcmsSubstTrib, I.ValorBCSubstTrib, I.ValorIcmsSubstTrib, I.IpiCST, I.IpiAliquota, I.IpiValor, ";

        private static System.Data.SqlClient.SqlCommand Comando(string sql, int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            var comando = CommandSql.Select(sql);
            // The upper bound is the day after dataFinal, and the queries compare with "<", so the
            // whole last day is included whatever the time of day. For example, 1 to 31 January
            // becomes >= 1 Jan 00:00 and < 1 Feb 00:00. Times on the inputs are dropped.
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1)));
            return comando;
        }

        public static List<NFBaseCab> SpedRegC100NFEntradaCompraCab(int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            // Entry headers get TipoNF 0, model 55 and situation 00 as literal columns, so no
            // entry note is ever marked as canceled here.
            return Gerenciador.ListT<NFBaseCab>(Comando("SELECT CodEmpresa, NumLanc, CAST(NumNF AS varchar(20)) AS NumNF, SerieNF, ChaveNfe AS ChaveNFE, CodPessoa, DataEmissao, DataLanc, TotalNF, ValorProd, " +
                "ValorFrete, ValorSeguro, ValorDesconto, ValorOutro, ValorBCSubstTrib, ValorIcmsSubstTrib, ValorIpi, 0 AS TipoNF, '55' AS Modelo, '00' AS CodSituacaoNF FROM DETNEW..NFEntradaCab " +
                "WHERE CodEmpresa = @CodEmpresa AND DataEmissao >= @DataInicial AND DataEmissao < @DataFinal ORDER BY DataEmissao, NumLanc", codEmpresa, dataInicial, dataFinal));
        }

        /// <summary>As NF-e de saída; a cancelada tem situação 02.</summary>
        public static List<NFBaseCab> SpedRegC100NFe(int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            // A sale note with a non-empty cancellation protocol gets situation 02. Canceled notes
            // are still returned.
            return Gerenciador.ListT<NFBaseCab>(Comando("SELECT CodEmpresa, NumLanc, CAST(NumNF AS varchar(20)) AS NumNF, SerieNF, ChaveNfe AS ChaveNFE, CodPessoa, DataEmissao, DataLanc, TotalNF, ValorProd, " +
                "ValorFrete, ValorSeguro, ValorDesconto, ValorOutro, ValorBCSubstTrib, ValorIcmsSubstTrib, ValorIpi, 1 AS TipoNF, '55' AS Modelo, " +
                "CASE WHEN COALESCE(NumProtCanc, '') <> '' THEN '02' ELSE '00' END AS CodSituacaoNF FROM DETNEW..NfSaidaCab " +
                "WHERE CodEmpresa = @CodEmpresa AND DataEmissao >= @DataInicial AND DataEmissao < @DataFinal ORDER BY DataEmissao, NumLanc", codEmpresa, dataInicial, dataFinal));
        }

        public static List<NFBaseItens> SpedRegC170NFEntradaCompraItens(int codEmpresa, DateTime dataInicial, DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            // The CST comes from the product's tax setup for this company. A product with no setup
            // row falls back to '01' and is therefore treated as taxed. CodNatOper is 3 when the
            // numeric CFOP is 3000 or more, and 0 otherwise.
            List<NFBaseItens> itens = Gerenciador.ListT<NFBaseItens>(Comando(ItensNFe + "C.CodPessoa, 0 AS TipoNF, '0' AS TipoOperacao, '00' AS CodSituacaoNF, " +
                "CASE WHEN I.CFOP >= 3000 THEN 3 ELSE 0 END AS CodNatOper, COALESCE(T.CstPis, '01') AS PisCST FROM DETNEW..NFEntradaItens I " +
                "INNER JOIN DETNEW..NFEntradaCab C ON C.CodEmpresa = I.CodEmpresa AND C.NumLanc = I.NumLanc LEFT JOIN DETNEW..Produto P ON P.CodProduto = I.CodProduto " +
                "LEFT JOIN DETNEW..ProdTributacao T ON T.CodProduto = I.CodProduto AND T.CodEmpresa = I.CodEmpresa " +
                "WHERE C.CodEmpresa = @CodEmpresa AND C.DataEmissao >= @DataInicial AND C.DataEmissao < @DataFinal ORDER BY I.NumLanc, I.SeqItem", codEmpresa, dataInicial, dataFinal));
            foreach (NFBaseItens item in itens)
            {
                // The stored CST is a sale code, so it is converted here. "01" becomes 50, with
                // TotalItem as the base; any other code becomes 70, with a zero base and zero
                // rates. The same CST and base apply to PIS and COFINS.
                bool credito = item.PisCST == "01";
                decimal baseCalculo = credito ? (decimal)item.TotalItem : 0m;
                item.PisCST = item.CofinsCST = credito ? "50" : "70";
                // These item fields are float, so the decimal base and rates lose precision when
                // they are stored.
                item.PisBaseCalculo = item.CofinsBaseCalculo = (float)baseCalculo;
                item.PisAliquota = credito ? (float)aliquotaPis : 0;
                item.CofinsAliquota = credito ? (float)aliquotaCofins : 0;
                // The values are always computed through SpedLinha.Percentual, even on items
                // without credit, where the base passed in is zero.
                item.PisValor = (float)SpedLinha.Percentual(baseCalculo, aliquotaPis);
                item.CofinsValor = (float)SpedLinha.Percentual(baseCalculo, aliquotaCofins);
            }
            return itens;
        }

        public static List<NFBaseItens> SpedRegC170NFe(int codEmpresa, DateTime dataInicial, DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            // PIS and COFINS are read as stored on each sale item. Items of canceled notes are
            // returned with situation 02, matching their header.
            return Gerenciador.ListT<NFBaseItens>(Comando(ItensNFe + "C.CodPessoa, I.PisCST, I.PisBaseCalculo, I.PisAliquota, I.PisValor, I.CofinsCST, I.CofinsBaseCalculo, I.CofinsAliquota, I.CofinsValor, " +
                "1 AS TipoNF, '1' AS TipoOperacao, CASE WHEN COALESCE(C.NumProtCanc, '') <> '' THEN '02' ELSE '00' END AS CodSituacaoNF, 0 AS CodNatOper FROM DETNEW..NFSaidaItens I " +
                "INNER JOIN DETNEW..NfSaidaCab C ON C.CodEmpresa = I.CodEmpresa AND C.NumLanc = I.NumLanc LEFT JOIN DETNEW..Produto P ON P.CodProduto = I.CodProduto " +
                "WHERE C.CodEmpresa = @CodEmpresa AND C.DataEmissao >= @DataInicial AND C.DataEmissao < @DataFinal ORDER BY I.NumLanc, I.SeqItem", codEmpresa, dataInicial, dataFinal));
        }

        public static List<NFBaseCab> SpedRegC100NFCe(int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            // Only NFC-e with status 'F' are returned. There is no CodPessoa column, and
            // BlocoCGerarTxt leaves the participant empty for model 65.
            return Gerenciador.ListT<NFBaseCab>(Comando("SELECT CodEmpresa, NumLanc, NumNF, SerieNF, ChaveNFe AS ChaveNFE, DataEmissao, TotalNF, ValorProd, ValorFrete, ValorSeguro, ValorDesconto, " +
                "ValorOutro, 1 AS TipoNF, '65' AS Modelo, '00' AS CodSituacaoNF FROM CAIXA..NFCeCab WHERE CodEmpresa = @CodEmpresa AND DataEmissao >= @DataInicial AND DataEmissao < @DataFinal " +
                "AND StatusNFCe = 'F' ORDER BY DataEmissao, NumNF", codEmpresa, dataInicial, dataFinal));
        }

        public static List<NFSaidaItens> SpedRegC175NFCe(int codEmpresa, DateTime dataInicial, DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            // The header is joined with the same 'F' status filter, so the items match the headers
            // returned by SpedRegC100NFCe.
            return Gerenciador.ListT<NFSaidaItens>(Comando("SELECT I.CodEmpresa, I.NumLanc, I.NumNF, I.SeqItem, I.CodProduto, I.CFOP, I.TotalItem, I.ValorDesconto, I.PisCST, I.PisBaseCalculo, " +
                "I.PisAliquota, I.PisValor, I.CofinsCST, I.CofinsBaseCalculo, I.CofinsAliquota, I.CofinsValor FROM CAIXA..NFCeItens I INNER JOIN CAIXA..NFCeCab C ON C.CodEmpresa = I.CodEmpresa " +
                "AND C.NumLanc = I.NumLanc WHERE C.CodEmpresa = @CodEmpresa AND C.DataEmissao >= @DataInicial AND C.DataEmissao < @DataFinal AND C.StatusNFCe = 'F' ORDER BY I.NumLanc, I.SeqItem",
                codEmpresa, dataInicial, dataFinal));
        }

        /// <summary>Os itens dos cupons fiscais (não cancelados) do período somados por produto, com o CST da loja.</summary>
        public static List<Cat52RegE15> SpedRegC491E495(int codEmpresa, DateTime dataInicial, DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            // Coupon items are summed per product and CST. Rows with status 'C' are excluded,
            // while a null status counts as not canceled. Products with no tax setup fall back to
            // CST '01'.
            DataTable itens = DAL.GetDataTable(Comando("SELECT CF.CodProduto_cf AS CodProduto, COALESCE(T.CstPis, '01') AS Cst, SUM(CF.PrecoTotal_cf) AS Valor FROM CAIXA..CupomFiscal CF " +
                "LEFT JOIN DETNEW..ProdTributacao T ON T.CodProduto = CF.CodProduto_cf AND T.CodEmpresa = CF.CodEmpresa_cf WHERE CF.CodEmpresa_cf = @CodEmpresa AND CF.DataHora_cf >= @DataInicial " +
                "AND CF.DataHora_cf < @DataFinal AND COALESCE(CF.Status_cf, '') <> 'C' GROUP BY CF.CodProduto_cf, T.CstPis ORDER BY CF.CodProduto_cf", codEmpresa, dataInicial, dataFinal));
            return itens.Rows.Cast<DataRow>().Select(linha =>
            {
                // Rounding happens after the database sum, so the total is rounded once instead of
                // per coupon item.
                decimal valor = Math.Round(Convert.ToDecimal(linha["Valor"]), 2);
                string cst = Convert.ToString(linha["Cst"]);
                // Unlike entries, the CST keeps its stored value and is used for both PIS and
                // COFINS. Only "01" gets the full value as base and the period rate; every other
                // CST gets a zero base and rate.
                decimal baseCalculo = cst == "01" ? valor : 0m;
                return new Cat52RegE15
                {
                    CodProduto = Convert.ToInt64(linha["CodProduto"]), ValorLiquido = valor, CstPis = cst, CstCofins = cst,
                    PisBaseCalculo = baseCalculo, PisAliquota = cst == "01" ? aliquotaPis : 0m, PisValor = SpedLinha.Percentual(baseCalculo, aliquotaPis),
                    CofinsBaseCalculo = baseCalculo, CofinsAliquota = cst == "01" ? aliquotaCofins : 0m, CofinsValor = SpedLinha.Percentual(baseCalculo, aliquotaCofins)
                };
            }).ToList();
        }

        /// <summary>As contas de energia elétrica: contas a pagar do centro de custo de energia parametrizado, lançadas no período.</summary>
        public static List<ContasAPagar> SpedRegC500(int codEmpresa, DateTime dataInicial, DateTime dataFinal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            // The query is the same as for rent in block F; only the parametrization column naming
            // the cost center differs.
            return ContasDoCentro(codEmpresa, dataInicial, dataFinal, "CentroCustoEnergia");
        }

        internal static List<ContasAPagar> ContasDoCentro(int codEmpresa, DateTime dataInicial, DateTime dataFinal, string coluna)
        {
            // The supplier's Cpf column is returned as CnpjCpf. Because of the LEFT JOIN, an
            // account whose supplier is missing still appears, with a null document. The date
            // window applies to DataLancamento, not to a due or payment date.
            var comando = Comando("SELECT C.*, P.Cpf AS CnpjCpf FROM DETNEW..ContasAPagar C LEFT JOIN DETNEW..Pessoa P ON P.CodPessoa = C.CodFornecedor WHERE C.CodEmpresa = @CodEmpresa " +
                "AND C.DataLancamento >= @DataInicial AND C.DataLancamento < @DataFinal AND C.CentroCusto = @CentroCusto ORDER BY C.DataLancamento, C.NumeroLanc", codEmpresa, dataInicial, dataFinal);
            // The cost center is resolved for dataFinal and the named parametrization column. It
            // is added after Comando has already bound the company and dates.
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CentroCusto", BlocoParametrizacao.CentroCusto(codEmpresa, dataFinal, coluna)));
            return Gerenciador.ListT<ContasAPagar>(comando);
        }
    }
}
