/*
 * Runs a per-product stock query filtered by product line codes and company codes and returns the
 * rows as a DataTable. Each row carries the manufacturer, the line, unit prices, totals and a
 * markup percentage. ConsultarInformacao builds both IN clauses through ListaSql, which validates
 * every list item before the SQL is sent.
 */
using System;
using System.Globalization;
using System.Linq;
using DalviZa.Db;
using System.Data;
using DalviZa;

namespace TelaPrincipal.Modelos
{
    public class EstoquePorLinhaAnalitico
    {
        public int CodEmpresa { get; set; }

        public string RazaoSocial { get; set; }
        public int CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string Fabricante { get; set; }
        public int CodLinha { get; set; }
        public string Descricao { get; set; }
        public int Quantidade { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal PrecoVendaTotal { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal CustoTotal { get; set; }
        public decimal Markup { get; set; }

        /// <summary>
        /// linha filters Produto.CodLinha and empresa filters ProdEstoque.CodEmpresa. Both are
        /// comma-separated lists of integers or single-quoted values.
        /// </summary>
        public static DataTable ConsultarInformacao(string empresa, string linha)
        {
            DbHelper dbHelper = new DbHelper();

            // The left joins keep products that have no manufacturer or line, labelling them 'SEM
            // FABRICANTE' and 'SEM LINHA'. As in the totals, a zero quantity counts as one. Markup
            // is the margin over cost in percent, with a zero cost replaced by 0.01: venda 15 and
            // custo 10 give (15-10)/10*100 = 50.
            string Sql = @" select 
		prodestoque.CodEmpresa,
		empresanf.RazaoSocial as  RazaoSocial,
		prodestoque.CodProduto,
		DescricaoProduto,
		coalesce(ProdFabricante.NomeFantasia, 'SEM FABRICANTE') as Fabricante,
		coalesce(Produto.CodLinha, 0) as CodLinha,
		coalesce(ProdLinha.Descricao, 'SEM LINHA') as Descricao,
		ProdPreco.PrecoCusto,
		ProdEstoque.Quantidade,
		PrecoCusto* (CASE WHEN Quantidade = 0 THEN 1 ELSE Quantidade END) as CustoTotal,
		PrecoVenda,
		PrecoVenda * (CASE WHEN Quantidade = 0 THEN 1 ELSE Quantidade END) as PrecoVendaTotal,
		( (ProdPreco.PrecoVenda - ProdPreco.PrecoCusto) / (CASE WHEN  ProdPreco.PrecoCusto = 0 THEN 0.01 ELSE ProdPreco.PrecoCusto END) ) * 100 as Markup

		
from 
	detnew..prodestoque

inner join detnew..produto on produto.CodProduto = ProdEstoque.CodProduto 
inner join DETNEW..ProdPreco on ProdPreco.CodProduto = ProdEstoque.CodProduto and ProdPreco.codempresa = ProdEstoque.CodEmpresa
left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante
inner join DETNEW..EmpresaNf on EmpresaNf.CodEmpresa = ProdEstoque.CodEmpresa
left join detnew..ProdLinha on ProdLinha.CodLinha = Produto.CodLinha

where Produto.CodLinha in ( " + ListaSql(linha) + @" ) and ProdEstoque.CodEmpresa in ( " + ListaSql(empresa) + @" )
 ";
            var dt = dbHelper.GetDataTable(DbHelper.CriarComando(Sql,120), false);

            return dt;
        }

        /// <summary>
        /// Applies the same rules as the list builder of the curve query. Quoted items get inner
        /// quotes doubled, integers are normalized, other non-empty items raise ArgumentException,
        /// and a null list returns null.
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
