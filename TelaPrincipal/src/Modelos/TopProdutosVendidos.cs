/*
 * Ranks the best-selling products for the chosen companies and product lines over an inclusive
 * date range. ConsultarInformacao normalises the code lists with ListaCodigos and builds a
 * three-source temporary sales table. It then groups that table by company, product and line, and
 * keeps the top N rows by quantity or by value. An outer ROW_NUMBER numbers the kept rows as
 * Posicao, and the batch drops the temporary table at its end.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DalviZa.Db;

namespace TelaPrincipal.Modelos
{
    public class TopProdutosVendidos
    {
        public int CodEmpresa { get; set; }

        public string RazaoSocial { get; set; }

        public int CodProduto { get; set; }

        public string DescricaoProduto { get; set; }

        public int CodLinha { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// Starts at 1 for the first row, and ROW_NUMBER gives tied rows distinct positions in no
        /// fixed order among them.
        /// </summary>
        public int Posicao { get; set; }

        /// <summary>
        /// This is the sum of line totals, using quantity × unit price wherever a total equals
        /// quantity × 0.01, and pre-venda returns subtract from it.
        /// </summary>
        public decimal TotalVenda { get; set; }

        /// <summary>
        /// Net quantity, because pre-venda returns enter the sum as negative values, so 10 units
        /// sold and 2 returned give 8.
        /// </summary>
        public int QtdVenda { get; set; }

        /// <summary>
        /// tipo true ranks by QtdVenda and false ranks by TotalVenda, but both sums are returned
        /// either way. top caps the rows across all selected companies together, not per company,
        /// so with top 10 and two stores one product can hold two of the ten places.
        /// </summary>
        public static DataTable ConsultarInformacao(string empresa, DateTime dataInicial, DateTime dataFinal, string linha, int top, bool tipo = true)
        {
            var db = new DbHelper();
            // Both lists end up inside IN clauses, so each must contain at least one code.
            empresa = ListaCodigos(empresa);
            linha = ListaCodigos(linha);
            // Dates are written as yyyyMMdd, which SQL Server reads the same under any language or
            // date-format setting. Sale timestamps are cast to date before the BETWEEN, so the
            // whole of dataFinal is included.
            var sql = $@"
declare @Top int= {top}
declare @DataInicial date =  '{dataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}'
declare @DataFinal date = '{dataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}'

declare @Tipo int = {(tipo ? 1 : 0)}

---------------------------------------------------------------------------Tabela Temp--------------------------------------------------------------------------------------------------


IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial and @DataFinal and CodEmpresa_cf in ( {empresa} )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial and @DataFinal and PreVenda.CodEmpresa in ( {empresa} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial and @DataFinal and CodEmpresa_Lc in ( {empresa} )
----------------------------------------------------------Consulta---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------

if @Tipo = 1
BEGIN
select *, 
       ROW_NUMBER() OVER(ORDER BY QtdVenda DESC) as Posicao
from(
select Top (@Top)
	   EmpresaNf.CodEmpresa,
	   EmpresaNf.RazaoSocial,
       Produto.CodProduto,
       Produto.DescricaoProduto,
	   ProdLinha.CodLinha,
       ProdLinha.Descricao,
       sum(tmp.Quantidade_cf) as QtdVenda,
       sum(tmp.PrecoTotal_cf) as TotalVenda,
       @DataInicial as DataInicial,
       @DataFinal as DataFinal

from #VendasTmp tmp
inner join detnew..Produto on Produto.CodProduto = tmp.CodProduto_cf
inner join detnew..ProdLinha on ProdLinha.CodLinha = Produto.CodLinha
inner join detnew..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf

where ProdLinha.CodLinha in ( {linha} )

group by Produto.CodProduto,
         Produto.DescricaoProduto,
		 EmpresaNf.CodEmpresa,
		 EmpresaNf.RazaoSocial,
		 Produto.CodProduto,
		 Produto.DescricaoProduto,
		 ProdLinha.CodLinha,
		 ProdLinha.Descricao

order by QtdVenda desc


) as Result


END

ELSE 

BEGIN

select *, 
       ROW_NUMBER() OVER(ORDER BY TotalVenda DESC) as Posicao
from(
select Top (@Top)
	   EmpresaNf.CodEmpresa,
	   EmpresaNf.RazaoSocial,
       Produto.CodProduto,
       Produto.DescricaoProduto,
	   ProdLinha.CodLinha,
       ProdLinha.Descricao,
       sum(tmp.Quantidade_cf) as QtdVenda,
       sum(tmp.PrecoTotal_cf) as TotalVenda,
       @DataInicial as DataInicial,
       @DataFinal as DataFinal

from #VendasTmp tmp
inner join detnew..Produto on Produto.CodProduto = tmp.CodProduto_cf
inner join detnew..ProdLinha on ProdLinha.CodLinha = Produto.CodLinha
inner join detnew..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf

where ProdLinha.CodLinha in ( {linha} )


group by Produto.CodProduto,
         Produto.DescricaoProduto,
		 EmpresaNf.CodEmpresa,
		 EmpresaNf.RazaoSocial,
		 Produto.CodProduto,
		 Produto.DescricaoProduto,
		 ProdLinha.CodLinha,
		 ProdLinha.Descricao


order by TotalVenda desc


) as Result


END

DROP TABLE #VendasTmp
 ";

            return db.GetDataTable(DbHelper.CriarComando(sql, 120, CommandType.Text), false);
        }

        /// <summary>
        /// Works as "'5', 7" to "5,7": null or blank input gives an empty string, and a non-integer
        /// piece throws before the query is built.
        /// </summary>
        private static string ListaCodigos(string codigos)
        {
            return string.Join(",", (codigos ?? string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => c.Trim().Trim('\'').Trim())
                .Where(c => c.Length > 0)
                .Select(c => long.Parse(c, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }
    }
}
