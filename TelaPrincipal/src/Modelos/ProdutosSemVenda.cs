/*
 * Lists active products in the chosen companies and product lines that had no recorded sale in the
 * last qtdDias days. ConsultarInformacao first normalises both comma-separated code lists through
 * ListaCodigos. It then sends one SQL batch that fills a temporary table with that period's sales
 * and selects stock rows whose product is absent from it for the same company. The result is a
 * DataTable whose column aliases match the public properties one for one.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DalviZa.Db;

namespace TelaPrincipal.Modelos
{
    public class ProdutosSemVenda
    {
        public int CodEmpresa { get; set; }

        public string RazaoSocial { get; set; }

        public int CodProduto { get; set; }

        public string DescricaoProduto { get; set; }

        public int CodLinha { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// For products with MedControlado = 'S' this is the quantity from the SNGPC stock table;
        /// for all others it is the ProdEstoque quantity.
        /// </summary>
        public int Estoque { get; set; }

        public decimal PrecoVenda { get; set; }

        /// <summary>
        /// A product with no recorded last exit comes back as 1900-01-01, so its DiasSemVenda is
        /// counted from that date.
        /// </summary>
        public DateTime DataUltSaida { get; set; }

        public int DiasSemVenda { get; set; }

        /// <summary>
        /// This is cost times stock, except that zero stock gives the cost alone (cost × 1). For
        /// example, cost 4.50 reports 45.00 with stock 10 and 4.50 with stock 0.
        /// </summary>
        public decimal TotCusto { get; set; }

        public decimal PrecoCusto { get; set; }

        /// <summary>
        /// qtdDias sets both the sales window (today minus qtdDias through today, by date) and a
        /// minimum product age, so products registered more recently are left out. comEstoque keeps
        /// only rows whose ProdEstoque quantity is above zero, and false also lets zero and
        /// negative stock through.
        /// </summary>
        public static DataTable ConsultarInformacao(string empresa, string linha, int qtdDias, bool comEstoque = true)
        {
            var db = new DbHelper();

            // The codes are placed straight into SQL IN lists, so they are first reduced to plain
            // integers, and a non-numeric code throws here before any query runs.
            empresa = ListaCodigos(empresa);
            linha = ListaCodigos(linha);

            var filtroEstoque = string.Empty;

            if (comEstoque)
                filtroEstoque = " and ProdEstoque.Quantidade > 0 ";

            // Sales come from three sources: cupom rows with status F or N, pre-venda items with
            // status D entered with negated quantity and totals, and decrypted log rows. In the
            // cupom and log parts, a total equal to quantity × 0.01 is replaced by quantity × unit
            // price, so 3 units at 5.00 with total 0.03 become 15.00. The NOT IN check is per
            // company, so a product sold in one store can still be listed for another.
            var sql = $@"declare @QtdDias int = {qtdDias}

IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoUnitario_Cf numeric(18,2), PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2), PrecoCad_cf numeric (18,2), Prevenda_cf numeric(18,0)) 

insert into #VendasTmp 

select codempresa_cf,Cliente_cf ,nrovendedor_cf,codproduto_cf,Quantidade_Cf,PrecoUnitario_Cf,(CASE WHEN PrecoTotal_cf = (Quantidade_cf *0.01) THEN  (Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf,0) as Prevenda_cf from caixa..cupomfiscal 
where Status_cf IN('F','N') AND cast(DataHora_Cf as date) BETWEEN getdate()- @QtdDias and getdate() and CodEmpresa_cf in ({empresa} )
UNION ALL 
select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol * -1,Preco*-1,(QuantSol *Pliquido)*-1,Data,'F',PrecoCad,PRevenda.NumPrevenda  from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
where Status ='D' and cast(Data as date) BETWEEN getdate()- @QtdDias and getdate() and PreVenda.CodEmpresa in ({empresa} )
union all
SELECT CODEMPRESA_LC,
cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)) ,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int)),(CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) *0.01) THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col8_Lc)) as Numeric(18,2)),COALESCE(cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col7_Lc)) as Numeric(18,0)),0)  FROM CAIXA..LOGCAIXA 
WHERE cast(DataHora_Lc as date) BETWEEN getdate()- @QtdDias and getdate() and CodEmpresa_Lc in ({empresa} )



select EmpresaNf.CodEmpresa,
	   EmpresaNf.RazaoSocial,
	   Produto.CodProduto,
	   Produto.DescricaoProduto,
	   ProdLinha.CodLinha,
	   ProdLinha.Descricao,
	   (CASE WHEN Produto.MedControlado = 'S' THEN sum(Prod_Estoque.Quantidade_Est) ELSE sum(ProdEstoque.Quantidade) END ) as Estoque,
	   sum(ProdPreco.PrecoCusto ) as PrecoCusto,
	   CASE WHEN Produto.MedControlado = 'S' and sum(Quantidade_Est) > 0 THEN sum(ProdPreco.PrecoCusto ) * sum(Quantidade_Est)  WHEN Produto.MedControlado = 'S' and sum(Quantidade_Est) = 0  THEN sum(ProdPreco.PrecoCusto ) * 1 WHEN sum(Quantidade) = 0 THEN sum(ProdPreco.PrecoCusto) * 1  ELSE sum(ProdPreco.PrecoCusto * Quantidade) END as TotCusto,
	   sum(ProdPreco.PrecoVenda ) as PrecoVenda,
	   cast(coalesce( ProdLoja.DataUltSaida,'01/01/1900') as date) as DataUltSaida,
	   DateDIFF(day,coalesce( ProdLoja.DataUltSaida,'01/01/1900'), getdate()) as DiasSemVenda

 	    
from DETNEW..ProdEstoque
inner join detnew..Produto on Produto.CodProduto = ProdEstoque.CodProduto
inner join detnew..ProdLinha on ProdLinha.CodLinha = Produto.CodLinha
inner join detnew..EmpresaNf on EmpresaNf.CodEmpresa = ProdEstoque.CodEmpresa
left join SNGPC..Prod_Estoque on Prod_Estoque.CodProd_Est = Produto.CodProduto and Prod_Estoque.Loja_Est = ProdEstoque.CodEmpresa
inner join detnew..ProdPreco on ProdPreco.CodProduto = ProdEstoque.CodProduto and ProdPreco.CodEmpresa = ProdEstoque.CodEmpresa
inner join detnew..ProdLoja on ProdLoja.CodProduto = ProdEstoque.CodProduto and ProdLoja.CodEmpresa = ProdEstoque.CodEmpresa

where ProdEstoque.CodProduto not in ( select CodProduto_cf from #VendasTmp where CodEmpresa_cf = ProdEstoque.CodEmpresa ) and ProdEstoque.CodEmpresa in ( {empresa} )
and ProdLinha.CodLinha in ( {linha} ) and Produto.Status = 'A' 
and cast(Produto.DataCadastro as date) <= getdate()- @QtdDias
{filtroEstoque}


group by EmpresaNf.CodEmpresa,
	     EmpresaNf.RazaoSocial,
		 Produto.CodProduto,
		 Produto.DescricaoProduto,
		 ProdLinha.CodLinha,
		 ProdLinha.Descricao,
		 MedControlado,
		 DataUltSaida

order by DescricaoProduto
 ";

            return db.GetDataTable(DbHelper.CriarComando(sql, 120, CommandType.Text), false);
        }

        /// <summary>
        /// Turns a list such as "'1', 2 ,,'03'" into "1,2,3" by dropping empty pieces, stripping
        /// spaces and single quotes, and parsing each piece as a long. Null or blank input yields
        /// an empty string, so callers must pass at least one code. A non-integer piece throws
        /// FormatException, and one beyond long's range throws OverflowException.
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
