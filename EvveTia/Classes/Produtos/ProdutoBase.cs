using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using Newtonsoft.Json;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// O cadastro do produto numa loja, como as telas de cadastro o editam: o produto e os dados da
    /// loja (preço, loja, tributação, estoque) com as datas de revisão. GravarCadastro grava o
    /// produto com todas as lojas e os cadastros ligados a ele.
    /// </summary>
    public class ProdutoBase
    {
        public Produto BProduto { get; set; } = new Produto();
        public ProdPreco BProdPreco { get; set; } = new ProdPreco();
        public ProdLoja BProdLoja { get; set; } = new ProdLoja();
        public ProdTributacao BProdTributacao { get; set; } = new ProdTributacao();
        public ProdEstoque BProdEstoque { get; set; } = new ProdEstoque();
        public ProdRevisoes BProdRevisoes { get; set; }

        public ProdutoBase CloneObject()
        {
            return JsonConvert.DeserializeObject<ProdutoBase>(JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// O produto em cada loja em que está cadastrado (DETNEW..ProdLoja).
        /// </summary>
        public static List<ProdutoBase> Buscar(long codProduto)
        {
            Produto produto = Produto.Buscar(codProduto);
            if (produto == null) return new List<ProdutoBase>();
            List<ProdRevisoes> revisoes = Gerenciador.ListT<ProdRevisoes>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdRevisoes WHERE CodProduto = @CodProduto", "@CodProduto", codProduto));
            return Gerenciador.ListT<ProdLoja>(ProdutoSql.Comando("SELECT * FROM DETNEW..ProdLoja WHERE CodProduto = @CodProduto ORDER BY CodEmpresa", "@CodProduto", codProduto)).Select(loja =>
            {
                ProdutoGeral geral = ProdutoGeral.Buscar(loja.CodEmpresa, codProduto);
                return new ProdutoBase
                {
                    BProduto = produto, BProdLoja = loja, BProdPreco = geral.BProdPreco, BProdTributacao = geral.BProdTributacao, BProdRevisoes = revisoes.FirstOrDefault(r => r.CodEmpresa == loja.CodEmpresa),
                    BProdEstoque = ProdEstoque.Buscar(codProduto, loja.CodEmpresa, false)
                };
            }).ToList();
        }

        /// <summary>
        /// Grava o produto, os seus dados em cada loja (o estoque só das lojas onde ainda não há, ou de
        /// todas com alterarEstoque), os códigos de barras, as correlações com os fornecedores e,
        /// quando informados, os dados SNGPC, Farmácia Popular, PBM e as promoções por quantidade.
        /// </summary>
        public static bool GravarCadastro(Produto produto, List<ProdutoBase> lojas, ProdSngpc sngpc, ProdFpopular fpopular, ProdPbm pbm, List<ProdCodBarra> codBarras, List<ProdCorrelCodBarra> correlacoes,
            List<ProdPromocaoMult> promocoes = null, string login = null, bool alterarEstoque = false)
        {
            if (produto.DataCadastro == DateTime.MinValue) produto.DataCadastro = DateTime.Now;
            ProdutoSql.Salvar(produto);
            foreach (ProdutoBase loja in lojas ?? new List<ProdutoBase>())
            {
                loja.BProdLoja.CodProduto = loja.BProdPreco.CodProduto = loja.BProdTributacao.CodProduto = loja.BProdEstoque.CodProduto = produto.CodProduto;
                loja.BProdPreco.CodEmpresa = loja.BProdTributacao.CodEmpresa = loja.BProdEstoque.CodEmpresa = loja.BProdLoja.CodEmpresa;
                ProdutoSql.Salvar(loja.BProdLoja);
                ProdutoSql.Salvar(loja.BProdPreco);
                ProdutoSql.Salvar(loja.BProdTributacao);
                if (alterarEstoque || !ProdEstoque.ValidarLote(produto.CodProduto, loja.BProdLoja.CodEmpresa, ProdEstoque.LoteSemControle))
                    ProdEstoque.UpdateQuant(produto.CodProduto, loja.BProdLoja.CodEmpresa, loja.BProdEstoque.Quantidade, ProdEstoque.LoteSemControle);
                if (loja.BProdRevisoes != null)
                {
                    loja.BProdRevisoes.CodProduto = produto.CodProduto;
                    loja.BProdRevisoes.CodEmpresa = loja.BProdLoja.CodEmpresa;
                    ProdutoSql.Salvar(loja.BProdRevisoes);
                }
            }
            ProdCodBarra.Gravar(produto.CodProduto, codBarras);
            foreach (ProdCorrelCodBarra correlacao in correlacoes ?? new List<ProdCorrelCodBarra>())
            {
                correlacao.CodProduto = produto.CodProduto;
                ProdutoSql.Salvar(correlacao);
            }
            if (sngpc != null)
            {
                sngpc.CodProduto = produto.CodProduto;
                ProdutoSql.Salvar(sngpc);
            }
            if (fpopular != null)
            {
                fpopular.CodProduto = produto.CodProduto;
                ProdFpopular.Salvar(fpopular);
            }
            if (pbm != null)
            {
                pbm.CodProduto = produto.CodProduto;
                ProdutoSql.Salvar(pbm);
            }
            if (promocoes != null)
            {
                DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdPromocaoMult WHERE CodProduto = @CodProduto", "@CodProduto", produto.CodProduto));
                foreach (ProdPromocaoMult promocao in promocoes)
                {
                    promocao.CodProduto = produto.CodProduto;
                    ProdutoSql.Salvar(promocao);
                }
            }
            return true;
        }

        private const string SqlPrecos = "SELECT Produto.CodProduto, Produto.DescricaoProduto, Produto.CodGrupoPreco, ProdLoja.Status, ProdPreco.PrecoFabrica, ProdPreco.PrecoCusto, ProdPreco.PrecoVenda, ProdPreco.PrecoMaximo, ProdPreco.PrecoVenda2, ProdPreco.PrecoVenda3, ProdPreco.PrecoVenda4, ProdPreco.PrecoPromocao, ProdPreco.DataValPromocao FROM DETNEW..Produto INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = Produto.CodProduto AND ProdPreco.CodEmpresa = @CodEmpresa LEFT JOIN DETNEW..ProdLoja ON ProdLoja.CodProduto = Produto.CodProduto AND ProdLoja.CodEmpresa = @CodEmpresa ";

        /// <summary>
        /// Os preços dos produtos da loja.
        /// </summary>
        public static DataTable ListaTable(int codEmpresa)
        {
            return DAL.GetDataTable(ProdutoSql.Comando(SqlPrecos + "ORDER BY Produto.DescricaoProduto", "@CodEmpresa", codEmpresa));
        }

        /// <summary>
        /// Os preços da loja dos produtos com alguma alteração registrada desde a data.
        /// </summary>
        public static DataTable GetAltPrecos(int codEmpresa, DateTime dataIni)
        {
            return DAL.GetDataTable(ProdutoSql.Comando(SqlPrecos + "WHERE Produto.CodProduto IN (SELECT CodProduto FROM HISTORICO..AlteracoesProd WHERE DataAlt >= @DataIni) ORDER BY Produto.DescricaoProduto",
                "@CodEmpresa", codEmpresa, "@DataIni", dataIni.Date));
        }
    }
}
