/*
 * Builds a single SQL Server batch that gathers one store's sales for a date range into a temp
 * table, then totals them per product and barcode with discount, profit, cost-of-goods ratio and
 * stock on hand. ConsultarInformacao writes the two dates and the store code into the text, runs
 * it once through DbHelper and returns the rows as a DataTable. ListaSql rewrites the store
 * argument before it is formatted in. The temp table is created, filled, read and dropped inside
 * the same batch, so the steps only work in that order and within one command.
 */
using DalviZa.Db;
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Per-product sales closing for a period: gross at maximum price, net sold, discount, cost,
    /// profit, cost of goods and stock.
    /// </summary>
    public class FechamentoTrismetralAnalitico
    {
        public int CodEmpresa { get; set; }
        public string RazaoSocial { get; set; }
        public int CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string CodBarra { get; set; }
        public string Fabricante { get; set; }
        /// <summary>
        /// Net units sold in the period, since returns enter with negative quantity; the HAVING
        /// drops a product whose net quantity or net value is 0.
        /// </summary>
        public int Quantidade { get; set; }
        /// <summary>
        /// Sum of maximum price times quantity, so a maximum price of 10 and 4 units give 40.
        /// </summary>
        public decimal TotalBruto { get; set; }
        public decimal TotalVenda { get; set; }
        public decimal DescontoReal { get; set; }
        /// <summary>
        /// Kept as a fraction, not scaled by 100: gross 40 and sold 32 give DescontoReal 8 and
        /// DescontoPercent 0.2.
        /// </summary>
        public decimal DescontoPercent { get; set; }
        public decimal TotalCusto { get; set; }
        public decimal Lucro { get; set; }
        /// <summary>
        /// Scaled by 100: sold 32 and cost 24 give a profit of 8 and 25 here; the HAVING keeps the
        /// divisor non-zero.
        /// </summary>
        public decimal LucroPercent { get; set; }
        /// <summary>
        /// Cost over sales times 100, so the same numbers give 75; the CASE would put 0.01 in place
        /// of a zero sales total, though the HAVING already removes those groups.
        /// </summary>
        public decimal CMV { get; set; }
        /// <summary>
        /// Taken from the unqualified Quantidade column, which also sits in the GROUP BY, so it is
        /// one value per group. When a product appears in more than one row, for instance with two
        /// barcodes, only the row numbered 1 by ROW_NUMBER keeps it and the others show 0, so
        /// summing the column counts the stock once.
        /// </summary>
        public long Estoque { get; set; }

        /// <summary>
        /// Dates are written into the SQL text as yyyyMMdd, which the server reads the same way
        /// whatever its language settings. empresa goes into an int variable, so only a single store code
        /// fits.
        /// </summary>
        public static DataTable ConsultarInformacao(string empresa, DateTime DataInicial, DateTime DataFinal)
        {
            // Register log values are read with DECRYPTBYPASSPHRASE and land in #VendasTmp by
            // position: Col5_Lc as client, Col1_Lc as seller, Col2_Lc as product, Col3_Lc as
            // quantity, Col4_Lc divided by Col3_Lc as unit price, Col4_Lc as total, Col8_Lc as
            // registered price and Col7_Lc as pre-sale number. Casting each timestamp to date
            // before BETWEEN takes in both end days whole, so a final date of the 31st includes a
            // sale at 23:59 that day.
            DbHelper dbHelper = new DbHelper();

            // Sales are gathered into #VendasTmp from three sources: receipts with status F or N,
            // returned pre-sales with negated quantity and value, and register log rows. A total
            // equal to quantity × 0.01 is replaced with quantity × unit price. The inner join on
            // PreVendaProd keeps only sales that have a matching pre-sale item and brings its EAN.
            string Sql = string.Format(@"
declare @DataInicial date =  '{0:yyyyMMdd}'
declare @DataFinal date = '{1:yyyyMMdd}'
declare @CodEmpresa int = {2}


---------------------------------------------------------------------------------------------------

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0), CodBarra varchar (50) ) 

insert into #VendasTmp 

select  codempresa_cf,
        Cliente_cf ,
        nrovendedor_cf,
        codproduto_cf,
        Quantidade_Cf,
        PrecoUnitario_Cf, 
        PrecoTotal_cf,
        DataHora_Cf,
        Status_Cf,
        PrecoCad_cf,
        Prevenda_cf,
        Barra.Ean 
from (
select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_cf in (@CodEmpresa )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol * Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial AND @DataFinal and PreVenda.CodEmpresa in (@CodEmpresa )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal and CodEmpresa_Lc in (@CodEmpresa )
) as Vendas
inner join detnew..PreVendaProd Barra on Barra.NumPrevenda = Vendas.Prevenda_cf and Barra.CodEmpresa = Vendas.CodEmpresa_cf and Barra.CodProduto = Vendas.CodProduto_Cf;

--------------------------------------------------------


with cte as  (

select tmp.CodEmpresa_cf,
        EmpresaNf.RazaoSocial,
        Produto.CodProduto,
        Produto.DescricaoProduto,
        coalesce(ProdFabricante.RazaoSocial, 'SEM FABRICANTE') as Fabricante,
        tmp.CodBarra,
        sum(Quantidade_cf) as Quantidade,
        sum(ProdPreco.PrecoMaximo * Quantidade_Cf) as TotalBruto,
        sum(PrecoTotal_Cf) as TotalVenda,
        sum(ProdPreco.PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) as DescontoReal,
        (CASE WHEN sum(ProdPreco.PrecoMaximo * Quantidade_Cf) = 0 THEN 0 ELSE ((sum(ProdPreco.PrecoMaximo * Quantidade_Cf) - sum(PrecoTotal_Cf) ) / sum(ProdPreco.PrecoMaximo * Quantidade_Cf)  ) END) as DescontoPercent, 
        (Quantidade)as Estoque,
        sum(PrecoCusto * Quantidade_Cf) as TotalCusto,
        cast(sum(PrecoTotal_cf) -  Sum(PrecoCusto * Quantidade_Cf)  as decimal(18,2) ) as [Lucro],
        cast(( (sum(PrecoTotal_cf) -  Sum(PrecoCusto * Quantidade_Cf) )  / sum(PrecoTotal_Cf) ) * 100 as decimal(18,6) ) as [LucroPercent],
        cast((sum(PrecoCusto * Quantidade_Cf) /  ( CASE  WHEN Sum(PrecoTotal_cf) = 0 THEN 0.01 ELSE Sum(PrecoTotal_cf) END) ) * 100  as decimal(18,6)) as [CMV],
        ROW_NUMBER() OVER (
            PARTITION BY 
                Produto.CodProduto
            ORDER BY 
                Produto.CodProduto
        ) row_num,
        @DataInicial as DataInicial,
        @DataFinal as DataFinal
        
from #VendasTmp as tmp
left join detnew..produto on produto.codproduto = tmp.CodProduto_Cf
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = tmp.CodEmpresa_cf
inner join detnew..ProdEstoque on ProdEstoque.CodProduto = tmp.CodProduto_cf and ProdEstoque.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante


group by CodEmpresa_cf, 
         EmpresaNf.RazaoSocial,
         Produto.CodProduto,
         Produto.DescricaoProduto,
         tmp.CodBarra,
         ProdFabricante.RazaoSocial,
         Quantidade
         

Having sum(PrecoTotal_Cf) <> 0 and sum(Quantidade_cf) <> 0

) 


select CodEmpresa_cf,
       RazaoSocial,
       CodProduto,
       DescricaoProduto,
       Fabricante,
       CodBarra,
       Quantidade,
       TotalBruto,
       TotalVenda,
       DescontoReal,
       DescontoPercent,
       CASE WHEN row_num > 1 THEN 0 ELSE Estoque END as Estoque,
       TotalCusto,
       Lucro,
       LucroPercent,
       CMV,
       DataInicial,
       DataFinal

from cte


DROP TABLE #VendasTmp

 ", DataInicial, DataFinal, ListaSql(empresa));
            // The batch runs with a 120 second timeout; the temp table drop only happens if the
            // select completes.
            var dt = dbHelper.GetDataTable(DbHelper.CriarComando(Sql,120), false);

            // Columns come back named as the final select gives them, so the store code arrives as
            // CodEmpresa_cf, and every row repeats DataInicial and DataFinal.
            return dt;
        }

        /// <summary>
        /// Same list rebuild as the other reports; keep the copies in step.
        /// </summary>
        private static string ListaSql(string valores)
        {
            // A null store code comes back null, and string.Format writes a null argument as empty
            // text.
            if (valores == null)
                return null;
            // Split keeps empty pieces and Trim removes the spaces around each, so " 3 , 4 " gives
            // "3" and "4".
            var itens = valores.Split(',').Select(v => v.Trim()).ToArray();
            // Each piece is replaced in place by the first rule it meets, and the array is joined
            // back afterwards.
            for (int i = 0; i < itens.Length; i++)
            {
                string item = itens[i];
                // Receives the parsed value for the numeric rule; NumberStyles.Integer allows
                // surrounding spaces and a leading sign, so "+0042" comes back as 42.
                long numero;
                // Counts as quoted only if it has at least two characters and starts and ends with
                // an apostrophe; a lone apostrophe fails both this test and the parse, and throws.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    itens[i] = "'" + item.Substring(1, item.Length - 2).Replace("'", "''") + "'";
                else if (long.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                    itens[i] = numero.ToString(CultureInfo.InvariantCulture);
                else if (item.Length > 0)
                    throw new ArgumentException("Valor de lista inválido: " + item, "valores");
            }
            // Pieces rejoin with bare commas, so an empty argument gives back an empty string.
            return string.Join(",", itens);
        }
    }
}
