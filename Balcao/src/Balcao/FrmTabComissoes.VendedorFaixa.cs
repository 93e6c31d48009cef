/*
 * Computes one salesperson's commission at one store for each pricing group and discount band over
 * a date range, and binds it to dgcComissaoVendedorFaixa; the other handlers print that grid or
 * run two more queries under a wait form. ConsultarInformacoesVendedorFaixa checks the range with
 * ValidarData, formats one T-SQL batch with the dates and the form's CodVendedor and CodEmpresa,
 * and runs it on a new DataBaseHelper. The dates go in as DateTime's default text for the current
 * culture and are read day first, because SET DATEFORMAT dmy opens the batch. The batch writes
 * back missing prices and pricing groups, collects sales in a temporary table and sums them per
 * band.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DalviZa;
using DalviZa.Db;
using SelroVia;
using SelroVia._ClassesUtil;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Balcao.Balcao
{
    public partial class FrmTabComissoes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The pricing group a sale is judged by comes from W_USACOMISSAOVENDA: '1' uses the group
        /// stored on the sale, and anything else uses the product's current ProdLoja group.
        /// #TmpCupomFiscal takes receipt lines with status F or N, pre-sale lines with status D,
        /// and decrypted cash-log entries, all for the form's store. The pre-sale lines have their
        /// quantity, price and total negated so they subtract. A receipt-line total equal to
        /// quantity times 0.01 counts as quantity times unit price: 3 units at 10.00 with total
        /// 0.03 count as 30.00. Rows with zero total or zero quantity are left out, and so are
        /// customers of agreements listed in ExcessoesConvenio.
        /// </summary>
        private void ConsultarInformacoesVendedorFaixa(DateTime dtInicial, DateTime dtFinal)
        {
            // ValidarData returning true means the range is rejected; the message says that
            // happens when the final date is before the initial one, and then nothing is queried.
            if (ValidarData(dtInicial, dtFinal))
            {
                // The grid is not touched on this path, so it keeps its earlier rows, and none of
                // the batch's writes run either.
                Mbox.Show("DATA INVÁLIDA, A DATA FINAL NÃO PODE SE MENOR DO QUE A DATA INICIAL");
            }
            else
            {
                // Each row's discount is 100 minus its unit price as a percent of the list price:
                // a total of 90.00 for 2 units at a list price of 50.00 gives 45/50 = 90%, so the
                // discount is 10.00. The band is the smallest FaixaDesconto for the salesperson's
                // commission group and pricing group that is at least that discount. A band of 0
                // is compared as desconto plus descadic, and the discount counts as 0 when the
                // pre-sale has a PBM program. With bands 5, 10 and 15, a 12% discount falls in 15.
                // Commission is total times PercentualComissao/100 where PagaComissao is 1, and 0
                // otherwise: 200.00 at 2 gives 4.00.
                try
                {
                    // A new helper is made on every query, so nothing is held between clicks.
                    DataBaseHelper db = new DataBaseHelper();
                    // The batch has side effects before it reads anything. It first fills in a
                    // missing catalog price (PrecoCad) and a missing pricing group on pre-sale
                    // items, receipt lines and cash-log entries. Only rows where that value is
                    // null or zero are written. Without these values a row would have no base for
                    // its discount percentage and no pricing group to join on. The cash-log
                    // pricing-group fill is limited to the chosen dates; the other fills are not.
                    string sql =
                        string.Format(
                            @" 
                SET DATEFORMAT dmy;
                declare @DataIni date = '{0}'
                declare @DataFim date = '{1}'
                declare @CodVendedor int = {2}
                declare @CodEmpresa int = {3}


                USE DETNEW

                declare @senhaSoldaren as varchar(8) = '<PASSPHRASE>'

                declare @UsarComissaoDaPrecificacaoDataVenda as varchar(1)
                declare @NaoColocarPromocaoPrecoCad  as varchar(1)

                select top(1) @UsarComissaoDaPrecificacaoDataVenda = convert(varchar(1), coalesce(Valor_cfg, '0')) from detnew..ConfigGeral where Chave_cfg = 'W_USACOMISSAOVENDA'
                select top(1) @NaoColocarPromocaoPrecoCad = convert(varchar(1), coalesce(Valor_cfg, '0')) from detnew..ConfigGeral where Chave_cfg = 'W_NCPROMPRCAD'


                if @NaoColocarPromocaoPrecoCad = '1' 
	                begin
		                UPDATE DETNEW..PrevendaProd Set PrecoCad =  ProdPreco.PrecoVenda FROM DETNEW..PrevendaProd INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodEmpresa = PrevendaProd.CodEmpresa and ProdPreco.CodProduto = PrevendaProd.CodProduto  WHere PrevendaProd.PrecoCad is null Or PrevendaProd.PrecoCad = 0
		                UPDATE CAIXA..CupomFiscal Set PrecoCad_cf =  ProdPreco.PrecoVenda  FROM CAIXA..CupomFiscal INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodEmpresa = CodEmpresa_cf and ProdPreco.CodProduto = CodProduto_cf  WHere COALESCE(PrecoCad_cf,0)=0
		                UPDATE CAIXA..LogCaixa Set Col8_Lc = ENCRYPTBYPASSPHRASE(@senhaSoldaren,CAST(ProdPreco.PrecoVenda as Varchar)) FROM CAIXA..LogCaixa INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodEmpresa = CodEmpresa_Lc and ProdPreco.CodProduto = cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as varchar)  WHere COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as Numeric(18,2)),0.00)=0
	                end
                else
	                begin
		                UPDATE DETNEW..PrevendaProd Set PrecoCad = (CASE WHEN ProdPreco.PrecoPromocao >0   THEN (ProdPreco.PrecoPromocao / CASE WHEN COALESCE(ProdPreco.PPromMultiplo,0) <=1 THEN 1 ELSE ProdPreco.PPromMultiplo END ) ELSE ProdPreco.PrecoVenda END) FROM DETNEW..PrevendaProd INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodEmpresa = PrevendaProd.CodEmpresa and ProdPreco.CodProduto = PrevendaProd.CodProduto  WHere PrevendaProd.PrecoCad is null Or PrevendaProd.PrecoCad = 0
		                UPDATE CAIXA..CupomFiscal Set PrecoCad_cf = (CASE WHEN ProdPreco.PrecoPromocao >0  THEN (ProdPreco.PrecoPromocao / CASE WHEN COALESCE(ProdPreco.PPromMultiplo,0) <=1 THEN 1 ELSE ProdPreco.PPromMultiplo END ) ELSE ProdPreco.PrecoVenda END) FROM CAIXA..CupomFiscal INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodEmpresa = CodEmpresa_cf and ProdPreco.CodProduto = CodProduto_cf  WHere COALESCE(PrecoCad_cf,0)=0;
		                UPDATE CAIXA..LogCaixa Set Col8_Lc = ENCRYPTBYPASSPHRASE(@senhaSoldaren,CAST((CASE WHEN ProdPreco.PrecoPromocao >0  THEN (ProdPreco.PrecoPromocao / CASE WHEN COALESCE(ProdPreco.PPromMultiplo,0) <=1 THEN 1 ELSE ProdPreco.PPromMultiplo END ) ELSE ProdPreco.PrecoVenda END)as Varchar)) FROM CAIXA..LogCaixa INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodEmpresa = CodEmpresa_Lc and ProdPreco.CodProduto = cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as varchar)  WHere COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as Numeric(18,2)),0.00)=0
	                end
				

                UPDATE DETNEW..PrevendaProd Set PrevendaProd.CodPrecificacao = ProdLoja.CodPrecificacao FROM DETNEW..PrevendaProd INNER JOIN DETNEW..ProdLoja ON ProdLoja.CodEmpresa = PrevendaProd.CodEmpresa and ProdLoja.CodProduto = PrevendaProd.CodProduto  WHere COALESCE(PrevendaProd.CodPrecificacao,0)=0   			
                UPDATE CAIXA..CupomFiscal Set CodPrecificacao_cf = ProdLoja.CodPrecificacao FROM CAIXA..CupomFiscal INNER JOIN DETNEW..ProdLoja ON ProdLoja.CodEmpresa = CodEmpresa_cf and ProdLoja.CodProduto = CodProduto_cf  WHere COALESCE(CodPrecificacao_cf,0) =0
                UPDATE LogCaixa set Col9_Lc = ENCRYPTBYPASSPHRASE(@senhaSoldaren,CAST(ProdLoja.CodPrecificacao as Varchar)) 
                from caixa..LogCaixa inner join DETNEW..ProdLoja On CodEmpresa = CodEmpresa_Lc and CodProduto = cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as VARCHAR) 
                where cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col9_Lc)) as int) is null and cast(DataHora_Lc as date) between @DataIni and @DataFim;


                -------------------------------------------------------------------------------Criação da tabela temp-------------------------------------------------------------------------------------------------------------------------------------------------------------
                create table #TmpCupomFiscal (CodEmpresa int, CodVendedor int, CodProduto bigint, Quantidade int, PrecoUnitario numeric(18,2), PrecoTotal numeric(18,2), DataHora  date, Precocad_cf numeric(18,2), Prevenda int, CodPrecificacao int, DescontoVenda numeric(18,2), CodPessoa int)


                    /* CRIAÇÃO DE INDICES PARA OTIMIZAR CONSULTA */

                create  nonclustered index idx_VendasTmp on #TmpCupomFiscal (Codempresa asc, Codproduto asc, Prevenda asc, CodPessoa asc) include(Quantidade)

	
                insert into #TmpCupomFiscal
                select * from (
                select codempresa_cf,
	                   nrovendedor_cf,
	                   codproduto_cf,
	                   Quantidade_Cf,
	                   PrecoUnitario_Cf,
	                   (CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf,
	                   DataHora_Cf,
	                   PrecoCad_cf,
	                   COALESCE(Prevenda_cf,0) as Prevenda_cf,
	                   CodPrecificacao_cf,
	                   cast((((((  PrecoTotal_cf  /Quantidade_Cf) / NULLIF(PrecoCad_cf,0))*100)-100)*-1) as numeric(18,2)) as DescVenda,
					   Cliente_cf as CodPessoa
                from caixa..cupomfiscal 
                where Status_Cf in ('F', 'N') and cast(DataHora_Cf as date)  between @DataIni and @DataFim and CodEmpresa_cf = @CodEmpresa

                UNION ALL 

                select prevenda.codempresa,
	                   PrevendaProd.CodVendedor,
	                   CodProduto,
	                   QuantSol *-1,
	                   Preco*-1,
	                   (QuantSol *Pliquido)*-1,
	                   Data,
	                   PrecoCad,
	                   PRevenda.NumPrevenda,
	                   PrevendaProd.CodPrecificacao,
	                   cast(  ((((((QuantSol *pliquido) /QuantSol) / Precocad)*100)-100)*-1) as numeric(18,2)),
					   CodPessoa
                from DETNEW..PreVenda 
                inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 

                where Status ='D'  and CAST(Data as date) between @DataIni and @DataFim and prevenda.codempresa = @CodEmpresa   

                UNION ALL

                SELECT CODEMPRESA_LC,
	                   cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col1_Lc)) as int),
	                   cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as VARCHAR),
	                   cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int),
	                   ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int)),
	                   (CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as Numeric(18,2)) END),
	                   DATAHORA_LC, 
	                   cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col7_Lc)) as Numeric(18,0)),0),
	                   cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col9_Lc)) as int),
	                   CAST((((((  cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as Numeric(18,2))  /cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as Numeric(18,2)))*100)-100)*-1) AS NUMERIC(18,2)),
					   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<PASSPHRASE>',Col5_Lc)) as Numeric(18,0)) as cliente_cf
                FROM CAIXA..LOGCAIXA 
 
                WHERE CAST(DATAHORA_LC AS DATE) BETWEEN @DataIni AND @DataFim and CodEmpresa_lc = @CodEmpresa
                ) as Res
                where PrecoTotal_cf <> 0 and Quantidade_Cf <> 0
				AND (CodPessoa IS NULL OR CodPessoa NOT IN 
					(
						SELECT CODPESSOA FROM DETNEW..Conveniados
						INNER JOIN HISTORICO..ExcessoesConvenio ON ExcessoesConvenio.CodConvenio = Conveniados.CodConvenio
					))

				
                Select ResFinal.CodEmpresa,
	                   RazaoSocial,
	                   ResFinal.CodVendedor,
	                   NomeVendedor,
	                   ResFinal.CodPrecificacao,
	                   DescricaoPrecificacao,
	                   CodGrupoComissao,
	                   DescricaoGrupoComissao,
	                   FaixaDescPerc,
	                   FaixaDesc as FaixaDesc,
	                   sum(TotalVenda) as TotalVenda,
	                   PorcentagemComissao as PorcentagemComissao,
	                   Sum(Comissao) as Comissao
                from (
					Select res.CodEmpresa,
						   RazaoSocial,
						   res.CodVendedor,
						   NomeVendedor,
						   res.CodPrecificacao,
						   DescricaoPrecificacao,
						   GrupoComissao.CodGrupoComissao,
						   DescricaoGrupoComissao,
						   FaixaDesc / 100 as FaixaDescPerc,
						   FaixaDesc as FaixaDesc,
						   sum(PrecoTotal) as TotalVenda,
						   PercentualComissao / 100 as PorcentagemComissao,
						   Sum(PrecoTotal  * case when PagaComissao = 1 then (PercentualComissao / 100) else 0.00 end) as Comissao
					from (
						select TmpCupomFiscal.CodEmpresa,
							   RazaoSocial,
							   TmpCupomFiscal.CodVendedor,
							   ProdPrecificacao.CodPrecificacao,
							   ProdPrecificacao.DescricaoPrecificacao,
							   TmpCupomFiscal.CodProduto,
							   TmpCupomFiscal.Quantidade,
							   (CASE WHEN PrecoTotal = (Quantidade *0.01) THEN  (Quantidade * PrecoUnitario) ELSE PrecoTotal END) as PrecoTotal,
							   DescontoVenda,
							   PrecoCad_cf,
							   DescontoVenda as PorcentagemDesconto,
							   (SELECT 
									  MIN(FaixaDesconto) 
								FROM DETNEW..GrupoComissaoPrecificacaoFaixa 
								inner join DETNEW..ProdPrecificacaoSoldaren on ProdPrecificacaoSoldaren.CodPrecificacao = GrupoComissaoPrecificacaoFaixa.CodPrecificacao
								inner join DETNEW..Vendedor on Vendedor.codVendedor = TmpCupomFiscal.CodVendedor
								and Vendedor.codGrupoComissao = GrupoComissaoPrecificacaoFaixa.CodGrupoComissao
								Where GrupoComissaoPrecificacaoFaixa.CodPrecificacao = ProdPrecificacaoSoldaren.CodPrecificacao 
								and GrupoComissaoPrecificacaoFaixa.CodPrecificacao = ProdPrecificacao.CodPrecificacao 
								And CASE WHEN FaixaDesconto = 0 THEN (COALESCE(desconto,0) + COALESCE(descadic,0)) ELSE FaixaDesconto END >= 
								case when COALESCE(PRevendaPBM.CodPrograma,0) >0 THEN 0 ELSE DescontoVenda END
								and ProdPrecificacaoSoldaren.codempresa = TmpCupomFiscal.codempresa
								) as FaixaDesc,
								PagaComissao
		

						from #TmpCupomFiscal as TmpCupomFiscal
						inner join detnew..produto on produto.codproduto = TmpCupomFiscal.CodProduto
						inner join detnew..EmpresaNf on EmpresaNf.CodEmpresa = TmpCupomFiscal.CodEmpresa
						inner join detnew..ProdLoja on ProdLoja.CodProduto = TmpCupomFiscal.CodProduto
						and ProdLoja.CodEmpresa = TmpCupomFiscal.CodEmpresa
						inner join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = case when @UsarComissaoDaPrecificacaoDataVenda = '1' then TmpCupomFiscal.CodPrecificacao else ProdLoja.CodPrecificacao end 
						left join detnew..PreVendaPBM on PreVendaPBM.NumPrevenda = TmpCupomFiscal.PreVenda and PreVendaPBM.CodEmpresa = TmpCupomFiscal.CodEmpresa 
					) 
					as res
					inner join detnew..Vendedor on Vendedor.CodVendedor = res.codVendedor
					inner join detnew..GrupoComissao on GrupoComissao.codGrupoComissao = Vendedor.codGrupoComissao 
					left join detnew..GrupoComissaoPrecificacaoFaixa GCPF on gcpf.CodPrecificacao = res.codprecificacao
					and GCPF.FaixaDesconto = res.FaixaDesc
					and GCPF.codgrupocomissao = GrupoComissao.codgrupocomissao
					where Vendedor.CodEmpresa = res.CodEmpresa
					and Vendedor.CodVendedor in ( @CodVendedor )
					group by res.CodEmpresa,
						   RazaoSocial,
						   NomeVendedor,
						   res.CodVendedor,
						   res.CodPrecificacao,
						   DescricaoPrecificacao,
						   GrupoComissao.CodGrupoComissao,
						   DescricaoGrupoComissao,
						   FaixaDesc,
						   PercentualComissao,
						   PagaComissao
				) as ResFinal
						   group by ResFinal.CodEmpresa,
						   RazaoSocial,
						   NomeVendedor,
						   ResFinal.CodVendedor,
						   ResFinal.CodPrecificacao,
						   DescricaoPrecificacao,
						   CodGrupoComissao,
						   DescricaoGrupoComissao,
						   FaixaDesc,
						   PorcentagemComissao,
						   FaixaDescPerc

					order by NomeVendedor, ResFinal.CodPrecificacao
					Drop table #TmpCupomFiscal
                ", dtInicial, dtFinal, CodVendedor, CodEmpresa);

                    // The grid is replaced only when the query succeeds. On error the previous
                    // result stays on screen.
                    dgcComissaoVendedorFaixa.DataSource = db.GetDataTable(sql);
                }
                catch (Exception ex)
                {
                    // Any failure, from the database or elsewhere, is caught here and shown as an
                    // error box instead of closing the form.
                    Mbox.Show("Erro ao consultar comissão! ".ToUpper() + Environment.NewLine + ex.Message, MboxBtn.Ok, MboxImg.Error);
                }
            }
        }

        /// <summary>
        /// Opens dgcComissaoVendedorFaixa in the DevExpress ribbon print preview, where the rows
        /// can be printed or exported.
        /// </summary>
        private void btnExportarComissaoVendedor_Click(object sender, EventArgs e)
        {
            // Opens a print preview of what the grid currently shows, so it reflects the last
            // successful query.
            dgcComissaoVendedorFaixa.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Reads this tab's two date editors and hands them to
        /// ConsultarInformacoesComissoesConvRecSessentaDias between showing and closing the wait
        /// form.
        /// </summary>
        private void btnConsultartabComConvRecebidoSessentaDias_Click(object sender, EventArgs e)
        {
            // The wait form covers the query run. It is closed only when the call below returns.
            ssm.ShowWaitForm();
            // Convert.ToDateTime gives DateTime.MinValue when an editor's EditValue is null.
            ConsultarInformacoesComissoesConvRecSessentaDias(Convert.ToDateTime(dtInicialConvConvRecSessentaDias.EditValue), Convert.ToDateTime(dtFinalConvRecSessentaDias.EditValue));
            ssm.CloseWaitForm();
        }

        /// <summary>
        /// Follows the same show, query, close pattern as the handler above, using the
        /// dtInicialConvDataRece and dtFinalConvDataRece editors and
        /// ConsultarInformacoesComissoesConvDatRec.
        /// </summary>
        private void btnConsultaConvDataRece_Click(object sender, EventArgs e)
        {
            ssm.ShowWaitForm();
            // Convert.ToDateTime gives DateTime.MinValue when an editor's EditValue is null.
            ConsultarInformacoesComissoesConvDatRec(Convert.ToDateTime(dtInicialConvDataRece.EditValue), Convert.ToDateTime(dtFinalConvDataRece.EditValue));
            ssm.CloseWaitForm();
        }
    }
}
