/*
 * Runs a single SQL Server batch that works out a seller's commission per pricing rule and
 * discount band and binds the result to dgcConvRecSessentaDias.
 * ConsultarInformacoesComissoesConvRecSessentaDias checks the range with ValidarData, then
 * interpolates the dates and the form's CodVendedor and CodEmpresa directly into the batch text.
 * Agreement purchases count only when DataBaixa is in the range, DataBaixa is no more than 60 days
 * after Data, and Parcela = 1. Each group is paid either as a percentage of its value or as an
 * amount per unit, as chosen by TipoComissao. Groups whose product has PagaComissao other than 1
 * contribute 0.00.
 */
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;
using System;
using System.Data;

namespace Balcao.Balcao
{
    public partial class FrmTabComissoes : XtraForm
    {
        /// <summary>
        /// Fills the grid with commissions for CodVendedor at CodEmpresa between the two dates,
        /// grouped by pricing rule and discount band. Counter sales and agreement purchases are
        /// computed separately and summed together.
        /// </summary>
        private void ConsultarInformacoesComissoesConvRecSessentaDias(DateTime dataInicial, DateTime dataFinal)
        {
            // A true result means the range is rejected. The query does not run and the grid keeps
            // its previous contents.
            if (ValidarData(dataInicial, dataFinal))
            {
                // No query is built or sent for a rejected range. The method returns void and
                // throws nothing here, so a caller cannot tell this outcome from a completed load.
                Mbox.Show("DATA INVÁLIDA, A DATA FINAL NÃO PODE SE MENOR DO QUE A DATA INICIAL");
                // Returning now also skips the batch's UPDATE of zero prices in
                // PreVendaProdPrecoAtual. On every accepted call, that UPDATE runs before any row
                // is read.
                return;
            }

            // The list price used for the band falls back in this order: the price in
            // PreVendaProdPrecoAtual for the ticket's pre-sale, then the ticket's PrecoCad_cf when
            // it is non-zero, then ProdPreco.PrecoVenda. With TipoComissao 0 the rate is a
            // percentage, so 5 on 200.00 gives 10.00. With TipoComissao 1 it is an amount per
            // unit, so 0.50 on 4 units gives 2.00. Any other type yields 0.00, including the 3
            // given to ticket sales whose product has PagaComissao = 0. A purchase settled 70 days
            // after its Data fails the DATEDIFF test and never enters #ComissaoComprasConv.
            DalviZa.Db.DbHelper Banco = new DalviZa.Db.DbHelper();
            // The dates are written as dd/MM/yyyy to match SET DATEFORMAT dmy. If one changes
            // without the other, the server reads day and month swapped.
            string sql = $@"DECLARE @ComissaoPreciDataVenda AS VARCHAR(1) = (SELECT COALESCE(Valor_cfg, '0') FROM DETNEW..ConfigGeral WHERE CHAVE_CFG = 'W_USACOMISSAOVENDA')

								SET DATEFORMAT dmy;
								DECLARE @DataInicial date = '{dataInicial.ToString("dd/MM/yyyy")}'
								DECLARE @DataFinal date = '{dataFinal.ToString("dd/MM/yyyy")}'
								DECLARE @CodVendedor int = {CodVendedor}
								DECLARE @CodEmpresa int = {CodEmpresa}

								UPDATE PPCA SET PPCA.PrecoVenda = (CASE WHEN  PRODPRECO.PrecoVenda > 0.00 THEN ProdPreco.PrecoVenda ELSE 0.01 END) FROM DETNEW..PreVendaProdPrecoAtual AS PPCA
								INNER JOIN DETNEW..PRODPRECO ON PRODPRECO.CODPRODUTO = PPCA.CODPRODUTO
								AND PRODPRECO.CODEMPRESA = PPCA.CODEMPRESA
								WHERE PPCA.PrecoVenda = 0.00
								AND PPCA.CodEmpresa = @CodEmpresa

								DECLARE @TTempComprasConvenio as table (NroCupom bigint)
								INSERT INTO @TTempComprasConvenio
								SELECT DISTINCT NroCupom_Cfp FROM Historico..ComprasConvenio AS CC
								INNER JOIN
											(SELECT CODEMPRESA_CFP,
													NroCupom_Cfp,
													Nsu_Cfp 
											FROM CAIXA..cupomformapagto
											WHERE CodFPagto_Cfp = 4
											UNION ALL
											SELECT codempresa_lcf,
													Numero_Lcf,
													cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lcf)) as VARCHAR(250)) as nsu
											FROM CAIXA..LogCaixaSoldaren
											WHERE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lcf)) as int) = 4
											) AS CUPOMPAGTO ON CUPOMPAGTO.nsu_cfp = CAST(CC.Autorizacao AS varchar(250))
								AND CUPOMPAGTO.CodEmpresa_cfp = CC.CodEmpresa
								AND CAST(CC.Data AS DATE) BETWEEN @DataInicial AND @DataFinal
								WHERE CC.CodEmpresa = @CodEmpresa

								IF OBJECT_ID('TempDB.dbo.#TMPcupomfiscal') IS NOT NULL
									BEGIN
										DROP TABLE #TMPcupomfiscal
									END
								CREATE TABLE #TMPcupomfiscal(CodEmpresa_cf int, NroCupom_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int, Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DATETIME ,Status_Cf varchar(2),PrecoCad_cf numeric(18,2),PreVenda_cf numeric, CodPrecificacao_cf int)
								CREATE NONCLUSTERED INDEX idx_Vendas ON #TMPCupomFiscal(CodEmpresa_Cf asc, NroCupom_cf, CodProduto_Cf asc, NroVendedor_Cf asc) include(PrecoTotal_Cf);

								insert into #TMPcupomfiscal( CodEmpresa_cf, NroCupom_cf,Cliente_cf,NroVendedor_Cf,CodProduto_Cf,Quantidade_Cf,PrecoUnitario_Cf,PrecoTotal_Cf,DataHora_Cf,Status_Cf,PrecoCad_cf,PreVenda_cf, CodPrecificacao_cf ) 
								SELECT * FROM (
								select codempresa_cf,NroCupom_cf,Cliente_cf as CodPessoa ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf, CodPrecificacao_cf from caixa..cupomfiscal 
								where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal
								and CodEmpresa_cf = @CodEmpresa
								and NroVendedor_Cf = @CodVendedor
								UNION ALL 
								select prevenda.codempresa,0,CodPessoa,PrevendaProd.CodVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda, CodPrecificacao  from DETNEW..PreVenda 
								inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
								where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal
								and PreVenda.CodEmpresa = @CodEmpresa
								and CodVendedor = @CodVendedor
								union all
								SELECT CODEMPRESA_LC,Numero_Lc,
								cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0), cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col9_Lc)) as int) as codprecificacao_cf  FROM CAIXA..LOGCAIXA 
								WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal
								and CodEmpresa_Lc = @CodEmpresa
								and cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int) = @CodVendedor
								) AS RESULTCUPOM
								WHERE (CodPessoa IS NULL OR CodPessoa NOT IN 
									(
										SELECT CODPESSOA FROM DETNEW..Conveniados
										INNER JOIN HISTORICO..ExcessoesConvenio ON ExcessoesConvenio.CodConvenio = Conveniados.CodConvenio
									))

								IF OBJECT_ID('TempDB.dbo.#ComissaoComprasConv') IS NOT NULL
									BEGIN
										DROP TABLE #ComissaoComprasConv
									END
								CREATE TABLE #ComissaoComprasConv (CodEmpresa int, Autorizacao int, CodPrecificacao int, DescricaoPrecificacao varchar(150), Agrupador varchar(10),CodProduto int, Quantidade int, CodVendedor int, PrecoTotal numeric(18,2), Faixa numeric(18,2), PercComissao numeric(18,2), TipoComissao int, DataHora Date)
								CREATE NONCLUSTERED INDEX ComissaoComprasConv ON #ComissaoComprasConv(CodEmpresa asc, Autorizacao asc, CodVendedor asc) INCLUDE(PrecoTotal);

								INSERT INTO #ComissaoComprasConv
								SELECT CodEmpresa,
										Autorizacao,
										CodPrecificacao,
										DescricaoPrecificacao,
										Agrupador,
										CodProduto,
										QuantVendida,
										CodVendedor,
										PrecoTotal as TotalVenda,
										Faixa,
										(SELECT Comissao FROM DETNEW..ProdPrecificacaoFaixaCom PPFC WHERE PPFC.CodPrecificacao = ResComConvenio.CodPrecificacao
										AND PPFC.Faixa = ResComConvenio.Faixa) AS PercComissao,
										TipoComissao,
										DataBaixa
								FROM (
									SELECT CC.CodEmpresa,
											CC.Autorizacao,
											PPREC.CodPrecificacao,
											PPREC.DescricaoPrecificacao,
											Agrupador,
											PCC.CodProduto,
											NroVendedor_Cf as CodVendedor,
											PCC.Quant AS QuantVendida,
											COALESCE(PPA.PrecoVenda,case when coalesce(cf.PrecoCad_cf, 0.00) = 0.00 then ProdPreco.PrecoVenda else cf.PrecoCad_cf end) * PCC.Quant as PrecoVendaCad,
											PrecoTotal AS PrecoTotal,
											(SELECT MIN(Faixa) FROM DETNEW..ProdPrecificacaoFaixaCom PPFC WHERE PPFC.CodPrecificacao = PPREC.CodPrecificacao
												AND ((COALESCE(PPA.PrecoVenda,case when coalesce(cf.PrecoCad_cf, 0.00) = 0.00 then ProdPreco.PrecoVenda else cf.PrecoCad_cf end)  * PCC.Quant - PrecoTotal) / NULLIF(COALESCE(PPA.PrecoVenda,case when coalesce(cf.PrecoCad_cf, 0.00) = 0.00 then ProdPreco.PrecoVenda else cf.PrecoCad_cf end) * PCC.Quant, 0) * 100) <= FAIXA) AS Faixa,
											NumPreVenda,
											TipoComissao,
											DataBaixa
									FROM HISTORICO..COMPRASCONVENIO AS CC
									INNER JOIN (SELECT CODEMPRESA_CFP,
														(select distinct NroCupom_Cfp) as NroCupom_cfp,
														Nsu_Cfp 
												FROM CAIXA..cupomformapagto
												WHERE CodFPagto_Cfp = 4
												UNION ALL
												SELECT codempresa_lcf,
														(select distinct Numero_Lcf),
														cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lcf)) as VARCHAR(250)) as nsu
												FROM CAIXA..LogCaixaSoldaren
												WHERE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lcf)) as int) = 4
												) AS CUPOMPAGTO ON CUPOMPAGTO.nsu_cfp = CAST(CC.Autorizacao AS varchar(250))
									AND CUPOMPAGTO.CodEmpresa_cfp = CC.CodEmpresa
									INNER JOIN Historico..ProdComprasConv AS PCC ON PCC.AUTORIZACAO = CC.AUTORIZACAO
									AND PCC.CODEMPRESA = CC.CODEMPRESA
									AND PCC.CODPESSOA = CC.CODPESSOA
									INNER JOIN CAIXA..CUPOMFISCAL AS CF ON CF.CodEmpresa_cf = CUPOMPAGTO.CodEmpresa_cfp
									AND CF.NroCupom_cf = CUPOMPAGTO.NroCupom_Cfp
									AND PCC.CodProduto = CF.CodProduto_Cf
									LEFT JOIN DETNEW..PreVendaProdPrecoAtual  PPA ON PPA.NumPreVenda = PreVenda_cf
									AND PPA.CodEmpresa = CC.CodEmpresa
									AND PPA.CodProduto = CodProduto_Cf
									INNER JOIN DETNEW..ProdPreco on ProdPreco.codproduto = PCC.CodProduto
									and ProdPreco.CodEmpresa = PCC.CodEmpresa
									INNER JOIN DETNEW..ProdLoja PL ON PL.CodProduto = CodProduto_Cf
									AND PL.CodEmpresa = CC.CodEmpresa
									INNER JOIN DETNEW..ProdPrecificacao PPREC ON PPREC.CodPrecificacao = (CASE WHEN @ComissaoPreciDataVenda = '1' THEN CodPrecificacao_cf ELSE PL.CodPrecificacao END)
									WHERE CAST(DATABAIXA AS date) BETWEEN @DataInicial and @DataFinal
									AND DATEDIFF(DAY, DATA, DATABAIXA) <= 60
									AND COALESCE(PCC.STATUS, '') <> 'D'
									AND PCC.CodPessoa NOT IN 
									(
										SELECT CODPESSOA FROM DETNEW..Conveniados
										INNER JOIN HISTORICO..ExcessoesConvenio ON ExcessoesConvenio.CodConvenio = Conveniados.CodConvenio
									)
									AND Parcela = 1
									AND NroVendedor_Cf = @CodVendedor
									)AS ResComConvenio
									
								ORDER BY CodEmpresa asc, Autorizacao asc, CodVendedor asc

								SELECT CodPrecificacao,
										DescricaoPrecificacao,
										Faixa / 100 as Faixa,
										PercComissao / 100 as Percentual ,
										Sum(PrecoTotal) as Total,
										Sum(ValorComissao) as Comissao
								FROM (
									SELECT '1' AS CUPOM,
											CodEmpresa,
											CodPrecificacao,
											DescricaoPrecificacao,
											Agrupador,
											ResutFinal.CodProduto,
											CodVendedor,
											SUM(QuantidadeVendida) AS QuantidadeVendida,
											SUM(PrecoVendido) as PrecoTotal,
											CASE WHEN TIPOCOMISSAO = 0 AND PagaComissao = 1 THEN cast(PercComissao / 100 * sum(PrecoVendido) as numeric(18,2)) ELSE CASE WHEN TIPOCOMISSAO = 1 AND PagaComissao = 1 THEN PercComissao * SUM(QuantidadeVendida) ELSE 0.00 END END  as ValorComissao,
											Faixa,
											PercComissao,
											TipoComissao,
											DataHora
									FROM (
										SELECT *,
												(SELECT Comissao FROM DETNEW..ProdPrecificacaoFaixaCom PPFC WHERE PPFC.CodPrecificacao = Result.CodPrecificacao
													AND PPFC.Faixa = Result.Faixa) AS PercComissao
										FROM (
											SELECT  CodEmpresa,
													CodPrecificacao,
													DescricaoPrecificacao,
													Agrupador,
													CodProduto,
													CodVendedor,
													SUM(QuantidadeVendida) AS QuantidadeVendida,
													SUM(PrecoVendido) AS PrecoVendido,
													SUM(PrecoVendaCad) AS PrecoVendaCad,
													(SELECT MIN(Faixa) FROM DETNEW..ProdPrecificacaoFaixaCom PPFC WHERE PPFC.CodPrecificacao = Result.CodPrecificacao
														AND (CAST((((SUM(PrecoVendaCad) - SUM(PrecoVendido)) / NULLIF(SUM(PrecoVendaCad), 0)) * 100)  AS numeric(18,2))) <= FAIXA) AS Faixa,
													NumPrevenda,
													TipoComissao,
													cast(DataHora as date) DataHora
											FROM(
												SELECT CodEmpresa_cf AS CodEmpresa,
														PPREC.CodPrecificacao AS CodPrecificacao,
														PPREC.DescricaoPrecificacao,
														Agrupador,
														CodProduto_Cf AS CodProduto,
														SUM(Quantidade_Cf) AS QuantidadeVendida,
														SUM(PrecoTotal_Cf) AS PrecoVendido,
														sum(COALESCE(PPA.PrecoVenda,case when coalesce(PrecoCad_cf, 0.00) = 0.00 then ProdPreco.PrecoVenda else PrecoCad_cf end) * Quantidade_Cf) AS PrecoVendaCad,
														PreVenda_cf AS NumPrevenda,
														NroVendedor_Cf AS CodVendedor,
														case when PagaComissao = 0 then 3 else  TipoComissao end as TipoComissao,
														CAST(DataHora_Cf AS DATE) DataHora
												FROM #TMPcupomfiscal
												INNER JOIN soldarenNEW..Produto ON Produto.CodProduto = CodProduto_Cf
												LEFT JOIN DETNEW..PreVendaProdPrecoAtual  PPA ON PPA.NumPreVenda = PreVenda_cf
												AND PPA.CodEmpresa = CodEmpresa_cf
												AND PPA.CodProduto = CodProduto_Cf
												INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = CodProduto_Cf
												AND ProdPreco.CodEmpresa = CodEmpresa_cf
												INNER JOIN DETNEW..ProdLoja PL ON PL.CodProduto = CodProduto_Cf
												AND PL.CodEmpresa = CodEmpresa_cf
												INNER JOIN DETNEW..ProdPrecificacao PPREC ON PPREC.CodPrecificacao = (CASE WHEN @ComissaoPreciDataVenda = '1' THEN CodPrecificacao_cf ELSE PL.CodPrecificacao END)
												WHERE NroCupom_cf NOT IN (
													SELECT NroCupom FROM @TTempComprasConvenio
												)
												GROUP BY CodEmpresa_cf,
															CodProduto_Cf,
															PPREC.CodPrecificacao,
															DescricaoPrecificacao,
															Agrupador,
															TipoComissao,
															PreVenda_cf,
															NroVendedor_Cf,
															DataHora_Cf,
															PagaComissao
											) AS Result
											GROUP BY CodEmpresa,
														CodProduto,
														CodPrecificacao,
														DescricaoPrecificacao,
														Agrupador,
														CodVendedor,
														NumPrevenda,
														TipoComissao,
														DataHora
											HAVING SUM(PrecoVendido) <> 0.00 
										) AS Result

									) AS ResutFinal
									INNER JOIN soldarenNEW..Produto ON Produto.CodProduto = ResutFinal.CodProduto
									GROUP BY CodEmpresa,
											CodPrecificacao,
											DescricaoPrecificacao,
											Agrupador,
											ResutFinal.CodProduto,
											CodVendedor,
											Faixa,
											PercComissao,
											TipoComissao,
											PrecoVendaCad,
											DataHora,
											PagaComissao
									UNION ALL
									SELECT '2' AS CONVENIO,
											CodEmpresa,
											CodPrecificacao,
											DescricaoPrecificacao,
											Agrupador,
											#ComissaoComprasConv.CodProduto,
											CodVendedor,
											SUM(Quantidade) AS QuantidadeVendida,
											SUM(PrecoTotal) as PrecoTotal,
											CASE WHEN TipoComissao = 0 AND PagaComissao =1 THEN cast(PercComissao / 100 * sum(PrecoTotal) as numeric(18,2)) ELSE CASE WHEN TipoComissao = 1 and PagaComissao = 1 THEN PercComissao * SUM(Quantidade) ELSE 0.00 END END as ValorComissao,
											Faixa,
											PercComissao,
											TipoComissao,
											DataHora
									FROM #ComissaoComprasConv
									inner join soldarenNEW..Produto on Produto.CodProduto = #ComissaoComprasConv.CodProduto
									GROUP BY  CodEmpresa,
												CodPrecificacao,
												DescricaoPrecificacao,
												Agrupador,
												#ComissaoComprasConv.CodProduto,
												CodVendedor,
												Faixa,
												TipoComissao,
												PercComissao,
												DataHora,
												PagaComissao
								) as ResFinal
								INNER JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = ResFinal.CodEmpresa
								INNER JOIN DETNEW..Produto ON Produto.CodProduto = ResFinal.CodProduto
								LEFT JOIN DETNEW..Vendedor ON Vendedor.CodVendedor = ResFinal.CodVendedor
								GROUP BY CodPrecificacao,
											DescricaoPrecificacao,
											Faixa,
											PercComissao

								DROP TABLE #TMPcupomfiscal
								DROP TABLE #ComissaoComprasConv";


            // The UPDATE and INSERT statements return no rows, so the final SELECT is the table
            // bound here. Its columns are CodPrecificacao, DescricaoPrecificacao, Faixa,
            // Percentual, Total and Comissao.
            dgcConvRecSessentaDias.DataSource = Banco.GetDataTable(DalviZa.Db.DbHelper.CriarComando(sql, 120, CommandType.Text), false);
        }
    }
}
