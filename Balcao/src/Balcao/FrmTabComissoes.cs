/*
 * Shows one store's commission for one salesperson over a date range, grouped by pricing group and
 * discount band. The constructor fixes the salesperson and the store. The Consultar button shows a
 * wait form and passes the two date editors to ConsultarInformacoes. That method checks the range,
 * fills a long T-SQL batch and binds the returned table to dgcComissaoFaturamento. Each returned
 * row carries the store's NomeFant and CNPJ, the salesperson, Agrupador, the pricing group, total
 * sales and commission, plus the band and rate divided by 100. Every run also writes missing list
 * prices and pricing groups back to the sales tables.
 */
using System;
using System.Windows.Forms;
using DalviZa.Db;
using _ClassesUtil = SelroVia._ClassesUtil;

namespace Balcao.Balcao
{
    public partial class FrmTabComissoes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Computes one store's commission for one salesperson over a date range and binds the
        /// result to the grid. Running it also writes to the database, because the query fills
        /// missing list prices and pricing groups before it reads.
        /// </summary>
        private void ConsultarInformacoes(DateTime dtInicial, DateTime dtFinal)
        {
            // A true result from ValidarData is treated as an invalid range, and the query never
            // runs.
            if (ValidarData(dtInicial, dtFinal))
            {
                // This message appears while the wait form opened by btnConsultar_Click is still
                // showing, because that form is closed only after this method returns.
                _ClassesUtil.Mbox.Show("DATA INVÁLIDA, A DATA FINAL NÃO PODE SE MENOR DO QUE A DATA INICIAL");
                // Returning here leaves the grid with whatever it showed before.
                return;
            }

            // Any failure while building, running or binding the query is reported in the catch
            // below and does not leave the form.
            try
            {
                // The batch reads three ConfigGeral flags. When W_ComissaoConvBaixado is '0' or
                // absent it takes the first BEGIN block, and otherwise the second. Both blocks
                // first write missing list prices and pricing groups into pre-sale, receipt and
                // cash-log rows. Unless W_NCPROMPRCAD is '1', a positive promotion price divided
                // by its multiple is used, with a multiple of 1 or less counting as 1: a promotion
                // of 30.00 with multiple 3 gives 10.00. Both blocks then gather receipts, negated
                // returned pre-sales and decrypted cash-log entries. The second block keeps only
                // pre-sale numbers read from characters 5 onward of AnteDuplicacao in
                // ComprasConvenio purchases with Status 'B' and a DataBaixa.
                string sqlComissao = @" 


declare @DataIni date = '{0}'
declare @DataFim date = '{1}'
declare @CodVendedor int = {2}
declare @CodEmpresa int = {3}


use DETNEW

declare @SenhaSoldaren as varchar(8) = '<SENHA>'


declare @UsarComissaoDaPrecificacaoDataVenda as varchar(1)
declare @NaoColocarPromocaoPrecoCad  as varchar(1)
declare @ComissaoConvBaixado as varchar(1) 


select top(1) @UsarComissaoDaPrecificacaoDataVenda = convert(varchar(1), coalesce(Valor_cfg, '0')) from detnew..ConfigGeral where Chave_cfg = 'W_USACOMISSAOVENDA'
select top(1) @NaoColocarPromocaoPrecoCad = convert(varchar(1), coalesce(Valor_cfg, '0')) from detnew..ConfigGeral where Chave_cfg = 'W_NCPROMPRCAD'
select top(1) @ComissaoConvBaixado = convert(varchar(1), coalesce(Valor_cfg, '0')) from detnew..ConfigGeral where Chave_cfg = 'W_ComissaoConvBaixado'


IF COALESCE(@ComissaoConvBaixado, '0') = '0'



BEGIN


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
from caixa..LogCaixa 
inner join 
DETNEW..ProdLoja On CodEmpresa = CodEmpresa_Lc 
and CodProduto = cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<SENHA>',Col2_Lc)) as VARCHAR) 
where cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<SENHA>',Col9_Lc)) as int) is null 
and cast(DataHora_Lc as date) between @DataIni and @DataFim;
           

SET DATEFORMAT DMY; 

SELECT CodEmpresa, 
		NroVendedor_Cf, 
		NomeVendedor, 
		Agrupador,
		Res.CodPrecificacao,
		DescricaoPrecificacao,
		cast(SUM(Total) as numeric(18,2)) as Total,    
		sum(Comissao) as Comissao,
		NomeFant,
		CNPJ,
		Faixa,
		Percentual  
FROM(

select CodEmpresa, 
		NroVendedor_Cf, 
		NomeVendedor, 
		Agrupador,
		Infocupom.CodPrecificacao,
		DescricaoPrecificacao,
		cast(SUM(Total) as numeric(18,2)) as Total,    
		cast(sum(CASE WHEN TipoComissao = 1 THEN (Quantidade_cf * COALESCE(ComFaixa.Comissao,0) ) ELSE CASE WHEN TipoComissao = 0 THEN  (Total * (COALESCE(ComFaixa.Comissao,0)/100)) ELSE 0.00 END END) as numeric(18,6)) as Comissao,
		NomeFant,
		CNPJ,
	    coalesce(ComFaixa.Faixa,0) / 100 as Faixa,
		coalesce(ComFaixa.Comissao,0) / 100 as Percentual 
FROM (   
      SELECT Prodloja.CodEmpresa, 
			 NroVendedor_Cf,
			 NomeVendedor,
			 Agrupador,
			 ProdPrecificacao.CodPrecificacao,
			 ProdPrecificacao.DescricaoPrecificacao,   
		     codproduto_cf, 
			 PrecoTotal_cf as Total,
			 quantidade_cf,
			 precocad_cf AS PrecoCad,   
			 DescVenda,  
			 (SELECT MIN(Faixa) FROM DETNEW..ProdPrecificacaoFaixaCom 
			 inner join DETNEW..ProdPrecificacaoSoldaren on ProdPrecificacaoSoldaren.CodPrecificacao = ProdPrecificacaoFaixaCom.CodPrecificacao 
			 and ProdPrecificacaoSoldaren.CodEmpresa = CodEmpresa_cf
			 Where ProdPrecificacaoFaixaCom.CodPrecificacao = ProdPrecificacao.CodPrecificacao
			 And CASE WHEN Faixa = 0 THEN (COALESCE(desconto,0) + COALESCE(descadic,0)) ELSE FAIXA END >= case when COALESCE(PRevendaPBM.CodPrograma,0) >0 THEN 0 ELSE DescVenda END) as FaixaDesc, 
			 case when PagaComissao = 0 then 3 else  ProdPrecificacao.TipoComissao end as TipoComissao,  
		     Empresanf.NomeFant,
			 EmpresaNf.CNPJ,
			 COALESCE(PRevendaPBM.CodPrograma,0) as CodPBM,
			 CAST(DataHora_Cf AS DATE) DataHora_cf

      from (   
			select codempresa_cf,
				   nrovendedor_cf,
				   codproduto_cf,
				   Quantidade_Cf,
				   PrecoUnitario_Cf,
				   (CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf,
				   DataHora_Cf,
				   Status_Cf,
				   PrecoCad_cf,
				   COALESCE(Prevenda_cf,0) as Prevenda_cf,
				   CodPrecificacao_cf,
				   cast((((((  PrecoTotal_cf  /Quantidade_Cf) / NULLIF(PrecoCad_cf,0))*100)-100)*-1) as numeric(18,2)) as DescVenda,
				   Cliente_cf as CodPessoa
			 from caixa..cupomfiscal    
			 where Status_cf IN('F','N') and CAST(DataHora_Cf as Date) between @DataIni and @DataFim  and CodEmpresa_cf = @CodEmpresa 
			 UNION ALL    
			 select prevenda.codempresa,
				    PrevendaProd.CodVendedor,
					CodProduto,
					QuantSol *-1,Preco*-1,(QuantSol *pliquido)*-1,
					Data,
					'F',
					PrecoCad,
					Prevenda.NumPrevenda,
					PrevendaProd.CodPrecificacao,
					cast(  ((((((QuantSol *pliquido) /QuantSol) / PrecoCad)*100)-100)*-1) as numeric(18,2)),
					CodPessoa
			 from DETNEW..PreVenda
			 inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda
			 and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa where Status ='D'   
			 and CAST(Data as date) between @DataIni and @DataFim     
			 AND Prevenda.CodEmpresa = @CodEmpresa  

			 UNION ALL  
			 select codempresa_Lc,
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col1_Lc)) as int),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as varchar),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as numeric(18,2)),
				    DataHora_Lc,
				    'N',
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as numeric(18,2)),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col7_Lc)) as int),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col9_Lc)) as int),
				    cast((((((  cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as numeric(18,2))  /cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as numeric(18,2)))*100)-100)*-1) as numeric(18,2)),
					cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<SENHA>',Col5_Lc)) as Numeric(18,0)) as cliente_cf
			 from caixa..LogCaixa   
			 --where CodEmpresa_Lc = @CodEmpresa 
			 where cast(DataHora_Lc as date) between @DataIni and @DataFim   and CodEmpresa_Lc = @CodEmpresa
) as InfoCupom  
inner join detnew..produto on produto.codproduto = codproduto_cf
inner join ProdLoja on ProdLoja.CodProduto = CodProduto_Cf AND ProdLoja.Codempresa = CodEmpresa_cf    
inner join prodprecificacao ON prodprecificacao.CodPrecificacao =    case when @UsarComissaoDaPrecificacaoDataVenda = 1 then  InfoCupom.CodPrecificacao_cf  else ProdLoja.CodPrecificacao end  
left join Vendedor on Vendedor.CodVendedor = NroVendedor_Cf    
left join PreVendaPBM on PreVendaPBM.NumPrevenda = PreVenda_cf and PreVendaPBM.CodEmpresa = CodEmpresa_cf   
INNER JOIN EMPRESANF ON EMPRESANF.CodEmpresa = CodEmpresa_cf   
where CodEmpresa_cf = @CodEmpresa and NroVendedor_Cf in (@CodVendedor)
and Status_cf IN('F','N') and Cast(DataHora_Cf as date) between @DataIni and @DataFim 
AND (InfoCupom.CodPessoa IS NULL OR InfoCupom.CodPessoa NOT IN 
	(
		SELECT CODPESSOA FROM DETNEW..Conveniados
		INNER JOIN HISTORICO..ExcessoesConvenio ON ExcessoesConvenio.CodConvenio = Conveniados.CodConvenio
	))  
)as InfoCupom   
left join detnew..prodprecificacaoFaixaCom as ComFaixa on ComFaixa.CodPrecificacao = InfoCupom.CodPrecificacao  
and ComFaixa.Faixa = InfoCupom.FaixaDesc  

group by CodEmpresa,
		 NroVendedor_Cf,
		 NomeVendedor,
		 Agrupador,
		 InfoCupom.CodPrecificacao,
		 DescricaoPrecificacao,
		 nomefant,CNPJ ,
		 ComFaixa.Faixa,
		 ComFaixa.Comissao,
		 DataHora_cf,
		 CodProduto_Cf
) AS Res
group by CodEmpresa,
		 NroVendedor_Cf,
		 NomeVendedor,
		 Agrupador,
		 Res.CodPrecificacao,
		 DescricaoPrecificacao,
		 nomefant,CNPJ ,
		 Res.Percentual,
		 Res.Faixa
order by CodEmpresa,
		 res.NomeVendedor,
		 Agrupador,
		 DescricaoPrecificacao,
		 Faixa
 
END

ELSE 

BEGIN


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
from caixa..LogCaixa 
inner join 
DETNEW..ProdLoja On CodEmpresa = CodEmpresa_Lc 
and CodProduto = cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<SENHA>',Col2_Lc)) as VARCHAR) 
where cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<SENHA>',Col9_Lc)) as int) is null 
and cast(DataHora_Lc as date) between @DataIni and @DataFim;
           

SET DATEFORMAT DMY; 

SELECT CodEmpresa, 
		NroVendedor_Cf, 
		NomeVendedor, 
		Agrupador,
		Res.CodPrecificacao,
		DescricaoPrecificacao,
		cast(SUM(Total) as numeric(18,2)) as Total,    
		sum(Comissao) as Comissao,
		NomeFant,
		CNPJ,
		Faixa,
		Percentual  FROM(
select CodEmpresa, 
		NroVendedor_Cf, 
		NomeVendedor, 
		Agrupador,
		Infocupom.CodPrecificacao,
		DescricaoPrecificacao,
		cast(SUM(Total) as numeric(18,2)) as Total,    
		cast(sum(CASE WHEN TipoComissao = 1 THEN (Quantidade_cf * COALESCE(ComFaixa.Comissao,0) ) ELSE CASE WHEN TipoComissao = 0 THEN  (Total * (COALESCE(ComFaixa.Comissao,0)/100)) ELSE 0.00 END END) as numeric(18,6)) as Comissao,
		NomeFant,
		CNPJ,
		coalesce(ComFaixa.Faixa,0) / 100 as Faixa,
		coalesce(ComFaixa.Comissao,0) / 100 as Percentual 
FROM (   
      SELECT Prodloja.CodEmpresa, 
			 NroVendedor_Cf,
			 NomeVendedor,
			 Agrupador,
			 ProdPrecificacao.CodPrecificacao,
			 ProdPrecificacao.DescricaoPrecificacao,   
		     codproduto_cf, 
			 PrecoTotal_cf as Total,
			 quantidade_cf,
			 precocad_cf AS PrecoCad,   
			 DescVenda,  
			 (SELECT MIN(Faixa) FROM DETNEW..ProdPrecificacaoFaixaCom 
			 inner join DETNEW..ProdPrecificacaoSoldaren on ProdPrecificacaoSoldaren.CodPrecificacao = ProdPrecificacaoFaixaCom.CodPrecificacao 
			 and ProdPrecificacaoSoldaren.CodEmpresa = CodEmpresa_cf
			 Where ProdPrecificacaoFaixaCom.CodPrecificacao = ProdPrecificacao.CodPrecificacao
			 And CASE WHEN Faixa = 0 THEN (COALESCE(desconto,0) + COALESCE(descadic,0)) ELSE FAIXA END >= case when COALESCE(PRevendaPBM.CodPrograma,0) >0 THEN 0 ELSE DescVenda END) as FaixaDesc, 
			 case when PagaComissao = 0 then 3 else  ProdPrecificacao.TipoComissao end as TipoComissao,  
		     Empresanf.NomeFant,
			 EmpresaNf.CNPJ,
			 COALESCE(PRevendaPBM.CodPrograma,0) as CodPBM,
			 CAST(DataHora_Cf AS DATE) AS DataHora_Cf

      from (   
			select codempresa_cf,
				   nrovendedor_cf,
				   codproduto_cf,
				   Quantidade_Cf,
				   PrecoUnitario_Cf,
				   (CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf,
				   DataHora_Cf,
				   Status_Cf,
				   PrecoCad_cf,
				   COALESCE(Prevenda_cf,0) as Prevenda_cf,
				   CodPrecificacao_cf,
				   cast((((((  PrecoTotal_cf  /Quantidade_Cf) / NULLIF(PrecoCad_cf,0))*100)-100)*-1) as numeric(18,2)) as DescVenda,
				   Cliente_cf AS CodPessoa
			 from caixa..cupomfiscal    
			 where Status_cf IN('F','N') and CAST(DataHora_Cf as Date) between @DataIni and @DataFim  and CodEmpresa_cf = @CodEmpresa 
			 UNION ALL    
			 select prevenda.codempresa,
				    PrevendaProd.CodVendedor,
					CodProduto,
					QuantSol *-1,Preco*-1,(QuantSol *pliquido)*-1,
					Data,
					'F',
					PrecoCad,
					Prevenda.NumPrevenda,
					PrevendaProd.CodPrecificacao,
					cast(  ((((((QuantSol *pliquido) /QuantSol) / PrecoCad)*100)-100)*-1) as numeric(18,2)),
					CodPessoa
			 from DETNEW..PreVenda
			 inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda
			 and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa where Status ='D'   
			 and CAST(Data as date) between @DataIni and @DataFim     
			 AND Prevenda.CodEmpresa = @CodEmpresa  

			 UNION ALL  
			 select codempresa_Lc,
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col1_Lc)) as int),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col2_Lc)) as varchar),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as numeric(18,2)),
				    DataHora_Lc,
				    'N',
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as numeric(18,2)),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col7_Lc)) as int),
				    cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col9_Lc)) as int),
				    cast((((((  cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col4_Lc)) as numeric(18,2))  /cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col3_Lc)) as int)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE(@senhaSoldaren,Col8_Lc)) as numeric(18,2)))*100)-100)*-1) as numeric(18,2)),
					cast( convert(varchar(20),DECRYPTBYPASSPHRASE('<SENHA>',Col5_Lc)) as Numeric(18,0)) as cliente_cf
			 from caixa..LogCaixa   
			 --where CodEmpresa_Lc = @CodEmpresa 
			 where cast(DataHora_Lc as date) between @DataIni and @DataFim   and CodEmpresa_Lc = @CodEmpresa
) as InfoCupom    
inner join detnew..produto on produto.codproduto = codproduto_cf
inner join ProdLoja on ProdLoja.CodProduto = CodProduto_Cf AND ProdLoja.Codempresa = CodEmpresa_cf    
inner join prodprecificacao ON prodprecificacao.CodPrecificacao =    case when @UsarComissaoDaPrecificacaoDataVenda = 1 then  InfoCupom.CodPrecificacao_cf  else ProdLoja.CodPrecificacao end  
left join Vendedor on Vendedor.CodVendedor = NroVendedor_Cf    
left join PreVendaPBM on PreVendaPBM.NumPrevenda = PreVenda_cf and PreVendaPBM.CodEmpresa = CodEmpresa_cf   
INNER JOIN EMPRESANF ON EMPRESANF.CodEmpresa = CodEmpresa_cf   
where CodEmpresa_cf = @CodEmpresa and NroVendedor_Cf in (@CodVendedor)
and Status_cf IN('F','N') and Cast(DataHora_Cf as date) between @DataIni and @DataFim   
and InfoCupom.Prevenda_cf in (select coalesce( cast(substring(pcc.AnteDuplicacao, 5, 9) as int),0)  from Historico..ProdComprasConv pcc inner join Historico..ComprasConvenio on ComprasConvenio.Autorizacao = pcc.Autorizacao and ComprasConvenio.CodPessoa = pcc.CodPessoa and pcc.CodEmpresa = ComprasConvenio.CodEmpresa where ComprasConvenio.Status = 'B' and ComprasConvenio.AnteDuplicacao is not null and ComprasConvenio.DataBaixa is not null )
AND (InfoCupom.CodPessoa IS NULL OR InfoCupom.CodPessoa NOT IN 
	(
		SELECT CODPESSOA FROM DETNEW..Conveniados
		INNER JOIN HISTORICO..ExcessoesConvenio ON ExcessoesConvenio.CodConvenio = Conveniados.CodConvenio
	))  
 
)as InfoCupom   
left join detnew..prodprecificacaoFaixaCom as ComFaixa on ComFaixa.CodPrecificacao = InfoCupom.CodPrecificacao  
and ComFaixa.Faixa = InfoCupom.FaixaDesc  



group by CodEmpresa,
		 NroVendedor_Cf,
		 NomeVendedor,
		 Agrupador,
		 InfoCupom.CodPrecificacao,
		 DescricaoPrecificacao,
		 nomefant,CNPJ ,
		 ComFaixa.Faixa,
		 ComFaixa.Comissao,
		 CodProduto_Cf,
		 DataHora_Cf
) AS Res
group by CodEmpresa,
		 NroVendedor_Cf,
		 NomeVendedor,
		 Agrupador,
		 Res.CodPrecificacao,
		 DescricaoPrecificacao,
		 nomefant,CNPJ ,
		 Res.Faixa,
		 Res.Percentual

order by CodEmpresa,
		 res.NomeVendedor,
		 Agrupador,
		 DescricaoPrecificacao,
		 Faixa

END
 ";

                // Fills the placeholders in order: dates into {0} and {1}, salesperson into {2},
                // store into {3}. The dates become yyyyMMdd text inside quoted date literals, a
                // form read the same under any server language. SET DATEFORMAT DMY comes after the declarations, so it
                // does not govern how those literals are parsed. {2} lands in an int variable, so
                // IN (@CodVendedor) always compares against a single salesperson.
                string sql = string.Format(sqlComissao, dtInicial.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), dtFinal.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), CodVendedor, CodEmpresa);

                // For each sale row, the band is the smallest Faixa for its pricing group in
                // ProdPrecificacaoFaixaCom that is at least the row's discount. A Faixa of 0 is
                // compared as desconto plus descadic, and the discount counts as 0 for a pre-sale
                // with a PBM program. The band's Comissao is applied by TipoComissao: type 1 pays
                // quantity times Comissao, and type 0 pays total times Comissao/100. Rows with
                // PagaComissao 0 become type 3 and pay 0.00. For example, 3 units at 0.50 give
                // 1.50, and 200.00 at 2 gives 4.00. A row with no band pays 0. Sums are taken per
                // product and day first, then per band.
                DataBaseHelper dbHelper = new DataBaseHelper();
                // The grid's source is replaced only after the query succeeds, so on an error the
                // grid keeps its previous rows.
                dgcComissaoFaturamento.DataSource = dbHelper.GetDataTable(sql, false, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // Only the fixed prefix is upper-cased. The exception text is appended unchanged
                // on a new line.
                _ClassesUtil.Mbox.Show("Erro ao consultar comissão! ".ToUpper() + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>Salesperson and store whose commission every tab shows.</summary>
        public int CodVendedor { get; }
        /// <summary>
        /// Both values are set once in the constructor and cannot change later, since the
        /// properties have only getters. ConsultarInformacoes and ConsultarInformacoesVendedorFaixa
        /// format them into their SQL as plain integers.
        /// </summary>
        public int CodEmpresa { get; }
        private DateTime DataInicial, DataFinal;

        /// <summary>
        /// Takes the salesperson and the store whose figures every tab of this form shows. The
        /// constructor itself runs no query.
        /// </summary>
        public FrmTabComissoes(int codVendedor, int codEmpresa)
        {
            // The two values are assigned before InitializeComponent, so they are already set
            // while the designer controls are being built.
            CodVendedor = codVendedor;
            CodEmpresa = codEmpresa;
            // Creates the form's designer controls, which the click handlers then use.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the commission query for the main tab, using the dates currently in dtInicial and
        /// dtFinal.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // The wait form stays up through validation, the batch's updates and the grid binding.
            ssm.ShowWaitForm();
            // Any time part in the editors is dropped by the yyyyMMdd formatting in
            // ConsultarInformacoes, so each end of the range counts as a whole day.
            ConsultarInformacoes(Convert.ToDateTime(dtInicial.EditValue), Convert.ToDateTime(dtFinal.EditValue));
            // ConsultarInformacoes catches errors from its query block itself, so those errors do
            // not skip this close.
            ssm.CloseWaitForm();
        }
    }
}
