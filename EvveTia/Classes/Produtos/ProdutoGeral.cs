/*
 * Assembles, for one shop, each product with its price, shop settings, taxation, Farmácia Popular
 * data, manufacturer, active ingredient and stock totals. Montar reads the products under a WHERE
 * clause, loads each related table once under the same filter into dictionaries keyed by product
 * code, and joins them in memory, filling absent rows with new empty objects. Buscar, Listar and
 * ListarComplta differ only in that filter. Buscar also fills the static lstGeral on its first
 * call, and BuscarProdutoComDadosProxAoVencimento reworks a Buscar result for near-expiry sale.
 */
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Gestao;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// O produto com os dados da loja: cadastro, preço, dados da loja (precificação, classe, demanda),
    /// fabricante, princípio ativo, tributação, Farmácia Popular, estoque e estoque próximo ao vencimento.
    /// lstGeral guarda os produtos da loja, carregada na primeira busca.
    /// </summary>
    public class ProdutoGeral
    {
        /// <summary>
        /// Montar never leaves these null; they are null only in the empty ProdutoGeral that Buscar
        /// returns when the code is not found.
        /// </summary>
        public Produto BProduto { get; set; }
        public ProdPreco BProdPreco { get; set; }
        public ProdLoja BProdLoja { get; set; }
        public ProdFabricante BProdFabricante { get; set; }
        public ProdPrincipioAtivo BProdPrincipioAtivo { get; set; }
        public ProdTributacao BProdTributacao { get; set; }

        public string DescricaoProduto { get { return BProduto?.DescricaoProduto; } }

        /// <summary>
        /// Estoque atual na loja.
        /// </summary>
        public int? EstAnt { get; set; }

        /// <summary>
        /// A loja tem unidades próximas ao vencimento deste produto.
        /// </summary>
        public bool EstProxVenc { get; set; }

        /// <summary>
        /// These are zero when BProdLoja is null, as in the empty product from Buscar.
        /// </summary>
        public float DescMax { get { return BProdLoja?.DescMax ?? 0; } }
        public float DescExtra { get { return BProdLoja?.DescExtra ?? 0; } }
        public float MaxDesconto { get { return BProdLoja?.MaxDesconto ?? 0; } }

        /// <summary>
        /// Copied from the shop's ProdFpopular row; when there is no row they keep the defaults of
        /// a new ProdFpopular.
        /// </summary>
        public float PrecoFP { get; set; }
        public int QuantEmbFP { get; set; }
        public string UNFP { get; set; }

        /// <summary>
        /// Shared by every caller and refilled only while empty, so it holds the active products of
        /// the codEmpresa passed to the first Buscar.
        /// </summary>
        public static List<ProdutoGeral> lstGeral { get; private set; } = new List<ProdutoGeral>();

        /// <summary>
        /// O produto da loja; sem ele, um vazio (BProduto null).
        /// </summary>
        public static ProdutoGeral Buscar(int codEmpresa, long codProduto)
        {
            // lstGeral is filled by a separate query. The product returned below comes from its
            // own query by code, with no status filter, so inactive products are found too.
            if (lstGeral.Count == 0) lstGeral = Listar(codEmpresa);
            return Montar(codEmpresa, "WHERE Produto.CodProduto = @CodProduto", "@CodProduto", codProduto).FirstOrDefault() ?? new ProdutoGeral();
        }

        /// <summary>
        /// Produtos ativos da loja.
        /// </summary>
        public static List<ProdutoGeral> Listar(int codEmpresa)
        {
            // Status 'A' filters Produto only; the related tables follow it through the join that
            // Montar adds to each of their queries.
            return Montar(codEmpresa, "WHERE Produto.Status = 'A'");
        }

        /// <summary>
        /// Todos os produtos da loja, também os cancelados.
        /// </summary>
        public static List<ProdutoGeral> ListarComplta(int codEmpresa)
        {
            return Montar(codEmpresa, string.Empty);
        }

        /// <summary>
        /// O produto com a precificação de vencidos (-1), com o estoque próximo ao vencimento como estoque.
        /// </summary>
        public static ProdutoGeral BuscarProdutoComDadosProxAoVencimento(int codEmpresa, long codProduto)
        {
            ProdutoGeral produto = Buscar(codEmpresa, codProduto);
            // When the product is missing this returns null rather than the empty product that
            // Buscar gives.
            if (produto.BProduto == null) return null;
            // Montar always creates a BProdLoja for a found product. The object comes from a fresh
            // query, not from lstGeral, so the -1 does not reach the cached list.
            produto.BProdLoja.CodPrecificacao = -1;
            // The shop stock is replaced by the sum of QuantAtual over this product's near-expiry
            // rows; with no rows the sum is 0.
            produto.EstAnt = ProdProxVencimento.Buscar(codEmpresa, false).Where(p => p.CodProduto == codProduto).Sum(p => p.QuantAtual);
            return produto;
        }

        private static List<ProdutoGeral> Montar(int codEmpresa, string where, params object[] nomesValores)
        {
            // "@CodEmpresa" is appended after the caller's pairs so that every query below can use
            // it.
            List<object> parametros = new List<object>(nomesValores) { "@CodEmpresa", codEmpresa };
            // {0} takes the related table's name, so each of those tables is joined to Produto and
            // limited by the same product filter.
            string filtro = " INNER JOIN DETNEW..Produto ON Produto.CodProduto = {0}.CodProduto " + where;
            Dictionary<long, T> Por<T>(string tabela, System.Func<T, long> chave, string condicao = "")
            {
                // "1 = 1" lets condicao always begin with " AND". With an empty where and
                // ProdPreco this gives "... ON Produto.CodProduto = ProdPreco.CodProduto  WHERE 1
                // = 1 AND ProdPreco.CodEmpresa = @CodEmpresa". With Listar's filter it gives
                // "WHERE Produto.Status = 'A' AND 1 = 1 AND ...".
                string sql = "SELECT " + tabela + ".* FROM DETNEW.." + tabela + string.Format(filtro, tabela) + (where.Length > 0 ? " AND " : " WHERE ") + "1 = 1" + condicao;
                // GroupBy keeps the first row for each product code, so two rows for the same
                // product and shop leave one entry.
                return Gerenciador.ListT<T>(ProdutoSql.Comando(sql, parametros.ToArray())).GroupBy(chave).ToDictionary(g => g.Key, g => g.First());
            }
            List<Produto> produtos = Gerenciador.ListT<Produto>(ProdutoSql.Comando("SELECT Produto.* FROM DETNEW..Produto " + where + " ORDER BY Produto.DescricaoProduto", parametros.ToArray()));
            Dictionary<long, ProdPreco> precos = Por<ProdPreco>("ProdPreco", p => p.CodProduto, " AND ProdPreco.CodEmpresa = @CodEmpresa");
            Dictionary<long, ProdLoja> lojas = Por<ProdLoja>("ProdLoja", p => p.CodProduto, " AND ProdLoja.CodEmpresa = @CodEmpresa");
            Dictionary<long, ProdTributacao> tributacoes = Por<ProdTributacao>("ProdTributacao", p => p.CodProduto, " AND ProdTributacao.CodEmpresa = @CodEmpresa");
            Dictionary<long, ProdFpopular> fpopular = Por<ProdFpopular>("ProdFpopular", p => p.CodProduto, " AND ProdFpopular.CodEmpresa = @CodEmpresa");
            // Manufacturers and active ingredients are loaded in full, then matched through the
            // product's own codes.
            Dictionary<int, ProdFabricante> fabricantes = ProdFabricante.Buscar().ToDictionary(f => f.CodFabricante);
            Dictionary<int, ProdPrincipioAtivo> principios = ProdPrincipioAtivo.Buscar().ToDictionary(p => p.CodPrincipioAtivo);
            // Stock is summed per product for the shop, with a null QuantEstVenc counted as 0. For
            // example, rows of 3 and 2 units whose QuantEstVenc are null and 1 give EstAnt 5 and
            // EstProxVenc true.
            Dictionary<long, System.Data.DataRow> estoques = DAL.GetDataTable(ProdutoSql.Comando("SELECT ProdEstoque.CodProduto, SUM(ProdEstoque.Quantidade) AS Quantidade, SUM(COALESCE(ProdEstoque.QuantEstVenc, 0)) AS QuantEstVenc FROM DETNEW..ProdEstoque" + string.Format(filtro, "ProdEstoque") + (where.Length > 0 ? " AND " : " WHERE ") + "ProdEstoque.CodEmpresa = @CodEmpresa GROUP BY ProdEstoque.CodProduto", parametros.ToArray()))
                .Rows.Cast<System.Data.DataRow>().ToDictionary(r => System.Convert.ToInt64(r["CodProduto"]));
            return produtos.Select(p =>
            {
                ProdFpopular fp = fpopular.ContainsKey(p.CodProduto) ? fpopular[p.CodProduto] : new ProdFpopular();
                System.Data.DataRow estoque = estoques.ContainsKey(p.CodProduto) ? estoques[p.CodProduto] : null;
                // A product with no row in a shop table gets a new object that carries the product
                // and shop codes. With no stock row, EstAnt is 0 and EstProxVenc is false.
                return new ProdutoGeral
                {
                    BProduto = p,
                    BProdPreco = precos.ContainsKey(p.CodProduto) ? precos[p.CodProduto] : new ProdPreco { CodProduto = p.CodProduto, CodEmpresa = codEmpresa },
                    BProdLoja = lojas.ContainsKey(p.CodProduto) ? lojas[p.CodProduto] : new ProdLoja { CodProduto = p.CodProduto, CodEmpresa = codEmpresa },
                    BProdTributacao = tributacoes.ContainsKey(p.CodProduto) ? tributacoes[p.CodProduto] : new ProdTributacao { CodProduto = p.CodProduto, CodEmpresa = codEmpresa },
                    BProdFabricante = fabricantes.ContainsKey(p.CodFabricante) ? fabricantes[p.CodFabricante] : new ProdFabricante(),
                    BProdPrincipioAtivo = principios.ContainsKey(p.CodPrincipioAtivo) ? principios[p.CodPrincipioAtivo] : new ProdPrincipioAtivo(),
                    PrecoFP = fp.Preco,
                    QuantEmbFP = fp.QuantEmb,
                    UNFP = fp.UN,
                    EstAnt = estoque == null ? 0 : System.Convert.ToInt32(estoque["Quantidade"]),
                    EstProxVenc = estoque != null && System.Convert.ToInt32(estoque["QuantEstVenc"]) > 0
                };
            }).ToList();
        }
    }
}
