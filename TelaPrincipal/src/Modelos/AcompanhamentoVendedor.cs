/*
 * Builds three seller sales reports by running one T-SQL batch per report and returning the raw
 * DataTable. Each batch takes the same path. The store and pricing-group lists go through
 * FiltrarCodigos and are spliced into the SQL with the two dates. A #VendasTmp temp table then
 * gathers the period's sales, negated returns and cash-log rows, and #VendasGeral sums them at the
 * report's reference level. Last, a final SELECT sets each output row against those sums. Each
 * batch drops and recreates both temp tables before filling them, so a table of the same name left
 * by an earlier batch does not block the create, and no call order between the methods is needed.
 */
using DalviZa.Db;
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Row shape of the seller dashboard. The query methods return a DataTable, and its column
    /// names follow these property names where they overlap. Money values are net of returns, and
    /// the percentage fields are already multiplied by 100.
    /// </summary>
    public class AcompanhamentoVendedor
    {
        /// <summary>
        /// Store code. Every output is grouped by it except the summary view, which sums each
        /// seller across stores.
        /// </summary>
        public int CodEmpresa { get; set; }
        /// <summary>
        /// Filled from EmpresaNf.RazaoSocial, but the queries return it under the column name
        /// Razao.
        /// </summary>
        public string RazaoSocial { get; set; }
        /// <summary>
        /// Seller name from a left join on vendedor, so it is null when a seller code has no
        /// vendedor row. The two summary views group by this name, not by the seller code.
        /// </summary>
        public string Vendedor { get; set; }
        /// <summary>
        /// Product code. Sale rows with no matching produto, ProdPreco or ProdLoja row are dropped
        /// by the inner joins of the final SELECT.
        /// </summary>
        public int CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        /// <summary>
        /// The pricing group the product has in that store, taken from ProdLoja. Only codes in the
        /// filtered precificacao list reach any output.
        /// </summary>
        public int CodPrecificacao { get; set; }
        public string DescricaoPrecificacao { get; set; }
        /// <summary>
        /// Summed quantity. Returns enter #VendasTmp with negative quantities, so 5 sold and 2
        /// returned give 3.
        /// </summary>
        public int Quantidade { get; set; }
        /// <summary>
        /// List-price total, the sum of PrecoCad times quantity.
        /// </summary>
        public decimal TotalBruto { get; set; }
        /// <summary>
        /// Net total charged, the sum of the corrected PrecoTotal values. Rows where it is zero are
        /// filtered out, which keeps the divisions by it defined.
        /// </summary>
        public decimal TotalLiquido { get; set; }
        /// <summary>
        /// Sum of PrecoCusto times quantity.
        /// </summary>
        public decimal TotalCusto { get; set; }
        /// <summary>
        /// TotalBruto minus TotalLiquido, so 250 listed and 200 charged give 50.
        /// </summary>
        public decimal Desconto { get; set; }
        /// <summary>
        /// Desconto over TotalBruto times 100, or 0 when TotalBruto is 0. For example, 50 of 250
        /// gives 20.
        /// </summary>
        public decimal DescontoPercent { get; set; }
        /// <summary>
        /// This row's discount as a share of the reference group's DescontoGeral. The divisor
        /// becomes 0.01 when that total is 0.
        /// </summary>
        public decimal PartDesconto { get; set; }
        /// <summary>
        /// TotalLiquido minus TotalCusto, so 200 net and 150 cost give 50.
        /// </summary>
        public decimal LucroReal { get; set; }
        /// <summary>
        /// Net total minus cost for the reference group in #VendasGeral. That group is per store,
        /// seller and pricing group in the detailed view, and per store in the per-seller view.
        /// </summary>
        public decimal LucroGeral { get; set; }
        /// <summary>
        /// LucroReal over TotalLiquido times 100, so 50 on 200 gives 25. Only the detailed view
        /// returns this column.
        /// </summary>
        public decimal LucroPercent { get; set; }
        /// <summary>
        /// TotalCusto over TotalLiquido times 100, so 150 on 200 gives 75. With the same inputs CMV
        /// and LucroPercent always add up to 100.
        /// </summary>
        public decimal CMV { get; set; }
        /// <summary>
        /// Net total of the reference group. The detailed view returns it per store, seller and
        /// pricing group.
        /// </summary>
        public decimal TotalGeral { get; set; }
        /// <summary>
        /// TotalLiquido over TotalGeral times 100. In the detailed view this is the product's share
        /// of its seller's net total in that store and pricing group. In the per-seller view it is
        /// the seller's share of the store's total.
        /// </summary>
        public decimal Participacao { get; set; }
        /// <summary>
        /// Its meaning depends on the query. In the detailed view it is the row's profit over the
        /// group's LucroGeral, using 0.01 when that is 0. In the per-seller view it is LucroReal
        /// over the seller's own TotalLiquido.
        /// </summary>
        public decimal PartLucro { get; set; }
        /// <summary>
        /// Returned only by the per-seller view: the seller's LucroReal over the store's
        /// LucroGeral, times 100.
        /// </summary>
        public decimal PartLucroGeral { get; set; }
        public decimal QtdGeral { get; set; }
        public decimal PartQtd { get; set; }

        /// <summary>
        /// Reduces a comma-separated code list to the tokens that parse as integers, so only digits
        /// and an optional sign reach the SQL text spliced into the IN clauses. For example, "1,
        /// '2', x" becomes "1,2".
        /// </summary>
        private static string FiltrarCodigos(string lista)
        {
            // Null or empty comes back unchanged. Callers still need to pass at least one valid
            // code, because an empty result leaves "in ( )" in the SQL, which SQL Server rejects.
            if (string.IsNullOrEmpty(lista))
                return lista;

            // Quotes are stripped both outside and inside the whitespace trims, so both "'7'" and
            // " ' 7 ' " reduce to 7. Parsing uses the invariant culture, so the machine's locale
            // never changes which tokens are kept.
            var codigos = lista.Split(',')
                .Select(c => c.Trim().Trim('\'').Trim())
                .Where(c => { long n; return long.TryParse(c, NumberStyles.Integer, CultureInfo.InvariantCulture, out n); });

            // Tokens that fail to parse are dropped silently rather than reported.
            return string.Join(",", codigos);
        }

        /// <summary>
        /// Detailed view: one row per store, seller, pricing group and product. Each row also
        /// carries that seller's totals for the store and pricing group, so shares can be computed.
        /// Both dates are inclusive whole days, because every source timestamp is cast to date
        /// before the BETWEEN.
        /// </summary>
        public static DataTable ConsultarInformacao(string empresa,string precificacao, DateTime DataInicial, DateTime DataFinal)
        {

            // #VendasTmp is filled first, from three sources joined by UNION ALL. The first is
            // cupomfiscal rows with status F or N. The second is PreVenda returns with status D,
            // whose quantity, unit price and total are multiplied by -1 so they subtract in every
            // later sum. The third is LOGCAIXA rows whose columns are decrypted with
            // DECRYPTBYPASSPHRASE, cast to numbers by position and tagged status N. In the first
            // and third sources, a total equal to quantity times 0.01 is replaced by quantity
            // times unit price, so 3 units with a total of 0.03 and a unit price of 10 become 30.
            var db = new DbHelper();

            // Both lists must be filtered before the SQL text is built. Their values are pasted
            // straight into the statement rather than passed as parameters.
            empresa = FiltrarCodigos(empresa);
            // The store list goes into all three #VendasTmp sources and into #VendasGeral. The
            // pricing list goes only into the pricing-group filters of #VendasGeral and the final
            // SELECT. So sales of every pricing group are loaded first and narrowed afterwards.
            precificacao = FiltrarCodigos(precificacao);

            // The dates are written as yyyyMMdd. SQL Server reads that format the same way under
            // any language or dateformat setting.
            var sql = $@"
declare @DataInicial date = '{DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}' 
declare @DataFinal date = '{DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}'

----------------------------------------------------

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in ({empresa} )
UNION ALL 
select prevenda.codempresa,CodPessoa,PreVendaProd.CodVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in ({empresa} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in ({empresa} )






----------------------------------------------------

IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int, CodVendedor int, CodPrecificacao int, TotalGeral numeric(18,2), QtdGeral numeric(18,6), LucroGeral numeric(18,6), DescontoGeral numeric(18,2) )

insert into #VendasGeral 
(CodEmpresa, CodVendedor, CodPrecificacao, TotalGeral, QtdGeral, LucroGeral, DescontoGeral)

select CodEmpresa_cf,
	   NroVendedor_Cf,
       ProdPrecificacao.CodPrecificacao,
	   sum(PrecoTotal_cf),
	   sum(Quantidade_cf),
	   ((sum(PrecoTotal_cf) - sum(PrecoCusto * Quantidade_cf) )  ),
	   ( sum(PrecoCad_Cf * Quantidade_Cf)  - sum(PrecoTotal_Cf) )

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
inner join detnew..ProdLoja on ProdLoja.CodProduto = tmp.CodProduto_Cf and ProdLoja.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao
inner join detnew..ProdPreco on ProdPreco.CodProduto = tmp.CodProduto_cf and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf

where ProdPrecificacao.CodPrecificacao in ( {precificacao} ) and CodEmpresa_cf in ( {empresa} ) 

group by CodEmpresa_cf,
	     ProdPrecificacao.CodPrecificacao,
		 NroVendedor_Cf

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

--------------------------------------------------------



select	result.CodEmpresa,
	    Razao,
		result.CodVendedor,
		Vendedor,
		CodProduto,
		DescricaoProduto,
		result.CodPrecificacao,
		DescricaoPrecificacao,
		Quantidade,
		TotalBruto,
		TotalLiquido,
		TotalCusto,
		cast((TotalBruto - TotalLiquido) as decimal(18,2)) as Desconto,
		(TotalLiquido - TotalCusto )  as LucroReal,
		 ((TotalLiquido - TotalCusto ) / TotalLiquido ) * 100 as LucroPercent,
		 TotalCusto / TotalLiquido  * 100 as CMV,
		 VG.TotalGeral,
		 TotalLiquido / VG.TotalGeral  * 100 as Participacao,
		 VG.LucroGeral,
		 (TotalLiquido - TotalCusto ) /  (CASE WHEN VG.LucroGeral = 0 THEN 0.01 ELSE VG.LucroGeral END ) * 100 as PartLucro,
		 VG.DescontoGeral,
		 (TotalBruto - TotalLiquido) / (CASE WHEN VG.DescontoGeral = 0 THEN 0.01 ELSE VG.DescontoGeral END ) * 100 as PartDesconto,
         (CASE WHEN TotalBruto = 0 THEN 0 ELSE (TotalBruto - TotalLiquido) / TotalBruto * 100 END) as DescontoPercent

from (

select EmpresaNf.CodEmpresa as CodEmpresa,
	   EmpresaNf.RazaoSocial as Razao,
	   tmp.NroVendedor_Cf as CodVendedor,
	   NomeVendedor as Vendedor,
	   tmp.CodProduto_Cf as CodProduto,
	   Produto.DescricaoProduto,
	   ProdPrecificacao.CodPrecificacao,
	   ProdPrecificacao.DescricaoPrecificacao,
	   sum(Quantidade_Cf) as Quantidade,
	   sum(PrecoCad_Cf * Quantidade_Cf)  as TotalBruto,
	   sum(PrecoTotal_Cf) as TotalLiquido,
	   sum(PrecoCusto * Quantidade_Cf ) as TotalCusto
		    
	
from #VendasTmp as tmp
inner join detnew..produto on produto.CodProduto = tmp.CodProduto_Cf 
left join detnew..vendedor on Vendedor.CodVendedor = tmp.NroVendedor_Cf
inner join DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPreco on ProdPreco.CodProduto = tmp.CodProduto_Cf and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdLoja on ProdLoja.CodProduto = tmp.CodProduto_Cf and ProdLoja.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {precificacao} ) and tmp.PrecoTotal_Cf <> 0 and tmp.Quantidade_Cf <> 0

group by EmpresaNf.CodEmpresa, 
	     RazaoSocial,  
		 NomeVendedor,
		 ProdPrecificacao.CodPrecificacao,
		 ProdPrecificacao.DescricaoPrecificacao,
		 tmp.CodProduto_Cf,
		 Produto.DescricaoProduto,
		 tmp.NroVendedor_Cf

) as result
inner join #VendasGeral VG on VG.CodEmpresa = result.CodEmpresa and VG.CodPrecificacao = result.CodPrecificacao and result.CodVendedor = VG.CodVendedor

where TotalLiquido  <> 0 and Quantidade <> 0

order by CodEmpresa


 ";
            

            // The returned table keeps the SQL column names: Razao, CodVendedor and so on. It is
            // not mapped onto AcompanhamentoVendedor.
            var dt = db.GetDataTable(DbHelper.CriarComando(sql, 120,CommandType.Text), false);

            // #VendasGeral is summed per store, seller and pricing group, and its HAVING drops any
            // group whose net total or quantity sums to zero. The final SELECT groups #VendasTmp
            // per product and inner-joins each row to its group, so rows of a dropped group vanish
            // as well. PartLucro and PartDesconto divide by 0.01 when the group figure is zero, so
            // 50 of profit against a zero group profit gives 500000. Rows come back ordered by
            // CodEmpresa only, so order within a store is whatever SQL Server produces.
            return dt;
        }
        /// <summary>
        /// Summary view: one row per seller name, holding only the seller's net total across every
        /// selected store, pricing group and product.
        /// </summary>
        public static DataTable ConsultarInformacaoSintetico(string empresa, string precificacao, DateTime DataInicial, DateTime DataFinal)
        {

            // Builds the same three-source #VendasTmp, with the same total correction, as
            // ConsultarInformacao. Only the grouping levels and output columns differ.
            var db = new DbHelper();

            // This filtering must happen before interpolation, for the same reason as in
            // ConsultarInformacao.
            empresa = FiltrarCodigos(empresa);
            // A seller's TotalLiquido here is the sum of per-product net totals, so returns stored
            // as negative PreVenda rows lower it.
            precificacao = FiltrarCodigos(precificacao);

            // The seller code is left out of the inner GROUP BY. Two seller codes with the same
            // NomeVendedor are therefore merged. Sales whose seller has no vendedor row have a
            // null name and fall into one group.
            var sql = $@"
declare @DataInicial date = '{DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}' 
declare @DataFinal date = '{DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}'
----------------------------------------------------

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in ({empresa} )
UNION ALL 
select prevenda.codempresa,CodPessoa,PreVendaProd.CodVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in ({empresa} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in ({empresa} )






----------------------------------------------------

IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int, CodPrecificacao int, TotalGeral numeric(18,2), QtdGeral numeric(18,6), LucroGeral numeric(18,6), DescontoGeral numeric(18,2) )

insert into #VendasGeral 
(CodEmpresa, CodPrecificacao, TotalGeral, QtdGeral, LucroGeral, DescontoGeral)

select CodEmpresa_cf,
       ProdPrecificacao.CodPrecificacao,
	   sum(PrecoTotal_cf),
	   sum(Quantidade_cf),
	   ((sum(PrecoTotal_cf) - sum(PrecoCusto * Quantidade_cf) )  ),
	   ( sum(PrecoTotal_Cf) - sum(PrecoCad_Cf * Quantidade_Cf) )

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
inner join detnew..ProdLoja on ProdLoja.CodProduto = tmp.CodProduto_Cf and ProdLoja.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao
inner join detnew..ProdPreco on ProdPreco.CodProduto = tmp.CodProduto_cf and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf

where ProdPrecificacao.CodPrecificacao in ( {precificacao} ) and CodEmpresa_cf in ({empresa} ) 

group by CodEmpresa_cf,
	     ProdPrecificacao.CodPrecificacao

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

--------------------------------------------------------



select	Vendedor,
		sum(TotalLiquido) as TotalLiquido

from (

select EmpresaNf.CodEmpresa as CodEmpresa,
	   EmpresaNf.RazaoSocial as Razao,
	   NomeVendedor as Vendedor,
	   tmp.CodProduto_Cf as CodProduto,
	   Produto.DescricaoProduto,
	   ProdPrecificacao.CodPrecificacao,
	   ProdPrecificacao.DescricaoPrecificacao,
	   sum(Quantidade_Cf) as Quantidade,
	   sum(PrecoCad_Cf * Quantidade_Cf)  as TotalBruto,
	   sum(PrecoTotal_Cf) as TotalLiquido,
	   sum(PrecoCusto * Quantidade_Cf ) as TotalCusto
		    
	
from #VendasTmp as tmp
inner join detnew..produto on produto.CodProduto = tmp.CodProduto_Cf 
left join detnew..vendedor on Vendedor.CodVendedor = tmp.NroVendedor_Cf
inner join DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPreco on ProdPreco.CodProduto = tmp.CodProduto_Cf and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdLoja on ProdLoja.CodProduto = tmp.CodProduto_Cf and ProdLoja.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {precificacao} ) and tmp.PrecoTotal_Cf <> 0 and tmp.Quantidade_Cf <> 0

group by EmpresaNf.CodEmpresa, 
	     RazaoSocial,  
		 NomeVendedor,
		 ProdPrecificacao.CodPrecificacao,
		 ProdPrecificacao.DescricaoPrecificacao,
		 tmp.CodProduto_Cf,
		 Produto.DescricaoProduto

) as result
inner join #VendasGeral VG on VG.CodEmpresa = result.CodEmpresa and VG.CodPrecificacao = result.CodPrecificacao

where TotalLiquido  <> 0 and Quantidade <> 0

group by Vendedor

 ";
            

            // The result has two columns: Vendedor and TotalLiquido.
            var dt = db.GetDataTable(DbHelper.CriarComando(sql, 120,CommandType.Text), false);

            // The SQL has no ORDER BY, so row order is not fixed. Here #VendasGeral is keyed by
            // store and pricing group and only filters through the inner join, since none of its
            // columns reach the output. A store and pricing group whose totals sum to zero is
            // therefore left out of every seller's total.
            return dt;
        }

        /// <summary>
        /// Per-seller summary for each store, across all the selected pricing groups. Each seller's
        /// figures are set against the store-wide totals in #VendasGeral.
        /// </summary>
        public static DataTable ConsultarInformacaoSinteticoVendedor(string empresa, string precificacao, DateTime DataInicial, DateTime DataFinal)
        {
            // Three levels stack in this batch: per product in result, per seller name and store
            // in result2, and then a join to the store-level totals in #VendasGeral.
            var db = new DbHelper();

            // This filtering must happen before interpolation, for the same reason as in
            // ConsultarInformacao.
            empresa = FiltrarCodigos(empresa);
            // CMV is computed inside result2 from the seller's own sums, so 150 cost on 200 net
            // gives 75. PartLucro here is LucroReal over the seller's TotalLiquido, so 50 profit
            // on 200 net gives 25. PartLucroGeral sets the same profit against the store's
            // LucroGeral.
            precificacao = FiltrarCodigos(precificacao);

            // #VendasGeral here is keyed only by store. So Participacao is the seller's net total
            // as a share of the store's net total for the selected pricing groups. For example,
            // 300 out of 1200 gives 25.
            var sql = $@"
declare @DataInicial date = '{DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}' 
declare @DataFinal date = '{DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}'
----------------------------------------------------

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in ({empresa} )
UNION ALL 
select prevenda.codempresa,CodPessoa,PreVendaProd.CodVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in ({empresa} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in ({empresa} )






----------------------------------------------------

IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int,  TotalGeral numeric(18,2), QtdGeral numeric(18,6), LucroGeral numeric(18,6), DescontoGeral numeric(18,2) )

insert into #VendasGeral 
(CodEmpresa, TotalGeral, QtdGeral, LucroGeral, DescontoGeral)

select CodEmpresa_cf,
	   sum(PrecoTotal_cf),
	   sum(Quantidade_cf),
	   ((sum(PrecoTotal_cf) - sum(PrecoCusto * Quantidade_cf) )  ),
	   ( sum(PrecoCad_Cf * Quantidade_Cf) - sum(PrecoTotal_Cf)   )

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
inner join detnew..ProdLoja on ProdLoja.CodProduto = tmp.CodProduto_Cf and ProdLoja.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao
inner join detnew..ProdPreco on ProdPreco.CodProduto = tmp.CodProduto_cf and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf

where ProdPrecificacao.CodPrecificacao in ( {precificacao} ) and CodEmpresa_cf in ({empresa} ) 

group by CodEmpresa_cf

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

--------------------------------------------------------



select result2.CodEmpresa,
	   result2.Razao,
	   Vendedor,
	   TotalBruto,
	   result2.TotalLiquido,
	   TotalLiquido / VG.TotalGeral * 100 as Participacao,
	   result2.TotalCusto,
	   LucroReal,
	   (LucroReal / result2.TotalLiquido ) * 100 as PartLucro,
       (LucroReal / LucroGeral ) * 100 as PartLucroGeral,
	   Desconto,
	   (CASE WHEN TotalBruto = 0 THEN 0 ELSE (Desconto / TotalBruto ) * 100 END) as DescontoPercent,
       (Desconto / ( CASE WHEN DescontoGeral = 0 THEN  0.01 ELSE DescontoGeral End) ) * 100 as PartDesconto,
	   CMV

from (

select	Vendedor,
	    sum(TotalBruto) as TotalBruto,
		sum(result.TotalLiquido) as TotalLiquido,
		sum(result.TotalCusto) as TotalCusto,
		(sum(TotalLiquido) - sum(TotalCusto) )  as LucroReal,
		(sum(TotalBruto) - sum(TotalLiquido) ) as Desconto,		
		 sum(TotalCusto) / sum(TotalLiquido) * 100 as CMV,
		result.CodEmpresa,
		Razao

from (

select EmpresaNf.CodEmpresa as CodEmpresa,
	   EmpresaNf.RazaoSocial as Razao,
	   NomeVendedor as Vendedor,
	   tmp.CodProduto_Cf as CodProduto,
	   Produto.DescricaoProduto,
	   ProdPrecificacao.CodPrecificacao,
	   ProdPrecificacao.DescricaoPrecificacao,
	   sum(Quantidade_Cf) as Quantidade,
	   sum(PrecoCad_Cf * Quantidade_Cf)  as TotalBruto,
	   sum(PrecoTotal_Cf) as TotalLiquido,
	   sum(PrecoCusto * Quantidade_Cf ) as TotalCusto
		    
	
from #VendasTmp as tmp
inner join detnew..produto on produto.CodProduto = tmp.CodProduto_Cf 
left join detnew..vendedor on Vendedor.CodVendedor = tmp.NroVendedor_Cf
inner join DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPreco on ProdPreco.CodProduto = tmp.CodProduto_Cf and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdLoja on ProdLoja.CodProduto = tmp.CodProduto_Cf and ProdLoja.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {precificacao} ) and tmp.PrecoTotal_Cf <> 0 and tmp.Quantidade_Cf <> 0

group by EmpresaNf.CodEmpresa, 
	     RazaoSocial,  
		 NomeVendedor,
		 ProdPrecificacao.CodPrecificacao,
		 ProdPrecificacao.DescricaoPrecificacao,
		 tmp.CodProduto_Cf,
		 Produto.DescricaoProduto

) as result
where TotalLiquido  <> 0 and Quantidade <> 0

group by Vendedor,
		 result.CodEmpresa,
		 Razao

) as result2


inner join #VendasGeral VG on VG.CodEmpresa = result2.CodEmpresa 


 ";
            

            // The returned columns are the ones selected from result2: CodEmpresa, Razao,
            // Vendedor, the totals, and the percentage columns.
            var dt = db.GetDataTable(DbHelper.CriarComando(sql, 120,CommandType.Text), false);

            // One row per store and seller name, in no set order. A store missing from
            // #VendasGeral because its totals summed to zero yields no rows. DescontoPercent is 0
            // when TotalBruto is 0, and PartDesconto divides by 0.01 when the store's
            // DescontoGeral is 0.
            return dt;
        }

    }
}
