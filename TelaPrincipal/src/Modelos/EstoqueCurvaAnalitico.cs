/*
 * Runs a stock query filtered by company codes and curve classes and returns a DataTable with one
 * summed row per company, class and product. ConsultarInformacao splices each argument into an IN
 * clause through ListaSql, so both lists are checked and rewritten before any SQL runs. The result
 * is ordered by company, then class.
 */
using DalviZa.Db;
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace TelaPrincipal.Modelos
{
    public class EstoqueCurvaAnalitico
    {
        public int CodEmpresa { get; set; }
        public string Razao { get; set; }
        public int CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public int CodLinha { get; set; }
        public string Curva { get; set; }
        public int Quantidade { get; set; }
        public decimal TotalVenda { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal TotalCusto { get; set; }
        public decimal PrecoFabrica { get; set; }
        public decimal PrecoMaximo { get; set; }

        /// <summary>
        /// empresa filters Est.CodEmpresa and curva filters pl.Classe. Each is a comma-separated
        /// list, and text values must be wrapped in single quotes, e.g. "'A','B'".
        /// </summary>
        public static DataTable ConsultarInformacao(string empresa, string curva)
        {
            DbHelper dbHelper = new DbHelper();

            // The innermost query counts a zero quantity as one when multiplying. A product with
            // Quantidade 0 and PrecoCusto 10 still gets TotalCusto 10, while Quantidade 3 gives
            // 30. The middle query sums rows per company, class, name and product, and the outer
            // query renames the columns.
            string Sql = @"

SELECT 
		CodEmpresa,
		Razao,
		CodProduto,
		DescricaoProduto,
		Classe as Curva,
		QtEstoque as Quantidade,
		TotalCusto,
		TotalVenda,
		PrecoCusto,
		PrecoVenda,
		PrecoFabrica,
		PrecoMaximo
FROM(
select 

		result.CodEmpresa,
		result.RazaoSocial as Razao,
		Classe,
		result.CodProduto,
		result.DescricaoProduto,
		sum(Quantidade)  as QtEstoque,
		sum(TotalCusto) as TotalCusto,
		sum(TotalVenda) as TotalVenda,
		sum(PrecoCusto) as PrecoCusto,
		sum(PrecoFabrica) as PrecoFabrica,
		sum(PrecoVenda) as PrecoVenda,
		sum(PrecoMaximo) as PrecoMaximo
		
from(
SELECT 
		Est.codempresa, 
		Est.CodProduto, 
		produto.DescricaoProduto, 
		Est.quantidade,
		(CASE WHEN Est.Quantidade = 0 THEN 1 ELSE Est.Quantidade END) * PrecoCusto as TotalCusto,
		(CASE WHEN Est.Quantidade = 0 THEN 1 ELSE Est.Quantidade END) * PrecoVenda as TotalVenda,
		PrecoCusto,
		PrecoFabrica,
		PrecoVenda,
		PrecoMaximo,
		coalesce(pl.Classe,'C') as Classe,
		EmpresaNf.RazaoSocial


FROM soldarenNEW..ProdEstoque as Est
inner join soldarenNEW..Produto on Produto.CodProduto = Est.CodProduto
inner join detnew..ProdLoja pl on Produto.CodProduto = pl.CodProduto and Est.CodEmpresa = pl.CodEmpresa
inner join soldarenNEW..ProdPreco on ProdPreco.CodProduto = Est.CodProduto and ProdPreco.CodEmpresa = Est.CodEmpresa
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = Est.CodEmpresa

where Est.CodEmpresa in ( " + ListaSql(empresa) + @" ) and pl.Classe in ( " + ListaSql(curva) + @" )
) as result

group by  result.CodEmpresa,
		  Classe,
		  result.RazaoSocial,
		  result.CodProduto,
		  result.DescricaoProduto


) as result2

order by result2.CodEmpresa, Classe
 ";
            var dt = dbHelper.GetDataTable(DbHelper.CriarComando(Sql,120), false);

            return dt;
        }

        /// <summary>
        /// Turns a comma-separated list into SQL list text. Each item is trimmed; a quoted item has
        /// its inner quotes doubled, an integer is rewritten in invariant form, and any other
        /// non-empty item throws ArgumentException. Example: " 7, 'O'Neil' " becomes "7,'O''Neil'".
        /// </summary>
        private static string ListaSql(string valores)
        {
            if (valores == null)
                return null;
            var itens = valores.Split(',').Select(v => v.Trim()).ToArray();
            for (int i = 0; i < itens.Length; i++)
            {
                string item = itens[i];
                long numero;
                // An item is treated as text only when it has at least two characters and starts
                // and ends with a quote. NumberStyles.Integer accepts a sign and surrounding
                // spaces, so "-5" passes and "007" becomes "7".
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    itens[i] = "'" + item.Substring(1, item.Length - 2).Replace("'", "''") + "'";
                else if (long.TryParse(item, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                    itens[i] = numero.ToString(CultureInfo.InvariantCulture);
                else if (item.Length > 0)
                    throw new ArgumentException("Valor de lista inválido: " + item, "valores");
            }
            return string.Join(",", itens);
        }
    }
}
