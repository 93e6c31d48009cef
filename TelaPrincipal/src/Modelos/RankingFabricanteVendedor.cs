/*
 * Builds one SQL Server batch that loads net sales for a date range and a set of stores into a
 * temp table, then totals them per store, seller and manufacturer and numbers the rows by quantity
 * or by value. ConsultarInformacao formats the dates, the tipo flag and the lists rewritten by
 * ListaSql into the text. It runs the batch once through DbHelper and returns whichever branch
 * @Tipo selects as a DataTable. The temp table is created, filled, read and dropped within the
 * same batch. The two branches hold the same grouping query apart from the ordering column and
 * their placeholder, so a change to one needs the same change in the other.
 */
using DalviZa.Db;
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Ranks sellers by what they sold of the chosen manufacturers over a period, across the chosen
    /// stores.
    /// </summary>
    public class RankingFabricanteVendedor
    {
        public int CodEmpresa { get; set; }
        public string RazaoSocial { get; set; }
        public int CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public int CodLinha { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Comes from ROW_NUMBER over the whole result with no partition, so positions run across
        /// all stores and manufacturers together; 1 is the highest, and ties still get distinct
        /// numbers.
        /// </summary>
        public int Posicao { get; set; }
        /// <summary>
        /// Net of returns: a seller with 500 sold and 120 returned shows 380.
        /// </summary>
        public decimal TotalVenda { get; set; }
        /// <summary>
        /// Net units likewise: 5 sold and 2 returned give 3.
        /// </summary>
        public int QtdVenda { get; set; }

        /// <summary>
        /// tipo true ranks by quantity sold and false by sales value. empresa and fabricante are
        /// comma lists passed through ListaSql. Dates are formatted as invariant yyyyMMdd into
        /// the SQL text.
        /// </summary>
        public static DataTable ConsultarInformacao(string empresa, DateTime dataInicial, DateTime dataFinal, string fabricante,bool tipo = true)
        {
            // {2} is 1 when tipo is true and 0 otherwise; @Tipo = 1 runs the quantity ranking, and
            // any other value runs the ELSE branch ordered by value. A receipt total equal to
            // quantity × 0.01, such as 0.05 for 5 units, becomes 5 × unit price before it is
            // summed. The manufacturer filter applies only after the temp table is filled, so
            // #VendasTmp holds every product sold in the chosen stores for the period.
            DbHelper dbHelper = new DbHelper();

            // The same store list fills the three source filters, {3} to {5}, and the manufacturer
            // list fills {6} and {7}, one per branch. Returns add negative quantity and value, so
            // a seller's totals are net of returns. Rows without a manufacturer are dropped by the
            // WHERE despite the left join.
            string Sql = string.Format(@"
declare @DataInicial date =  '{0}'
declare @DataFinal date = '{1}'

declare @Tipo int = {2}

---------------------------------------------------------------------------Tabela Temp--------------------------------------------------------------------------------------------------


IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN @DataInicial and @DataFinal and CodEmpresa_cf in ( {3} )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN @DataInicial and @DataFinal and PreVenda.CodEmpresa in ( {4} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial and @DataFinal and CodEmpresa_Lc in ( {5} )
----------------------------------------------------------Consulta---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------

if @Tipo = 1
BEGIN
select *, 
       ROW_NUMBER() OVER(ORDER BY QtdVenda DESC) as Posicao
from(
select EmpresaNf.CodEmpresa,
	   EmpresaNf.RazaoSocial,
       tmp.NroVendedor_Cf as CodVendedor,
       Vendedor.NomeVendedor,
	   ProdFabricante.CodFabricante,
       ProdFabricante.RazaoSocial as Fabricante,
       sum(tmp.Quantidade_cf) as QtdVenda,
       sum(tmp.PrecoTotal_cf) as TotalVenda,
       @DataInicial as DataInicial,
       @DataFinal as DataFinal

from #VendasTmp tmp
left join detnew..Produto on Produto.CodProduto = tmp.CodProduto_cf
inner join detnew..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante
left join detnew..Vendedor on Vendedor.CodVendedor = tmp.NroVendedor_Cf


where ProdFabricante.CodFabricante in ( {6} )

group by tmp.NroVendedor_Cf,
	     Vendedor.NomeVendedor,
		 EmpresaNf.CodEmpresa,
		 EmpresaNf.RazaoSocial,
		 ProdFabricante.CodFabricante,
		 ProdFabricante.RazaoSocial




) as Result

order by Posicao

END

ELSE 

BEGIN

select *, 
       ROW_NUMBER() OVER(ORDER BY TotalVenda DESC) as Posicao
from(
select EmpresaNf.CodEmpresa,
	   EmpresaNf.RazaoSocial,
       tmp.NroVendedor_Cf as CodVendedor,
       Vendedor.NomeVendedor,
	   ProdFabricante.CodFabricante,
       ProdFabricante.RazaoSocial as Fabricante,
       sum(tmp.Quantidade_cf) as QtdVenda,
       sum(tmp.PrecoTotal_cf) as TotalVenda,
       @DataInicial as DataInicial,
       @DataFinal as DataFinal

from #VendasTmp tmp
left join detnew..Produto on Produto.CodProduto = tmp.CodProduto_cf
inner join detnew..EmpresaNf on EmpresaNf.CodEmpresa = tmp.CodEmpresa_cf
left join detnew..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante
left join detnew..Vendedor on Vendedor.CodVendedor = tmp.NroVendedor_Cf


where ProdFabricante.CodFabricante in ( {7} )

group by tmp.NroVendedor_Cf,
	     Vendedor.NomeVendedor,
		 EmpresaNf.CodEmpresa,
		 EmpresaNf.RazaoSocial,
		 ProdFabricante.CodFabricante,
		 ProdFabricante.RazaoSocial




) as Result

order by Posicao

END

DROP TABLE #VendasTmp

 ", dataInicial.ToString("yyyyMMdd", CultureInfo.InvariantCulture), dataFinal.ToString("yyyyMMdd", CultureInfo.InvariantCulture), (tipo) ? 1 : 0, ListaSql(empresa), ListaSql(empresa), ListaSql(empresa), ListaSql(fabricante), ListaSql(fabricante));
            // One round trip runs the whole batch with a 120 second timeout; the result is the
            // branch selected by @Tipo.
            var dt = dbHelper.GetDataTable(DbHelper.CriarComando(Sql,120), false);

            // The rows come already ordered by Posicao and carry CodVendedor, NomeVendedor,
            // CodFabricante and Fabricante, with both dates on every row.
            return dt;
        }

        /// <summary>
        /// Same list rebuild as the other reports; keep the copies in step.
        /// </summary>
        private static string ListaSql(string valores)
        {
            // Null comes back as null, which string.Format writes as nothing, leaving that IN list
            // with only spaces.
            if (valores == null)
                return null;
            // Empty pieces survive the split, and each piece loses its surrounding spaces, so "10,
            // 20" gives "10" and "20".
            var itens = valores.Split(',').Select(v => v.Trim()).ToArray();
            // Rules are tried in order for each piece: quoted text first, then a whole number,
            // then a throw for any other non-empty text.
            for (int i = 0; i < itens.Length; i++)
            {
                string item = itens[i];
                long numero;
                // The apostrophe check needs two characters, so '' stays an empty quoted string
                // while a single apostrophe is rejected; doubling inner apostrophes turns 'D'Or'
                // into 'D''Or'.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    itens[i] = "'" + item.Substring(1, item.Length - 2).Replace("'", "''") + "'";
                else if (long.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                    itens[i] = numero.ToString(CultureInfo.InvariantCulture);
                else if (item.Length > 0)
                    throw new ArgumentException("Valor de lista inválido: " + item, "valores");
            }
            // Numbers come back in invariant form, so " 007" is written as 7, and the pieces are
            // joined with commas and no spaces.
            return string.Join(",", itens);
        }
    }
}
