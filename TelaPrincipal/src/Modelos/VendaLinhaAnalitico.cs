/*
 * Runs three sales reports on SQL Server and returns each one as a DataTable: per-product detail,
 * totals per line, and profit per store. Each method first strips the store and line lists down to
 * digits, commas and whitespace. It then builds one batch that gathers sales rows from three
 * sources into #VendasTmp and totals them per store and line into #VendasGeral. The batch
 * aggregates per product against those totals and ends by dropping both temp tables. The vendaPbm
 * flag replaces every sales sum with one that adds a row's Desconto_cf when the row belongs to a
 * program-5 PreVendaPBM record.
 */
using DalviZa.Db;
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Holds one row of the per-product detail result from ConsultarInformacao. The property names
    /// match its column names, and the percentage fields are on a 0-100 scale.
    /// </summary>
    public class VendaLinhaAnalitico
    {
        /// <summary>
        /// This is the store code; the detail batch names this column CodEmpresa_cf.
        /// </summary>
        public int CodEmpresa { get; set; }
        /// <summary>
        /// This is the store name from EmpresaNf. The batch joins that table with an inner join, so
        /// sales of a store code that is absent from it never appear.
        /// </summary>
        public string RazaoSocial { get; set; }
        /// <summary>
        /// The product code and description come from the product table, matched on the sale row's
        /// product code.
        /// </summary>
        public int CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        /// <summary>
        /// These are the code and description of the product's line. The batch filters on CodLinha
        /// IN the chosen list, so products without a line are left out.
        /// </summary>
        public int CodLinha { get; set; }
        public string Linha { get; set; }
        /// <summary>
        /// This is net units sold. Pre-sale rows with Status 'D' enter #VendasTmp with negated
        /// quantities, so they subtract; for example, 10 sold and 2 from such rows give 8.
        /// </summary>
        public int Quantidade { get; set; }
        /// <summary>
        /// This is the sum of PrecoMaximo times quantity, using the store's ProdPreco row; for 40
        /// units at 15.00 it is 600.00.
        /// </summary>
        public decimal PMC { get; set; }
        /// <summary>
        /// This is the net sales amount. With vendaPbm set, rows linked to a program-5 PreVendaPBM
        /// record also count Desconto_cf; for example, 30.00 plus 10.00 gives 40.00.
        /// </summary>
        public decimal TotalVenda { get; set; }
        /// <summary>
        /// This is the maximum-price total (PMC) minus the amount sold. A negative value means the
        /// product sold above PMC.
        /// </summary>
        public decimal DescontoReal { get; set; }
        /// <summary>
        /// This is DescontoReal over PMC, times 100. The query yields null when PMC sums to zero,
        /// and 120.00 off a PMC of 600.00 gives 20.
        /// </summary>
        public decimal DescontoPercent { get; set; }
        /// <summary>
        /// This is the sum of PrecoCusto times quantity, from the same ProdPreco row as PMC.
        /// </summary>
        public decimal TotalCusto { get; set; }
        /// <summary>
        /// This is TotalVenda minus TotalCusto, cast to two decimals; for example, 480.00 minus
        /// 300.00 gives 180.00.
        /// </summary>
        public decimal Lucro { get; set; }
        /// <summary>
        /// This is Lucro over TotalVenda, times 100, cast to six decimals; 180.00 over 480.00 gives
        /// 37.5.
        /// </summary>
        public decimal LucroPercent { get; set; }
        /// <summary>
        /// This is cost as a percentage of sales. When sales sum to zero, the query divides by 0.01
        /// instead.
        /// </summary>
        public decimal CMV { get; set; }
        /// <summary>
        /// This is the TotalGeral of the store and line from #VendasGeral, and it is the divisor of
        /// Participacao.
        /// </summary>
        public decimal VendaGeral { get; set; }
        /// <summary>
        /// This is the product's share of its store and line sales total, from 0 to 100.
        /// </summary>
        public decimal Participacao { get; set; }
        /// <summary>
        /// This is the summed units of the store and line from #VendasGeral, and it is the divisor
        /// of PartQtd; 40 of 160 units gives 25.
        /// </summary>
        public decimal QtdGeral { get; set; }
        /// <summary>
        /// This is the product's share of its store and line quantity total, from 0 to 100.
        /// </summary>
        public decimal PartQtd { get; set; }

        /// <summary>
        /// Keeps only digits, commas and whitespace, so the result can be placed inside an SQL IN
        /// list. For example, "1, 2;3" becomes "1, 23" and "-5" becomes "5". Null input stays null,
        /// and empty input gives an empty string.
        /// </summary>
        private static string ListaNumerica(string valor)
        {
            if (valor == null)
                return null;

            // The capacity is the input length, which bounds the result because characters are
            // only ever dropped, never added.
            StringBuilder sb = new StringBuilder(valor.Length);
            // Each character is checked on its own, so letters, quotes, semicolons and minus signs
            // vanish; for example, "12a,3" becomes "12,3".
            foreach (char c in valor)
            {
                // char.IsWhiteSpace also lets tabs and line breaks through, and SQL accepts them
                // between list items.
                if ((c >= '0' && c <= '9') || c == ',' || char.IsWhiteSpace(c))
                    sb.Append(c);
            }
            // Input with no kept characters, such as "abc", gives an empty string.
            return sb.ToString();
        }

        /// <summary>
        /// Returns the per-product detail for the chosen stores and lines over whole days from
        /// DataInicial to DataFinal, both days included. The vendaPbm flag adds pre-sale benefit
        /// discounts back into the sales figures.
        /// </summary>
        public static DataTable ConsultarInformacao(string empresa, string linha, DateTime DataInicial, DateTime DataFinal, Boolean vendaPbm = false)
        {
            // #VendasTmp merges three sources for the chosen stores and days, each compared as
            // cast(... as date) BETWEEN the two dates. The first is cupomfiscal rows with
            // Status_cf F or N. The second is PreVenda rows with Status 'D', which enter with
            // negated quantity, price and total and carry ValorSub as Desconto_cf. The third is
            // LOGCAIXA rows whose columns are decrypted with DECRYPTBYPASSPHRASE and cast; their
            // unit price is total over quantity, their status is 'N' and their discount is 0. When
            // a cupomfiscal or LOGCAIXA total equals quantity times 0.01, it becomes quantity
            // times unit price; 3 units totalling 0.03 at 12.50 become 37.50.
            DbHelper db = new DbHelper();
            // Both lists must be reduced to numeric text before they are concatenated into the SQL
            // below.
            empresa = ListaNumerica(empresa);
            // #VendasGeral holds one row per store and line with summed sales and units. It keeps
            // only groups whose plain PrecoTotal_Cf sum and quantity sum are both non-zero. The
            // final select groups #VendasTmp per store, line and product and applies the same
            // non-zero rule per product. It then inner-joins each product to its store and line
            // row, so products of a dropped store and line group are dropped too. For example, 40
            // units sold for 480.00, in a line totalling 2400.00 over 160 units, give Participacao
            // 20 and PartQtd 25. Rows are ordered by store code, then line name.
            linha = ListaNumerica(linha);
            // The batch drops #VendasTmp and #VendasGeral first if they already exist, so it can
            // run again on a connection where an earlier run stopped before its final DROP TABLE
            // statements. The date literals are written as yyyyMMdd with the invariant culture,
            // and SQL Server parses them into date variables, which removes the
            // time of day. The store list and line list are spliced straight into every IN (...)
            // clause, which is why they pass through ListaNumerica first.
            string query = @"
declare @DataInicial date =  '"+ DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + @"'
declare @DataFinal date = '" + DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + @"'
declare @VendaGeral numeric(18,2)

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0), Desconto_cf numeric(18,2)) 


insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf,Desconto_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in ("+ empresa + @" )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda,ValorSub  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in ("+ empresa + @" )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0), 0 as Desconto  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in ("+ empresa + @" )


IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int, CodLinha int, TotalGeral numeric(18,2), QtdGeral numeric(18,6))

insert into #VendasGeral 

select CodEmpresa_cf,
       ProdLinha.CodLinha,
	   sum("+ (vendaPbm ? "( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_cf") + @"),
	   sum(Quantidade_cf)

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
"+ (vendaPbm ? " LEFT JOIN soldarenNEW..PreVendaPBM on PreVendaPBM.CodEmpresa = CodEmpresa_cf and PreVendaPBM.NumPrevenda = PreVenda_cf " : "") + @"
left join detnew..prodlinha on prodlinha.codlinha = produto.codlinha where ProdLinha.CodLinha in ( " + linha + @" ) and CodEmpresa_cf in ("+ empresa + @" ) 

group by CodEmpresa_cf,
	     ProdLinha.CodLinha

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
	   (DescontoPercent * 100) as DescontoPercent,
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
		ProdLinha.CodLinha,
		Descricao as Linha,
		sum(Quantidade_cf) as Quantidade,
		sum(PrecoMaximo * Quantidade_Cf) as PMC,
		sum(PrecoMaximo * Quantidade_Cf) - sum("+ (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") as DescontoReal,
		((sum(PrecoMaximo * Quantidade_Cf) - sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") ) / NULLIF(sum(PrecoMaximo * Quantidade_Cf), 0) ) as DescontoPercent, 
		sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") as TotalVenda,
		sum(PrecoCusto * Quantidade_Cf) as TotalCusto,
		cast(sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_Cf") + @") -  Sum(PrecoCusto * Quantidade_Cf)  as decimal(18,2) ) as [Lucro],
		cast(( (sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_Cf") + @") -  Sum(PrecoCusto * Quantidade_Cf) )  / sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_Cf") + @") ) * 100 as decimal(18,6) ) as [LucroPercent],
		cast((sum(PrecoCusto * Quantidade_Cf) /  ( CASE  WHEN Sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") = 0 THEN 0.01 ELSE Sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_Cf") + @") END) ) * 100  as decimal(18,6)) as [CMV]
		
from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf
left join detnew..prodlinha on prodlinha.codlinha = produto.codlinha
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
" + (vendaPbm ? " LEFT JOIN soldarenNEW..PreVendaPBM on PreVendaPBM.CodEmpresa = CodEmpresa_cf and PreVendaPBM.NumPrevenda = PreVenda_cf " : "") + @"

where ProdLinha.CodLinha in ( " + linha + @" ) and CodEmpresa_cf in ("+ empresa + @" )

group by Descricao, 
		 CodEmpresa_cf, 
		 RazaoSocial,
		 ProdLinha.CodLinha,
		 Produto.CodProduto,
		 Produto.DescricaoProduto
		 

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

) as r

inner join #VendasGeral VG on vg.CodEmpresa = r.CodEmpresa_cf and vg.CodLinha = r.CodLinha

order by CodEmpresa_cf, Linha


DROP TABLE #VendasTmp
DROP TABLE #VendasGeral ";

            // The query is sent as plain text with 120 passed to CriarComando. A batch that spans
            // three sources and long date ranges can run for some time.
            return db.GetDataTable(DbHelper.CriarComando(query,120,CommandType.Text),false);
        }


        /// <summary>
        /// Returns sales totals per product line, summed across all chosen stores.
        /// </summary>
        public static DataTable ConsultarInformacaoSintetico(string empresa, string linha, DateTime DataInicial, DateTime DataFinal, Boolean vendaPbm = false)
        {
            // This repeats the detail batch and changes only its last select, so a change to
            // #VendasTmp, #VendasGeral or the inner per-product query must be made in all three
            // methods to keep the three reports in agreement.
            DbHelper db = new DbHelper();
            // In every method, the store list goes into the IN clauses of all three sources and of
            // both aggregations, while the line list goes only into the two aggregations.
            empresa = ListaNumerica(empresa);
            // The PreVendaPBM left join is added only when vendaPbm is set, and it matches on
            // store and Prevenda_cf. Cupomfiscal and LOGCAIXA rows without a pre-sale number carry
            // 0 there because of their COALESCE.
            linha = ListaNumerica(linha);
            // This batch matches the detail batch up to the inner aggregation. It then returns
            // only Linha with the summed TotalVenda across all chosen stores, ordered by line
            // name. In the inner select, DescontoReal always uses the plain PrecoTotal_Cf and
            // DescontoPercent is already scaled by 100. Neither of these reaches the output. With
            // vendaPbm set, both the inner sums and #VendasGeral add Desconto_cf only for program
            // 5.
            string query = @"
declare @DataInicial date =  '" + DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + @"'
declare @DataFinal date = '" + DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + @"'
declare @VendaGeral numeric(18,2)

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0), Desconto_cf numeric(18,2)) 


insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf,Desconto_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in (" + empresa + @" )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda,ValorSub  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in (" + empresa + @" )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0), 0 as Desconto  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in (" + empresa + @" )



IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int, CodLinha int, TotalGeral numeric(18,2), QtdGeral numeric(18,6))

insert into #VendasGeral 

select CodEmpresa_cf,
       ProdLinha.CodLinha,
	   sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @"),
	   sum(Quantidade_cf)

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
" + (vendaPbm ? " LEFT JOIN soldarenNEW..PreVendaPBM on PreVendaPBM.CodEmpresa = CodEmpresa_cf and PreVendaPBM.NumPrevenda = PreVenda_cf " : "") + @"
left join detnew..prodlinha on prodlinha.codlinha = produto.codlinha where ProdLinha.CodLinha in ( " + linha + @" ) and CodEmpresa_cf in (" + empresa + @" ) 

group by CodEmpresa_cf,
	     ProdLinha.CodLinha

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

--------------------------------------------------------

select Linha,
	   sum(TotalVenda) as TotalVenda

from (
select tmp.CodEmpresa_cf,
		EmpresaNf.RazaoSocial,
		Produto.CodProduto,
		Produto.DescricaoProduto,
		ProdLinha.CodLinha,
		Descricao as Linha,
		sum(Quantidade_cf) as Quantidade,
		sum(PrecoMaximo * Quantidade_Cf) as PMC,
		sum(PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) as DescontoReal,
		((sum(PrecoMaximo * Quantidade_Cf) - sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") ) / NULLIF(sum(PrecoMaximo * Quantidade_Cf), 0) ) * 100 as DescontoPercent, 
		sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") as TotalVenda,
		sum(PrecoCusto * Quantidade_Cf) as TotalCusto,
		cast(sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") -  Sum(PrecoCusto * Quantidade_Cf)  as decimal(18,2) ) as [Lucro],
		cast(( (sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") -  Sum(PrecoCusto * Quantidade_Cf) )  / sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") ) * 100 as decimal(18,6) ) as [LucroPercent],
		cast((sum(PrecoCusto * Quantidade_Cf) /  ( CASE  WHEN Sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") = 0 THEN 0.01 ELSE Sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") END) ) * 100  as decimal(18,6)) as [CMV]
		
from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf
left join detnew..prodlinha on prodlinha.codlinha = produto.codlinha
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
" + (vendaPbm ? " LEFT JOIN soldarenNEW..PreVendaPBM on PreVendaPBM.CodEmpresa = CodEmpresa_cf and PreVendaPBM.NumPrevenda = PreVenda_cf " : "") + @"

where ProdLinha.CodLinha in ( " + linha + @" ) and CodEmpresa_cf in (" + empresa + @" )

group by Descricao, 
		 CodEmpresa_cf, 
		 RazaoSocial,
		 ProdLinha.CodLinha,
		 Produto.CodProduto,
		 Produto.DescricaoProduto
		 

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

) as r

inner join #VendasGeral VG on vg.CodEmpresa = r.CodEmpresa_cf and vg.CodLinha = r.CodLinha


group by Linha

order by Linha


DROP TABLE #VendasTmp
DROP TABLE #VendasGeral ";

            // Grouping is by line name alone, so two line codes with the same Descricao merge into
            // one row, and all chosen stores are summed together. The inner join to #VendasGeral
            // still removes products of any store and line whose group was dropped there. The
            // product-level HAVING removes products with zero sales or zero units. Lucro,
            // LucroPercent and CMV are computed per product inside but are not returned.
            return db.GetDataTable(DbHelper.CriarComando(query, 120, CommandType.Text),false);
        }

        /// <summary>
        /// Returns profit, sales and profit percentage per store.
        /// </summary>
        public static DataTable ConsultarInformacaoSinteticoEmpresa(string empresa, string linha, DateTime DataInicial, DateTime DataFinal, Boolean vendaPbm = false)
        {
            // The result carries only the store code, with no store name, plus three figures. A
            // store whose products all fail the non-zero filters gets no row.
            DbHelper db = new DbHelper();
            // Each product's Lucro is cast to two decimals before it is summed, so a store's Lucro
            // is a sum of already rounded values.
            empresa = ListaNumerica(empresa);
            // Inside this batch, DescontoPercent is left as a fraction rather than scaled by 100,
            // and it is not returned.
            linha = ListaNumerica(linha);
            // This batch returns one row per store with summed Lucro and TotalVenda. LucroPercent
            // is recomputed from those sums rather than averaged from the product rows; for
            // example, a Lucro of 300.00 on sales of 1200.00 gives 25. The inner store column is
            // renamed CodEmpresa, so the join to #VendasGeral and the grouping use r.CodEmpresa.
            // With vendaPbm set, both the inner sums and #VendasGeral add Desconto_cf only for
            // program 5.
            string query = @"
declare @DataInicial date =  '" + DataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + @"'
declare @DataFinal date = '" + DataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + @"'
declare @VendaGeral numeric(18,2)

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0), Desconto_cf numeric(18,2)) 


insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf,Desconto_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in (" + empresa + @" )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda,ValorSub  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in (" + empresa + @" )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0), 0 as Desconto  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in (" + empresa + @" )



IF OBJECT_ID('TempDB.dbo.#VendasGeral') IS NOT NULL

drop table #VendasGeral

create table #VendasGeral (CodEmpresa int, CodLinha int, TotalGeral numeric(18,2), QtdGeral numeric(18,6))

insert into #VendasGeral 

select CodEmpresa_cf,
       ProdLinha.CodLinha,
	   sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @"),
	   sum(Quantidade_cf)

from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf 
" + (vendaPbm ? " LEFT JOIN soldarenNEW..PreVendaPBM on PreVendaPBM.CodEmpresa = CodEmpresa_cf and PreVendaPBM.NumPrevenda = PreVenda_cf " : "") + @"
left join detnew..prodlinha on prodlinha.codlinha = produto.codlinha where ProdLinha.CodLinha in ( " + linha + @" ) and CodEmpresa_cf in (" + empresa + @" ) 

group by CodEmpresa_cf,
	     ProdLinha.CodLinha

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
		ProdLinha.CodLinha,
		Descricao as Linha,
		sum(Quantidade_cf) as Quantidade,
		sum(PrecoMaximo * Quantidade_Cf) as PMC,
		sum(PrecoMaximo * Quantidade_Cf) - sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") as DescontoReal,
		((sum(PrecoMaximo * Quantidade_Cf) - sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") ) / NULLIF(sum(PrecoMaximo * Quantidade_Cf), 0) ) as DescontoPercent, 
		sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") as TotalVenda,
		sum(PrecoCusto * Quantidade_Cf) as TotalCusto,
		cast(sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_Cf") + @") -  Sum(PrecoCusto * Quantidade_Cf)  as decimal(18,2) ) as Lucro,
		cast(( (sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_Cf") + @") -  Sum(PrecoCusto * Quantidade_Cf) )  / sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_Cf") + @") ) * 100 as decimal(18,6) ) as [LucroPercent],
		cast((sum(PrecoCusto * Quantidade_Cf) /  ( CASE  WHEN Sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END ) " : "PrecoTotal_Cf") + @") = 0 THEN 0.01 ELSE Sum(" + (vendaPbm ? " ( CASE WHEN PreVendaPBM.NumPrevenda IS NOT NULL AND PreVendaPBM.CodPrograma = 5 THEN Desconto_cf + PrecoTotal_cf ELSE PrecoTotal_cf END )" : "PrecoTotal_Cf") + @") END) ) * 100  as decimal(18,6)) as [CMV]
		
from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf
left join detnew..prodlinha on prodlinha.codlinha = produto.codlinha
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
" + (vendaPbm ? " LEFT JOIN soldarenNEW..PreVendaPBM on PreVendaPBM.CodEmpresa = CodEmpresa_cf and PreVendaPBM.NumPrevenda = PreVenda_cf " : "") + @"

where ProdLinha.CodLinha in ( " + linha + @" ) and CodEmpresa_cf in (" + empresa + @" )

group by Descricao, 
		 CodEmpresa_cf, 
		 RazaoSocial,
		 ProdLinha.CodLinha,
		 Produto.CodProduto,
		 Produto.DescricaoProduto
		 

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

) as r

inner join #VendasGeral VG on vg.CodEmpresa = r.CodEmpresa and vg.CodLinha = r.CodLinha


group by r.CodEmpresa

order by r.CodEmpresa


DROP TABLE #VendasTmp
DROP TABLE #VendasGeral ";

            // For example, one store with two products, Lucro 100.00 on 400.00 and Lucro 50.00 on
            // 600.00, gives Lucro 150.00, TotalVenda 1000.00 and LucroPercent 15. Averaging the
            // products' 25 and 8.33 would instead give about 16.67.
            return db.GetDataTable(DbHelper.CriarComando(query, 120, CommandType.Text), false);
        }
    }
}
