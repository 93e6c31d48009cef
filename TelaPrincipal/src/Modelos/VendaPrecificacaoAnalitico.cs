/*
 * Builds three sales reports from one T-SQL script that each public method fills in and runs
 * through DbHelper, returning a DataTable. The store and line lists are first reduced by
 * ListaCodigos, and String.Format then places them and the two dates in the script. The script
 * stages sale rows from three sources into #VendasTmp and totals them per store and pricing line
 * into #VendasGeral. It then aggregates them per product, using those totals as the base for the
 * share columns. The methods differ only in the final select, which keeps per-product rows, groups
 * by line name or groups by store.
 */
using DalviZa;
using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Row shape of the per-product report. Property names match the column aliases of the final
    /// select in ConsultarInformacao, so renaming either side breaks any binding by name.
    /// </summary>
    public class VendaPrecificacaoAnalitico
    {
        /// <summary>
        /// Store code of the staged rows. Only stores in the empresa list are staged, and the inner
        /// join with EmpresaNf keeps just the stores that have a row there.
        /// </summary>
        public int CodEmpresa { get; set; }
        /// <summary>
        /// Store name from EmpresaNf, read through the inner join on the store code and included in
        /// the per-product grouping.
        /// </summary>
        public String RazaoSocial { get; set; }
        /// <summary>
        /// Product code from Produto, reached through a left join on the staged product code.
        /// </summary>
        public int CodProduto { get; set; }
        /// <summary>
        /// Product description from Produto, grouped together with the product code.
        /// </summary>
        public String DescricaoProduto { get; set; }
        /// <summary>
        /// Pricing line code, found through ProdLoja for this store and product and then through
        /// ProdPrecificacao. Rows whose code is not in the linha list are filtered out, and so are
        /// rows with no ProdLoja match, since a null code fails the IN test.
        /// </summary>
        public int CodLinha { get; set; }
        /// <summary>
        /// DescricaoPrecificacao of the line. The final select orders by it within each store.
        /// </summary>
        public String Linha { get; set; }
        /// <summary>
        /// Net units. Receipt and cash log quantities add, while returned pre-sale quantities enter
        /// negated and subtract; for example, 5 sold and 2 returned give 3. The HAVING clause drops
        /// groups whose net quantity or net total is zero.
        /// </summary>
        public int Quantidade { get; set; }
        /// <summary>
        /// Sum of PrecoMaximo times quantity, with PrecoMaximo from the ProdPreco row of the same
        /// store and product. For example, 3 units at 40 give 120.
        /// </summary>
        public decimal PMC { get; set; }
        /// <summary>
        /// Sum of the staged PrecoTotal. When a receipt's stored total equals quantity times 0.01,
        /// staging replaces it with quantity times unit price, so 3 units stored as 0.03 at 5.00
        /// each count as 15.00. The cash log source applies the same rule to its decrypted values.
        /// </summary>
        public decimal TotalVenda { get; set; }
        /// <summary>
        /// PMC minus TotalVenda. For example, 120 - 100 gives 20.
        /// </summary>
        public decimal DescontoReal { get; set; }
        /// <summary>
        /// DescontoReal over PMC, times 100. NULLIF turns a zero PMC into null, so the result is
        /// null instead of a division by zero. For example, 20 / 120 * 100 is about 16.67.
        /// </summary>
        public decimal DescontoPercent { get; set; }
        /// <summary>
        /// Sum of PrecoCusto times quantity. For example, 3 units at 25 give 75.
        /// </summary>
        public decimal TotalCusto { get; set; }
        /// <summary>
        /// TotalVenda minus TotalCusto, cast to decimal(18,2). For example, 100 - 75 gives 25.
        /// </summary>
        public decimal Lucro { get; set; }
        /// <summary>
        /// Profit over TotalVenda, times 100, cast to decimal(18,6). The HAVING clause keeps only
        /// groups with a nonzero total, so the divisor is never zero. For example, 25 / 100 * 100
        /// gives 25.
        /// </summary>
        public decimal LucroPercent { get; set; }
        /// <summary>
        /// TotalCusto over TotalVenda, times 100, with a zero total replaced by 0.01 in the
        /// divisor. For example, 75 / 100 * 100 gives 75, which adds up with LucroPercent to 100
        /// for the same row, apart from rounding.
        /// </summary>
        public decimal CMV { get; set; }
        /// <summary>
        /// Total sales of the same store and pricing line, used as the base for Participacao.
        /// </summary>
        public decimal VendaGeral { get; set; }
        /// <summary>
        /// Share of the line's sales, in percent: TotalVenda / VendaGeral * 100. For example, 250
        /// of 1000 gives 25.
        /// </summary>
        public decimal Participacao { get; set; }
        /// <summary>
        /// Net units of the same store and line, read from #VendasGeral where it is stored as
        /// numeric(18,6). Because of that type, PartQtd is a decimal division and not an integer
        /// division of two int sums.
        /// </summary>
        public decimal QtdGeral { get; set; }
        /// <summary>
        /// Share of the line's quantity, in percent: Quantidade / QtdGeral * 100. For example, 3 of
        /// 12 units gives 25.
        /// </summary>
        public decimal PartQtd { get; set; }

        /// <summary>
        /// Turns a comma-separated list of codes into a list of plain integers that can be spliced
        /// into an SQL IN clause. Null or empty input is returned unchanged. Entries that do not
        /// parse as int are dropped. For example, "'1', 2,x" becomes "1,2".
        /// </summary>
        private static String ListaCodigos(String valor)
        {
            // Null comes back as null, which String.Format writes as empty text, the same as an
            // empty string.
            if (String.IsNullOrEmpty(valor))
                return valor;

            // Parsed codes keep their input order and duplicates stay, which does not change the
            // outcome of an IN test. For example, "2,2,1" stays "2,2,1".
            var codigos = new List<String>();
            // Only the comma separates entries. So "1;2" is a single entry that fails to parse and
            // is dropped, and the empty entries left by ",," are dropped too.
            foreach (var item in valor.Split(','))
            {
                // TryParse sets this to 0 on failure, but the value is used only when parsing
                // succeeds. Values outside the int range, such as 9999999999, fail and are
                // dropped.
                int codigo;
                // Surrounding spaces and single quotes are stripped, so both quoted and unquoted
                // lists are accepted. Re-emitting the parsed int keeps only digits and a sign in
                // the output.
                if (int.TryParse(item.Trim().Trim('\''), out codigo))
                    codigos.Add(codigo.ToString());
            }
            // The codes are joined with no spaces. When no entry parses, the result is an empty
            // string.
            return String.Join(",", codigos);
        }

        /// <summary>
        /// Per-product detail for each store and pricing line over a date range, including both end
        /// days. empresa and linha are comma-separated code lists. The result has the columns of
        /// VendaPrecificacaoAnalitico, ordered by store and line name.
        /// </summary>
        public static DataTable ConsultarInformacao(String empresa, String linha, DateTime DataInicial, DateTime DataFinal)
        {
            // Each call builds its own helper, so the report methods keep no state between calls.
            var db = new DbHelper();

            // Both lists go into the SQL text through String.Format, so they must be reduced to
            // bare integers first.
            empresa = ListaCodigos(empresa);
            // The reduced linha list fills placeholders 5 and 7. The reduced empresa list fills 2,
            // 3, 4, 6 and 8.
            linha = ListaCodigos(linha);

            // Placeholders 0 and 1 take the dates as yyyyMMdd in the invariant culture, a form SQL
            // Server reads the same under any language setting. Each source casts its timestamp to
            // date, so BETWEEN includes the whole final day. Receipts count with status F or N.
            // Pre-sales with status D enter with negated quantity, price and total and with status
            // F, so they subtract from every sum. The cash log columns are read through
            // DECRYPTBYPASSPHRASE and cast to the staging types. Each temp table is dropped first
            // if present and dropped again at the end.
            String query = String.Format(                @"
declare @DataInicial date =  '{0}'
declare @DataFinal date = '{1}'
declare @VendaGeral numeric(18,2)

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in ({2} )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in ({3} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in ({4} )


IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int, CodLinha int, TotalGeral numeric(18,2), QtdGeral numeric(18,6))

insert into #VendasGeral 

select CodEmpresa_cf,
       ProdPrecificacao.CodPrecificacao as CodLinha,
	   sum(PrecoTotal_cf),
	   sum(Quantidade_cf)

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
left join detnew..ProdLoja on ProdLoja.CodEmpresa = tmp.CodEmpresa_cf and ProdLoja.CodProduto = tmp.CodProduto_Cf
left join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {5} ) and CodEmpresa_cf in ({6} ) 

group by CodEmpresa_cf,
	     ProdPrecificacao.CodPrecificacao

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

--------------------------------------------------------

select CodEmpresa_cf,
	   RazaoSocial,
	   CodProduto,
	   DescricaoProduto,
	   r.CodLinha,
	   Linha,
	   Quantidade,
	   PMC,
	   TotalVenda,
	   DescontoReal,
	   DescontoPercent,
	   TotalCusto,
	   Lucro,
	   LucroPercent,
	   CMV,
	   vg.TotalGeral as VendaGeral,
		(TotalVenda / VG.TotalGeral ) * 100 as Participacao,
		vg.QtdGeral as QtdGeral,
		(Quantidade / vg.QtdGeral) * 100 as PartQtd

from (
select tmp.CodEmpresa_cf,
		EmpresaNf.RazaoSocial,
		Produto.CodProduto,
		Produto.DescricaoProduto,
		ProdPrecificacao.CodPrecificacao as CodLinha,
		DescricaoPrecificacao as Linha,
		sum(Quantidade_cf) as Quantidade,
		sum(PrecoMaximo * Quantidade_Cf) as PMC,
		sum(PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) as DescontoReal,
		((sum(PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) ) / NULLIF(sum(PrecoMaximo * Quantidade_Cf), 0) ) * 100 as DescontoPercent, 
		sum(PrecoTotal_Cf) as TotalVenda,
		sum(PrecoCusto * Quantidade_Cf) as TotalCusto,
		cast(sum(PrecoTotal_cf) -  Sum(PrecoCusto * Quantidade_Cf)  as decimal(18,2) ) as [Lucro],
		cast(( (sum(PrecoTotal_cf) -  Sum(PrecoCusto * Quantidade_Cf) )  / sum(PrecoTotal_Cf) ) * 100 as decimal(18,6) ) as [LucroPercent],
		cast((sum(PrecoCusto * Quantidade_Cf) /  ( CASE  WHEN Sum(PrecoTotal_cf) = 0 THEN 0.01 ELSE Sum(PrecoTotal_cf) END) ) * 100  as decimal(18,6)) as [CMV]
		
from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdLoja on ProdLoja.CodEmpresa = tmp.CodEmpresa_cf and ProdLoja.CodProduto = tmp.CodProduto_Cf
left join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {7} ) and CodEmpresa_cf in ({8} ) 

group by DescricaoPrecificacao, 
		 CodEmpresa_cf, 
		 RazaoSocial,
		 ProdPrecificacao.CodPrecificacao,
		 Produto.CodProduto,
		 Produto.DescricaoProduto
		 

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

) as r

inner join #VendasGeral VG on vg.CodEmpresa = r.CodEmpresa_cf and vg.CodLinha = r.CodLinha

order by CodEmpresa_cf, Linha


DROP TABLE #VendasTmp
DROP TABLE #VendasGeral ",DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture),DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture), empresa, empresa,empresa, linha,empresa,linha, empresa);

            // Passes 120 along with the query text and runs it as a plain text command, returning
            // the final select as a DataTable.
            return db.GetDataTable(DbHelper.CriarComando(query, 120, CommandType.Text), false);
        }

        /// <summary>
        /// Sales totals per pricing line name, summed across every selected store. It uses the same
        /// staging script as ConsultarInformacao, so rows kept or dropped there are kept or dropped
        /// here too. The result has the columns Linha and TotalVenda, ordered by Linha.
        /// </summary>
        public static DataTable ConsultarInformacaoSintetico(String empresa, String linha, DateTime DataInicial, DateTime DataFinal)
        {
            // Builds its own helper, as ConsultarInformacao does. The inner join with #VendasGeral
            // keeps only the per-product rows whose store and line have a nonzero total and
            // quantity in that table.
            var db = new DbHelper();

            // Same reduction to integer lists as in ConsultarInformacao, for the same reason.
            empresa = ListaCodigos(empresa);
            // The per-product columns computed in the inner select are discarded, and only
            // TotalVenda is summed. For example, line A with 100 in store 1 and 50 in store 2
            // gives one row A with 150.
            linha = ListaCodigos(linha);

            // Placeholder order is identical to ConsultarInformacao. Only the outer select
            // differs: it groups the per-product rows by line name. Two pricing lines with the
            // same description are therefore merged into one row.
            String query = String.Format(                @"
declare @DataInicial date =  '{0}'
declare @DataFinal date = '{1}'
declare @VendaGeral numeric(18,2)

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in ({2} )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in ({3} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in ({4} )


IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int, CodLinha int, TotalGeral numeric(18,2), QtdGeral numeric(18,6))

insert into #VendasGeral 

select CodEmpresa_cf,
       ProdPrecificacao.CodPrecificacao,
	   sum(PrecoTotal_cf),
	   sum(Quantidade_cf)

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
left join detnew..ProdLoja on ProdLoja.CodEmpresa = tmp.CodEmpresa_cf and ProdLoja.CodProduto = tmp.CodProduto_Cf
left join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {5} ) and CodEmpresa_cf in ({6} ) 

group by CodEmpresa_cf,
	     ProdPrecificacao.CodPrecificacao

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

--------------------------------------------------------

select Linha,
	   sum(TotalVenda) as TotalVenda

from (
select tmp.CodEmpresa_cf,
		EmpresaNf.RazaoSocial,
		Produto.CodProduto,
		Produto.DescricaoProduto,
		ProdPrecificacao.CodPrecificacao as CodLinha,
		DescricaoPrecificacao as Linha,
		sum(Quantidade_cf) as Quantidade,
		sum(PrecoMaximo * Quantidade_Cf) as PMC,
		sum(PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) as DescontoReal,
		((sum(PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) ) / NULLIF(sum(PrecoMaximo * Quantidade_Cf), 0) ) * 100 as DescontoPercent, 
		sum(PrecoTotal_Cf) as TotalVenda,
		sum(PrecoCusto * Quantidade_Cf) as TotalCusto,
		cast(sum(PrecoTotal_cf) -  Sum(PrecoCusto * Quantidade_Cf)  as decimal(18,2) ) as [Lucro],
		cast(( (sum(PrecoTotal_cf) -  Sum(PrecoCusto * Quantidade_Cf) )  / sum(PrecoTotal_Cf) ) * 100 as decimal(18,6) ) as [LucroPercent],
		cast((sum(PrecoCusto * Quantidade_Cf) /  ( CASE  WHEN Sum(PrecoTotal_cf) = 0 THEN 0.01 ELSE Sum(PrecoTotal_cf) END) ) * 100  as decimal(18,6)) as [CMV]
		
from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdLoja on ProdLoja.CodEmpresa = tmp.CodEmpresa_cf and ProdLoja.CodProduto = tmp.CodProduto_Cf
left join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {7} ) and CodEmpresa_cf in ({8} ) 

group by DescricaoPrecificacao, 
		 CodEmpresa_cf, 
		 RazaoSocial,
		 ProdPrecificacao.CodPrecificacao,
		 Produto.CodProduto,
		 Produto.DescricaoProduto
		 

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

) as r

inner join #VendasGeral VG on vg.CodEmpresa = r.CodEmpresa_cf and vg.CodLinha = r.CodLinha


group by Linha

order by Linha


DROP TABLE #VendasTmp
DROP TABLE #VendasGeral ", DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture), DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture), empresa, empresa, empresa, linha, empresa, linha, empresa);

            // Same command setup as ConsultarInformacao.
            return db.GetDataTable(DbHelper.CriarComando(query, 120, CommandType.Text), false);
        }

        /// <summary>
        /// Profit per store across the selected lines. It returns CodEmpresa, Lucro, TotalVenda and
        /// LucroPercent, ordered by store code.
        /// </summary>
        public static DataTable ConsultarInformacaoSinteticoEmpresa(String empresa, String linha, DateTime DataInicial, DateTime DataFinal)
        {
            // TotalVenda here sums only the per-product rows that pass both HAVING clauses and the
            // join with #VendasGeral, so a product whose returns cancel its sales adds nothing to
            // its store.
            var db = new DbHelper();

            // Same reduction to integer lists as in ConsultarInformacao.
            empresa = ListaCodigos(empresa);
            // A worked example of summing after the per-product cast, when cost values carry more
            // than two decimals: two products with profit 10.004 each are cast to 10.00 and sum to
            // 20.00, whereas casting their total of 20.008 would give 20.01.
            linha = ListaCodigos(linha);

            // Placeholder order is identical to ConsultarInformacao. Here the store column is
            // aliased CodEmpresa, and the join and grouping use that alias. LucroPercent is
            // computed from the summed profit over the summed sales, not as an average of
            // per-product percents. For example, 10 of 100 and 30 of 100 give 40 / 200 = 20
            // percent. Lucro is summed after each product's value has been cast to decimal(18,2).
            String query = String.Format(                @"
declare @DataInicial date =  '{0}'
declare @DataFinal date = '{1}'
declare @VendaGeral numeric(18,2)

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in ({2} )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in ({3} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in ({4} )


IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int, CodLinha int, TotalGeral numeric(18,2), QtdGeral numeric(18,6))

insert into #VendasGeral 

select CodEmpresa_cf,
       ProdPrecificacao.CodPrecificacao as CodLinha,
	   sum(PrecoTotal_cf),
	   sum(Quantidade_cf)

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
left join detnew..ProdLoja on ProdLoja.CodEmpresa = tmp.CodEmpresa_cf and ProdLoja.CodProduto = tmp.CodProduto_Cf
left join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {5} ) and CodEmpresa_cf in ({6} ) 

group by CodEmpresa_cf,
	     ProdPrecificacao.CodPrecificacao

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

--------------------------------------------------------

select r.CodEmpresa,
       sum(Lucro) as Lucro,
	   sum(TotalVenda) as TotalVenda,
       ( sum(Lucro) / sum(TotalVenda) ) * 100  as LucroPercent

from (
select tmp.CodEmpresa_cf as CodEmpresa,
		EmpresaNf.RazaoSocial,
		Produto.CodProduto,
		Produto.DescricaoProduto,
		ProdPrecificacao.CodPrecificacao as CodLinha,
		DescricaoPrecificacao as Linha,
		sum(Quantidade_cf) as Quantidade,
		sum(PrecoMaximo * Quantidade_Cf) as PMC,
		sum(PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) as DescontoReal,
		((sum(PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) ) / NULLIF(sum(PrecoMaximo * Quantidade_Cf), 0) ) * 100 as DescontoPercent, 
		sum(PrecoTotal_Cf) as TotalVenda,
		sum(PrecoCusto * Quantidade_Cf) as TotalCusto,
		cast(sum(PrecoTotal_cf) -  Sum(PrecoCusto * Quantidade_Cf)  as decimal(18,2) ) as Lucro,
		cast(( (sum(PrecoTotal_cf) -  Sum(PrecoCusto * Quantidade_Cf) )  / sum(PrecoTotal_Cf) ) * 100 as decimal(18,6) ) as [LucroPercent],
		cast((sum(PrecoCusto * Quantidade_Cf) /  ( CASE  WHEN Sum(PrecoTotal_cf) = 0 THEN 0.01 ELSE Sum(PrecoTotal_cf) END) ) * 100  as decimal(18,6)) as [CMV]
		
from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdLoja on ProdLoja.CodEmpresa = tmp.CodEmpresa_cf and ProdLoja.CodProduto = tmp.CodProduto_Cf
left join detnew..ProdPrecificacao on ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao

where ProdPrecificacao.CodPrecificacao in ( {7} ) and CodEmpresa_cf in ({8} ) 

group by DescricaoPrecificacao, 
		 CodEmpresa_cf, 
		 RazaoSocial,
		 ProdPrecificacao.CodPrecificacao,
		 Produto.CodProduto,
		 Produto.DescricaoProduto
		 

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

) as r

inner join #VendasGeral VG on vg.CodEmpresa = r.CodEmpresa and vg.CodLinha = r.CodLinha


group by r.CodEmpresa

order by r.CodEmpresa


DROP TABLE #VendasTmp
DROP TABLE #VendasGeral ", DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture), DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture), empresa, empresa, empresa, linha, empresa, linha, empresa);

            // Same command setup as ConsultarInformacao.
            return db.GetDataTable(DbHelper.CriarComando(query, 120, CommandType.Text), false);
        }
    }
}
