/*
 * Reads the product register. Most reads go through Listar, which adds the caller's WHERE clause
 * to SqlProduto and sorts by description, so each Produto also carries ClasseTer and TipoRec from
 * ProdSngpc. RetornaBuscaProduto cleans the typed text and tries it as a product code through
 * Buscar. If that finds nothing, it tries BuscarCodBarra, and its two-argument overload then
 * filters by status. Counts, the highest code and the featured-group table call DAL directly, with
 * parameters passed as alternating names and values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Cadastro de produtos em DETNEW..Produto; os códigos de barras adicionais ficam em DETNEW..ProdCodBarra.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Produto : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string CodBarra { get; set; }
        public int CodFabricante { get; set; }
        public int CodGrupo { get; set; }
        public int CodLinha { get; set; }
        public int CodPrincipioAtivo { get; set; }
        public int CodTipoProduto { get; set; }
        public int CodGrupoPreco { get; set; }
        public int CodMolecula { get; set; }
        public string CodNCM { get; set; }
        public string CodCEST { get; set; }
        public string Status { get; set; }
        public string MedControlado { get; set; }
        public string MedAntibiotico { get; set; }
        public string MedFP { get; set; }
        public string MedPBM { get; set; }
        public string NumRegistroMS { get; set; }
        public string ListNegPos { get; set; }
        public string PisCofins { get; set; }
        public string EmbCompraTipo { get; set; }
        public int EmbCompraQtd { get; set; }
        public string EmbVendaTipo { get; set; }
        public int EmbVendaQtd { get; set; }
        public int Fracionado { get; set; }
        public int GeraEtiqueta { get; set; }
        public int PagaComissao { get; set; }
        public int ConsiderarFrete { get; set; }
        public int ConsiderarIpi { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Texto { get; set; }

        /// <summary>
        /// Classe terapêutica e tipo de receita do cadastro SNGPC (DETNEW..ProdSngpc).
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public int ClasseTer { get; set; }
        /// <summary>
        /// ClasseTer and TipoRec are filled only by queries built on SqlProduto; a Produto created
        /// in code keeps both at 0.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public int TipoRec { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string Codigo { get { return CodProduto.ToString(); } }
        [Coluna(NAO_MAPEADA = true)]
        public string Descricao { get { return DescricaoProduto; } }

        /// <summary>
        /// The LEFT JOIN keeps products that have no ProdSngpc row, and COALESCE turns their
        /// missing values into 0. The trailing space is needed because Listar appends the WHERE
        /// text directly.
        /// </summary>
        private const string SqlProduto = "SELECT Produto.*, COALESCE(ProdSngpc.ClasseTer, 0) AS ClasseTer, COALESCE(ProdSngpc.TipoRec, 0) AS TipoRec FROM DETNEW..Produto LEFT JOIN DETNEW..ProdSngpc ON ProdSngpc.CodProduto = Produto.CodProduto ";

        private static List<Produto> Listar(string where, params object[] nomesValores)
        {
            return ListT<Produto>(ProdutoSql.Comando(SqlProduto + where + " ORDER BY Produto.DescricaoProduto", nomesValores));
        }

        public static Produto Buscar(long codProduto)
        {
            // FirstOrDefault yields null when no product has that code.
            return Listar("WHERE Produto.CodProduto = @CodProduto", "@CodProduto", codProduto).FirstOrDefault();
        }

        public static Produto GetFindProduto(long codProduto)
        {
            return Buscar(codProduto);
        }

        /// <summary>
        /// Produto pelo código de barras principal (Produto.CodBarra) ou por um dos adicionais (ProdCodBarra).
        /// </summary>
        public static Produto BuscarCodBarra(long codBarra)
        {
            // The barcode is compared as text, so the number is formatted before the query.
            return BuscarCodBarra(codBarra.ToString());
        }

        private static Produto BuscarCodBarra(string codBarra)
        {
            // One @CodBarra value serves both conditions. When several products match, only the
            // first by description is returned.
            return Listar("WHERE Produto.CodBarra = @CodBarra OR Produto.CodProduto IN (SELECT CodProduto FROM DETNEW..ProdCodBarra WHERE CodBarra = @CodBarra)", "@CodBarra", codBarra).FirstOrDefault();
        }

        /// <summary>
        /// Busca direta do texto digitado: primeiro como código do produto, depois como código de barras.
        /// Nulo quando nada é encontrado.
        /// </summary>
        public static Produto RetornaBuscaProduto(string pesquisa)
        {
            // Null becomes empty, and surrounding spaces are removed.
            pesquisa = (pesquisa ?? string.Empty).Trim();
            // Only all-digit text is searched; "", "12a" or "1 2" return null without a query.
            if (pesquisa.Length == 0 || !pesquisa.All(char.IsDigit)) return null;
            // Up to 18 digits always fits in a long. A 13-digit barcode like 7891234567890 is
            // first tried as a product code, while a 20-digit text goes straight to the barcode
            // search.
            Produto produto = pesquisa.Length <= 18 ? Buscar(Convert.ToInt64(pesquisa)) : null;
            return produto ?? BuscarCodBarra(pesquisa);
        }

        public static bool Exists(long codProduto)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..Produto WHERE CodProduto = @CodProduto", "@CodProduto", codProduto))) > 0;
        }

        public static long MaxCodigo()
        {
            // COALESCE gives 0 for an empty table instead of a null scalar.
            return Convert.ToInt64(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodProduto), 0) FROM DETNEW..Produto")));
        }

        /// <summary>
        /// CountFabricante and CountGrupo count every product with that code, whatever its status.
        /// </summary>
        public static int CountFabricante(int codFabricante)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..Produto WHERE CodFabricante = @Cod", "@Cod", codFabricante)));
        }

        public static int CountGrupo(int codGrupo)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..Produto WHERE CodGrupo = @Cod", "@Cod", codGrupo)));
        }

        /// <summary>
        /// Todos os códigos de barras: o principal de cada produto e os adicionais.
        /// </summary>
        public static List<ProdCodBarra> GetListCodBarra()
        {
            // The first part leaves out products whose CodBarra is null or empty. UNION also drops
            // any product and barcode pair that appears in both tables.
            return ListT<ProdCodBarra>(CommandSql.Select("SELECT CodProduto, CodBarra FROM DETNEW..Produto WHERE COALESCE(CodBarra, '') <> '' UNION SELECT CodProduto, CodBarra FROM DETNEW..ProdCodBarra"));
        }

        public static List<Produto> GetListProduto(bool somenteAtivos)
        {
            return somenteAtivos ? Listar("WHERE Produto.Status = 'A'") : Listar(string.Empty);
        }

        /// <summary>
        /// Lista da pesquisa de produtos: só controlados quando pedido e só ativos quando pedido.
        /// </summary>
        public static List<Produto> GetListProdutoSimp(int origem, bool soControlado, bool somenteAtivos)
        {
            // WHERE 1 = 1 lets each optional filter be appended with AND, whichever ones are on.
            string where = "WHERE 1 = 1" + (soControlado ? " AND Produto.MedControlado = 'S'" : string.Empty) + (somenteAtivos ? " AND Produto.Status = 'A'" : string.Empty);
            return Listar(where);
        }

        /// <summary>
        /// Produtos ativos dos grupos em destaque do televendas (códigos separados por vírgula), com o estoque e o preço da loja.
        /// </summary>
        public static System.Data.DataTable GetListProdDestaq(int codEmpresa, string grupos)
        {
            List<object> nomesValores = new List<object> { "@CodEmpresa", codEmpresa };
            List<string> nomes = new List<string>();
            // Entries are trimmed and empty ones are dropped. A non-numeric entry makes
            // Convert.ToInt32 throw before any query runs.
            foreach (string grupo in grupos.Split(',').Select(g => g.Trim()).Where(g => g.Length > 0))
            {
                // Each group gets its own parameter: "3, 7,," yields @G0 = 3 and @G1 = 7, used as
                // IN (@G0,@G1).
                nomes.Add("@G" + nomes.Count);
                nomesValores.Add(nomes.Last());
                nomesValores.Add(Convert.ToInt32(grupo));
            }
            // With no groups the query is skipped, since IN () is not valid SQL.
            if (nomes.Count == 0) return new System.Data.DataTable();
            // The price is 0 when the store has no ProdPreco row. Estoque sums all of the
            // product's ProdEstoque rows in that store, or is 0 when there are none.
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT Produto.CodProduto, Produto.DescricaoProduto, COALESCE(ProdPreco.PrecoVenda, 0) AS PrecoVenda, COALESCE((SELECT SUM(Quantidade) FROM DETNEW..ProdEstoque WHERE ProdEstoque.CodProduto = Produto.CodProduto AND ProdEstoque.CodEmpresa = @CodEmpresa), 0) AS Estoque FROM DETNEW..Produto LEFT JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = Produto.CodProduto AND ProdPreco.CodEmpresa = @CodEmpresa WHERE Produto.Status = 'A' AND Produto.CodGrupo IN (" + string.Join(",", nomes) + ") ORDER BY Produto.DescricaoProduto", nomesValores.ToArray()));
        }

        /// <summary>
        /// A mesma busca direta; com somenteAtivos, um produto desativado não é devolvido.
        /// </summary>
        public static Produto RetornaBuscaProduto(string pesquisa, bool somenteAtivos)
        {
            Produto produto = RetornaBuscaProduto(pesquisa);
            // Null passes through unchanged. A found product whose Status isn't 'A' becomes null
            // only when somenteAtivos is set.
            return somenteAtivos && produto != null && produto.Status != "A" ? null : produto;
        }
    }
}
