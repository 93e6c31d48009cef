using System;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.Sql;

namespace TelaPrincipal.DashBoard
{
    /// <summary>
    /// Builds the dashboards whose designer layout is not in the tree: one SQL data source that runs
    /// the given query on the dashboard's connection, with @StartDate and @EndDate taken from the
    /// dashboard's parameters DataInicial and DataFinal, and one grid that lists the chosen columns
    /// with the measures summed per group. The queries below are the sales, stock and commission
    /// rows that the dashboards group in different ways.
    /// </summary>
    internal static class DashboardConsulta
    {
        /// <summary>Each item sold (cupom fiscal) between the two dates, with its product's line,
        /// pricing group, maker, group, seller, cost and profit.</summary>
        internal const string Vendas = @"SELECT cf.CodEmpresa_cf AS CodEmpresa, e.RazaoSocial, CAST(cf.DataHora_cf AS date) AS Data,
 YEAR(cf.DataHora_cf) AS Ano, MONTH(cf.DataHora_cf) AS Mes, cf.CodProduto_cf AS CodProduto, p.DescricaoProduto,
 l.Descricao AS Linha, pr.DescricaoPrecificacao AS Precificacao, f.NomeFantasia AS Fabricante, g.Descricao AS Grupo,
 v.NomeVendedor, cf.Quantidade_cf AS Quantidade, cf.PrecoTotal_cf AS TotalVenda, cf.Desconto_cf AS Desconto,
 cf.Quantidade_cf * COALESCE(pp.PrecoCusto, 0) AS Custo, cf.PrecoTotal_cf - cf.Quantidade_cf * COALESCE(pp.PrecoCusto, 0) AS Lucro
FROM caixa..CupomFiscal cf
 INNER JOIN DETNEW..Produto p ON p.CodProduto = cf.CodProduto_cf
 LEFT JOIN DETNEW..EmpresaNf e ON e.CodEmpresa = cf.CodEmpresa_cf
 LEFT JOIN DETNEW..ProdLinha l ON l.CodLinha = p.CodLinha
 LEFT JOIN DETNEW..ProdPrecificacao pr ON pr.CodPrecificacao = cf.CodPrecificacao_cf
 LEFT JOIN DETNEW..ProdFabricante f ON f.CodFabricante = p.CodFabricante
 LEFT JOIN DETNEW..ProdGrupo g ON g.CodGrupo = p.CodGrupo
 LEFT JOIN DETNEW..Vendedor v ON v.CodVendedor = cf.NroVendedor_cf
 LEFT JOIN DETNEW..ProdPreco pp ON pp.CodEmpresa = cf.CodEmpresa_cf AND pp.CodProduto = cf.CodProduto_cf
WHERE cf.Status_cf IN ('F', 'N') AND CAST(cf.DataHora_cf AS date) BETWEEN @StartDate AND @EndDate";

        /// <summary>Each product of each store with its stock on hand, demand, curve class and cost.</summary>
        internal const string Estoque = @"SELECT pl.CodEmpresa, e.RazaoSocial, pl.CodProduto, p.DescricaoProduto, l.Descricao AS Linha,
 pr.DescricaoPrecificacao AS Precificacao, COALESCE(pl.Classe, 'C') AS Curva, COALESCE(es.Quantidade, 0) AS Estoque,
 COALESCE(pl.Demanda, 0) AS Demanda, COALESCE(es.Quantidade, 0) * COALESCE(pp.PrecoCusto, 0) AS TotalCusto,
 CASE WHEN COALESCE(es.Quantidade, 0) > COALESCE(pl.Demanda, 0) THEN COALESCE(es.Quantidade, 0) - COALESCE(pl.Demanda, 0) ELSE 0 END AS Excesso,
 CASE WHEN COALESCE(es.Quantidade, 0) > COALESCE(pl.Demanda, 0) THEN (COALESCE(es.Quantidade, 0) - COALESCE(pl.Demanda, 0)) * COALESCE(pp.PrecoCusto, 0) ELSE 0 END AS ValorExcesso
FROM DETNEW..ProdLoja pl
 INNER JOIN DETNEW..Produto p ON p.CodProduto = pl.CodProduto
 LEFT JOIN DETNEW..EmpresaNf e ON e.CodEmpresa = pl.CodEmpresa
 LEFT JOIN DETNEW..ProdLinha l ON l.CodLinha = p.CodLinha
 LEFT JOIN DETNEW..ProdPrecificacao pr ON pr.CodPrecificacao = pl.CodPrecificacao
 LEFT JOIN DETNEW..ProdPreco pp ON pp.CodEmpresa = pl.CodEmpresa AND pp.CodProduto = pl.CodProduto
 LEFT JOIN (SELECT CodEmpresa, CodProduto, SUM(Quantidade) AS Quantidade FROM DETNEW..ProdEstoque GROUP BY CodEmpresa, CodProduto) es
  ON es.CodEmpresa = pl.CodEmpresa AND es.CodProduto = pl.CodProduto
WHERE 1 = 1";

        /// <summary>Each item sold between the two dates with the seller's commission: the item's
        /// discount on the registered price falls in the first band of its pricing group whose limit
        /// (Faixa, in percent) reaches it, and that band's Comissao percent of the sale is paid.</summary>
        internal const string Comissao = @"SELECT cf.CodEmpresa_cf AS CodEmpresa, e.RazaoSocial, cf.NroVendedor_cf AS CodVendedor, v.NomeVendedor,
 e.NomeFant, v.CodGrupoComissao, gc.Descricao AS DescricaoGrupoComissao, cf.CodPrecificacao_cf AS CodPrecificacao, pr.DescricaoPrecificacao, pr.Agrupador,
 cf.CodProduto_cf AS CodProduto, p.DescricaoProduto, CAST(cf.DataHora_cf AS date) AS DataHora,
 fx.Faixa, fx.Faixa AS FaixaDescPerc, COALESCE(fx.Comissao, 0) AS PercComissao, COALESCE(fx.Comissao, 0) AS PorcentagemComissao,
 cf.PrecoTotal_cf AS TotalVenda, cf.PrecoTotal_cf AS PrecoTotal, cf.PrecoTotal_cf * COALESCE(fx.Comissao, 0) / 100 AS Comissao,
 cf.PrecoTotal_cf - cf.Quantidade_cf * COALESCE(pp.PrecoCusto, 0) AS Lucro,
 cf.PrecoTotal_cf * COALESCE(fx.Comissao, 0) / 100 AS ValorComissao
FROM caixa..CupomFiscal cf
 INNER JOIN DETNEW..Produto p ON p.CodProduto = cf.CodProduto_cf
 LEFT JOIN DETNEW..EmpresaNf e ON e.CodEmpresa = cf.CodEmpresa_cf
 LEFT JOIN DETNEW..Vendedor v ON v.CodVendedor = cf.NroVendedor_cf
 LEFT JOIN DETNEW..GrupoComissao gc ON gc.CodGrupoComissao = v.CodGrupoComissao
 LEFT JOIN DETNEW..ProdPrecificacao pr ON pr.CodPrecificacao = cf.CodPrecificacao_cf
 LEFT JOIN DETNEW..ProdPreco pp ON pp.CodEmpresa = cf.CodEmpresa_cf AND pp.CodProduto = cf.CodProduto_cf
 LEFT JOIN DETNEW..ProdPrecificacaoFaixaCom fx ON fx.CodPrecificacao = cf.CodPrecificacao_cf AND fx.Faixa = (SELECT MIN(b.Faixa)
  FROM DETNEW..ProdPrecificacaoFaixaCom b WHERE b.CodPrecificacao = cf.CodPrecificacao_cf
  AND b.Faixa >= CASE WHEN COALESCE(cf.PrecoCad_cf, 0) * cf.Quantidade_cf > 0 THEN (1 - cf.PrecoTotal_cf / (cf.PrecoCad_cf * cf.Quantidade_cf)) * 100 ELSE 0 END)
WHERE cf.Status_cf IN ('F', 'N') AND CAST(cf.DataHora_cf AS date) BETWEEN @StartDate AND @EndDate";

        /// <summary>The commission rows with the band's percent paid on the item's profit instead of
        /// its sale value.</summary>
        internal static readonly string ComissaoLucratividade = Comissao.Replace("cf.PrecoTotal_cf * COALESCE(fx.Comissao, 0) / 100 AS ValorComissao",
            "(cf.PrecoTotal_cf - cf.Quantidade_cf * COALESCE(pp.PrecoCusto, 0)) * COALESCE(fx.Comissao, 0) / 100 AS ValorComissao");

        /// <summary>Each transfer item between stores created between the two dates.</summary>
        internal const string Transferencias = @"SELECT t.CodTransf, CAST(t.DataCriacao AS date) AS Data, tp.CodLojaOrigem, tp.CodLojaDestino, tp.CodProduto,
 p.DescricaoProduto, COALESCE(tp.Qtde, 0) AS Qtde, COALESCE(tp.QtdeRecebida, 0) AS QtdeRecebida
FROM DETNEW..TransfProduto tp
 INNER JOIN DETNEW..Transf t ON t.CodTransf = tp.CodTransf
 LEFT JOIN DETNEW..Produto p ON p.CodProduto = tp.CodProduto
WHERE CAST(t.DataCriacao AS date) BETWEEN @StartDate AND @EndDate";

        /// <summary>Gives the dashboard its data source, its date parameters (DataInicial days before
        /// today up to today) and its grid. Columns read as dimensions; measures are summed.</summary>
        internal static void Montar(Dashboard dash, string conexao, string titulo, string sql, int diasAtras, string[] dimensoes, string[] medidas)
        {
            DashboardSqlDataSource fonte = new DashboardSqlDataSource { Name = "SQL Data Source 1", ComponentName = "dashboardSqlDataSource1" };
            fonte.Connection.ConnectionString = conexao;
            CustomSqlQuery consulta = new CustomSqlQuery { Name = "Query", Sql = sql };
            if (sql.Contains("@StartDate"))
            {
                consulta.Parameters.Add(new QueryParameter { Name = "StartDate", Type = typeof(DevExpress.DataAccess.Expression), Value = new DevExpress.DataAccess.Expression("?DataInicial", typeof(DateTime)) });
                consulta.Parameters.Add(new QueryParameter { Name = "EndDate", Type = typeof(DevExpress.DataAccess.Expression), Value = new DevExpress.DataAccess.Expression("?DataFinal", typeof(DateTime)) });
                dash.Parameters.Add(new DashboardParameter { Name = "DataInicial", Description = "Data Inicial", Type = typeof(DateTime), Value = DateTime.Now.Date.AddDays(-diasAtras) });
                dash.Parameters.Add(new DashboardParameter { Name = "DataFinal", Description = "Data Final", Type = typeof(DateTime), Value = DateTime.Now.Date });
            }
            fonte.Queries.Add(consulta);
            dash.DataSources.Add(fonte);

            GridDashboardItem grade = new GridDashboardItem { Name = "DADOS", ComponentName = "gridDashboardItem1", DataSource = fonte, DataMember = "Query" };
            foreach (string coluna in dimensoes)
                grade.Columns.Add(new GridDimensionColumn { Dimension = new Dimension { DataMember = coluna } });
            foreach (string coluna in medidas)
                grade.Columns.Add(new GridMeasureColumn { Measure = new Measure { DataMember = coluna } });
            dash.Items.Add(grade);
            dash.Title.Text = titulo;
        }
    }
}
