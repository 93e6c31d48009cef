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
                if (alterarEstoque || ProdEstoque.BuscarLotes(produto.CodProduto, loja.BProdLoja.CodEmpresa, false).Count == 0)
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

        private const string SqlPrecos = "SELECT Produto.CodProduto, Produto.DescricaoProduto, Produto.CodGrupoPreco, ProdLoja.Status, CAST(COALESCE(ProdPreco.PrecoFabrica, 0) AS decimal(15,2)) AS PrecoFabrica, CAST(COALESCE(ProdPreco.PrecoCusto, 0) AS decimal(15,2)) AS PrecoCusto, CAST(COALESCE(ProdPreco.PrecoVenda, 0) AS decimal(15,2)) AS PrecoVenda, CAST(COALESCE(ProdPreco.PrecoMaximo, 0) AS decimal(15,2)) AS PrecoMaximo, CAST(COALESCE(ProdPreco.PrecoVenda2, 0) AS decimal(15,2)) AS PrecoVenda2, CAST(COALESCE(ProdPreco.PrecoVenda3, 0) AS decimal(15,2)) AS PrecoVenda3, CAST(COALESCE(ProdPreco.PrecoVenda4, 0) AS decimal(15,2)) AS PrecoVenda4, CAST(COALESCE(ProdPreco.PrecoPromocao, 0) AS decimal(15,2)) AS PrecoPromocao, ProdPreco.DataValPromocao FROM DETNEW..Produto INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = Produto.CodProduto AND ProdPreco.CodEmpresa = @CodEmpresa LEFT JOIN DETNEW..ProdLoja ON ProdLoja.CodProduto = Produto.CodProduto AND ProdLoja.CodEmpresa = @CodEmpresa ";

        /// <summary>
        /// Os preços dos produtos da loja, em decimal, como a alteração de preços os lê.
        /// </summary>
        public static DataTable ListaTable(int codEmpresa)
        {
            return DAL.GetDataTable(ProdutoSql.Comando(SqlPrecos + "ORDER BY Produto.DescricaoProduto", "@CodEmpresa", codEmpresa));
        }

        /// <summary>
        /// Os preços da loja com as margens da precificação de cada produto, para a alteração de
        /// preços; com a data, só os produtos movimentados desde ela, com a quantidade (QuantMov).
        /// </summary>
        public static DataTable GetAltPrecos(int codEmpresa, DateTime? dataIni)
        {
            if (dataIni == null)
                return TabelaAltPrecos(ProdutoSql.Comando(SqlAltPrecos("0") + "ORDER BY Produto.DescricaoProduto", "@CodEmpresa", codEmpresa), false);
            const string movimento = "FROM HISTORICO..MovimentacoesProd M WHERE M.CodProduto = Produto.CodProduto AND M.CodEmpresa = @CodEmpresa AND M.DataHora >= @DataIni";
            return TabelaAltPrecos(ProdutoSql.Comando(SqlAltPrecos("(SELECT SUM(ABS(M.NovoValor - M.ValorAntigo)) " + movimento + ")") + "WHERE EXISTS (SELECT 1 " + movimento + ") ORDER BY Produto.DescricaoProduto",
                "@CodEmpresa", codEmpresa, "@DataIni", dataIni.Value.Date), false);
        }

        /// <summary>
        /// Os preços da loja (0: a primeira loja de cada produto) dos produtos de uma precificação,
        /// com os preços sugeridos pela nova margem; os filtros por fabricante, linha e grupo valem
        /// quando diferentes de 0.
        /// </summary>
        public static DataTable GetAltPrecosPrecificacao(int codEmpresa, ProdPrecificacao precificacao, float novaMargem, int codFabricante, int codLinha, int codGrupo)
        {
            return TabelaAltPrecos(ProdutoSql.Comando(SqlAltPrecos("0") + "WHERE ProdLoja.CodPrecificacao = @CodPrecificacao AND (@CodFabricante = 0 OR Produto.CodFabricante = @CodFabricante) AND (@CodLinha = 0 OR Produto.CodLinha = @CodLinha) AND (@CodGrupo = 0 OR Produto.CodGrupo = @CodGrupo) ORDER BY Produto.DescricaoProduto",
                "@CodEmpresa", codEmpresa, "@CodPrecificacao", precificacao.CodPrecificacao, "@CodFabricante", codFabricante, "@CodLinha", codLinha, "@CodGrupo", codGrupo), true, (decimal)novaMargem);
        }

        private static readonly string[] PrecosAlt = { "PrecoFabrica", "PrecoCusto", "PrecoVenda", "PrecoVenda2", "PrecoVenda3", "PrecoVenda4", "PrecoMaximo", "PrecoPromocao" };

        internal static string SqlAltPrecos(string quantMov, string itensNota = null, string colunas = "")
        {
            return "SELECT Produto.CodProduto, Produto.DescricaoProduto, ProdFabricante.NomeFantasia AS NomeFabricante, ProdLinha.Descricao AS DescricaoLinha, ProdPrecificacao.DescricaoPrecificacao, Produto.CodGrupoPreco, ProdLoja.Status, "
                + string.Join(", ", PrecosAlt.Select(c => "CAST(COALESCE(ProdPreco." + c + ", 0) AS decimal(15,2)) AS " + c))
                + ", ProdPrecificacao.PrecoReferencia, ProdPrecificacao.RefCalcPmaximo, ProdPrecificacao.TipoMargem, "
                + string.Join(", ", new[] { "", "2", "3", "4" }.Select(n => "CAST(COALESCE(ProdPrecificacao.MargemLucro" + n + ", 0) AS decimal(15,2)) AS MargemLucro" + n))
                + ", COALESCE(" + quantMov + ", 0) AS QuantMov"
                + (itensNota == null ? "" : ", CAST(NI.TotalItem / NI.Quantidade * @Fator AS decimal(15,2)) AS CustoNF, CAST(NI.ValorUnitario AS decimal(15,2)) AS FabricaNF") + colunas + " FROM DETNEW..Produto INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = Produto.CodProduto AND ProdPreco.CodEmpresa = "
                + "CASE WHEN @CodEmpresa = 0 THEN (SELECT MIN(P.CodEmpresa) FROM DETNEW..ProdPreco P WHERE P.CodProduto = Produto.CodProduto) ELSE @CodEmpresa END "
                + "LEFT JOIN DETNEW..ProdLoja ON ProdLoja.CodProduto = Produto.CodProduto AND ProdLoja.CodEmpresa = ProdPreco.CodEmpresa LEFT JOIN DETNEW..ProdPrecificacao ON ProdPrecificacao.CodPrecificacao = ProdLoja.CodPrecificacao "
                + "LEFT JOIN DETNEW..ProdFabricante ON ProdFabricante.CodFabricante = Produto.CodFabricante LEFT JOIN DETNEW..ProdLinha ON ProdLinha.CodLinha = Produto.CodLinha " + itensNota + " ";
        }

        /// <summary>
        /// A tabela da alteração de preços: as margens de cada preço sobre a referência da
        /// precificação (sobre o PrecoMaximo a margem é desconto), a margem do máximo sobre a sua
        /// base (RefCalcPmaximo), a do custo abaixo da fábrica e a da promoção sobre a venda. Com
        /// sugerir, também os preços sugeridos pela margemSugerida (nula: a da precificação).
        /// </summary>
        internal static DataTable TabelaAltPrecos(System.Data.SqlClient.SqlCommand comando, bool sugerir, decimal? margemSugerida = null)
        {
            DataTable tabela = DAL.GetDataTable(comando);
            IEnumerable<string> colunas = new[] { "MargemFabrCusto", "MargemVendaPerc", "MargemVenda2Perc", "MargemVenda3Perc", "MargemVenda4Perc", "MargemMaximoPerc", "MargemPromocaoPerc" };
            if (sugerir) colunas = colunas.Concat(new[] { "CustoNF", "FabricaNF", "VendaSugerido", "Venda2Sugerido", "Venda3Sugerido", "Venda4Sugerido", "PromocaoSugerido", "FabricaSugerido", "CustoSugerido", "MargemVendaValor", "MargemPromocaoValor" });
            foreach (string coluna in colunas.Where(c => !tabela.Columns.Contains(c)))
                tabela.Columns.Add(coluna, typeof(decimal));
            tabela.Columns.Add("Alterado", typeof(bool));
            foreach (DataRow linha in tabela.Rows)
            {
                if (string.IsNullOrEmpty(linha["PrecoReferencia"] as string)) linha["PrecoReferencia"] = "PrecoCusto";
                if (string.IsNullOrEmpty(linha["RefCalcPmaximo"] as string)) linha["RefCalcPmaximo"] = "PrecoMaximo";
                if (string.IsNullOrEmpty(linha["TipoMargem"] as string)) linha["TipoMargem"] = "V";
                string referencia = linha["PrecoReferencia"].ToString();
                int sinal = referencia == "PrecoMaximo" ? -1 : 1;
                decimal venda = Convert.ToDecimal(linha["PrecoVenda"]), promocao = Convert.ToDecimal(linha["PrecoPromocao"]);
                foreach (string n in new[] { "", "2", "3", "4" })
                    linha["MargemVenda" + n + "Perc"] = Margem(Convert.ToDecimal(linha["PrecoVenda" + n]), Convert.ToDecimal(linha[referencia]), sinal);
                linha["MargemMaximoPerc"] = Margem(Convert.ToDecimal(linha["PrecoMaximo"]), Convert.ToDecimal(linha[linha["RefCalcPmaximo"].ToString()]), 1);
                linha["MargemFabrCusto"] = Margem(Convert.ToDecimal(linha["PrecoCusto"]), Convert.ToDecimal(linha["PrecoFabrica"]), -1);
                linha["MargemPromocaoPerc"] = promocao > 0 && venda > 0 ? Math.Round((venda - promocao) / venda * 100, 2) : 0;
                linha["Alterado"] = false;
                if (!sugerir) continue;
                // Sem nota, o custo e a fábrica da nota são os do cadastro; a sugestão parte deles.
                if (linha["CustoNF"] == DBNull.Value) linha["CustoNF"] = linha["PrecoCusto"];
                if (linha["FabricaNF"] == DBNull.Value) linha["FabricaNF"] = linha["PrecoFabrica"];
                linha["CustoSugerido"] = linha["CustoNF"];
                linha["FabricaSugerido"] = linha["FabricaNF"];
                decimal valorReferencia = Convert.ToDecimal(linha[referencia == "PrecoCusto" ? "CustoSugerido" : referencia == "PrecoFabrica" ? "FabricaSugerido" : referencia]);
                foreach (string n in new[] { "", "2", "3", "4" })
                {
                    decimal margem = n == "" && margemSugerida != null ? margemSugerida.Value : Convert.ToDecimal(linha["MargemLucro" + n]);
                    linha["Venda" + n + "Sugerido"] = Math.Round(valorReferencia + valorReferencia * margem / 100 * sinal, 2);
                }
                linha["PromocaoSugerido"] = promocao;
                linha["MargemVendaValor"] = venda - Convert.ToDecimal(linha["CustoNF"]);
                linha["MargemPromocaoValor"] = promocao - Convert.ToDecimal(linha["CustoNF"]);
            }
            foreach (string n in new[] { "", "2", "3", "4" }) tabela.Columns.Remove("MargemLucro" + n);
            tabela.AcceptChanges();
            return tabela;
        }

        private static decimal Margem(decimal preco, decimal referencia, int sinal)
        {
            return referencia > 0 ? Math.Round((preco - referencia) / referencia * 100 * sinal, 2) : 0;
        }
        /// <summary>
        /// A alteração de preços na entrada das notas da loja: os itens da nota da chave ou, com as
        /// datas (dd/MM/yyyy), das notas lançadas no período, uma linha por item, com o custo da
        /// nota, os preços sugeridos, os valores do item, o percentual de desconto da nota e se a
        /// nota já alterou o preço do produto (Modificado); as colunas da crítica do pedido
        /// (DescPedido, QtdPedido, TipoDiv) vêm vazias. chaves traz as chaves das notas listadas.
        /// </summary>
        public static DataTable GetAltPrecosEntNF(int codEmpresa, string chaveNfe, out string[] chaves, string dataIni = null, string dataFim = null)
        {
            const string colunas = ", NI.ChaveNfe AS ChaveNFE, ProdPreco.CodEmpresa, NI.Quantidade, NI.QtdComer, NI.ValorUnitario AS ValorUnitComer, NI.ValorDesconto, NI.ValorAcrescimo, NI.ValorIcmsSubstTrib, NI.IpiValor, "
                + "CAST(COALESCE(ProdPreco.PrecoDelimitador, 0) AS decimal(15,2)) AS PrecoDelimitador, CAST(CASE WHEN NI.ValorProd > 0 THEN NI.ValorDesconto / NI.ValorProd * 100 ELSE 0 END AS decimal(15,2)) AS PercDesconto, "
                + "Pessoa.Nome, Pessoa.Nome AS NomeForn, NC.NumNF, CASE WHEN EXISTS (SELECT 1 FROM DETNEW..NfeModificada M WHERE M.CodProduto = Produto.CodProduto AND M.Chave = NI.ChaveNfe) THEN 1 ELSE 0 END AS Modificado";
            const string juncoes = "INNER JOIN DETNEW..NfEntradaItens NI ON NI.CodProduto = Produto.CodProduto AND NI.CodEmpresa = ProdPreco.CodEmpresa "
                + "INNER JOIN DETNEW..NfEntradaCab NC ON NC.CodEmpresa = NI.CodEmpresa AND NC.NumLanc = NI.NumLanc LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = NC.CodPessoa";
            string sql = SqlAltPrecos("0", juncoes, colunas) + "WHERE NI.CodEmpresa = @CodEmpresa AND NI.Quantidade > 0 AND ";
            DataTable tabela = string.IsNullOrEmpty(dataIni)
                ? TabelaAltPrecos(ProdutoSql.Comando(sql + "NI.ChaveNfe = @ChaveNfe ORDER BY Produto.DescricaoProduto", "@CodEmpresa", codEmpresa, "@ChaveNfe", chaveNfe ?? string.Empty, "@Fator", 1m), true)
                : TabelaAltPrecos(ProdutoSql.Comando(sql + "NC.DataLanc >= @DataIni AND NC.DataLanc < @DataFim ORDER BY Produto.DescricaoProduto", "@CodEmpresa", codEmpresa, "@Fator", 1m,
                    "@DataIni", DateTime.ParseExact(dataIni, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), "@DataFim", DateTime.ParseExact(dataFim, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).AddDays(1)), true);
            tabela.Columns.Add("PercPrecoDelimitador", typeof(decimal));
            tabela.Columns.Add("DescPedido", typeof(decimal));
            tabela.Columns.Add("QtdPedido", typeof(decimal));
            tabela.Columns.Add("TipoDiv", typeof(int));
            // O custo e a venda de antes da nota, a variação do custo da nota e da venda sugerida
            // sobre eles, e os preços sugeridos como a grade os mostra.
            foreach (string coluna in new[] { "PCA", "PVA", "VARIACAO_CUSTO_ANTIGO", "VARIACAO_VENDA_ANTIGO", "VendaSugerido2", "Venda2Sugerido2", "Venda3Sugerido2", "Venda4Sugerido2" })
                tabela.Columns.Add(coluna, typeof(decimal));
            foreach (DataRow linha in tabela.Rows)
            {
                linha["PCA"] = linha["PrecoCusto"];
                linha["PVA"] = linha["PrecoVenda"];
                linha["VARIACAO_CUSTO_ANTIGO"] = Margem(Convert.ToDecimal(linha["CustoNF"]), Convert.ToDecimal(linha["PrecoCusto"]), 1);
                linha["VARIACAO_VENDA_ANTIGO"] = Margem(Convert.ToDecimal(linha["VendaSugerido"]), Convert.ToDecimal(linha["PrecoVenda"]), 1);
                foreach (string n in new[] { "", "2", "3", "4" }) linha["Venda" + n + "Sugerido2"] = linha["Venda" + n + "Sugerido"];
                string referencia = linha["PrecoReferencia"].ToString();
                decimal delimitador = Convert.ToDecimal(linha["PrecoDelimitador"]);
                linha["PercPrecoDelimitador"] = delimitador > 0 ? Margem(delimitador, Convert.ToDecimal(linha[referencia]), referencia == "PrecoMaximo" ? -1 : 1) : 0;
            }
            tabela.AcceptChanges();
            chaves = tabela.Rows.Cast<DataRow>().Select(l => l["ChaveNFE"].ToString()).Distinct().ToArray();
            return tabela;
        }
    }
}
