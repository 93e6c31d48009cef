using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Notas
{
    /// <summary>
    /// Nota fiscal de entrada (DETNEW..NfEntradaCab): gravada com seus itens e as parcelas do boleto,
    /// conferida, confirmada no recebimento e excluída por lançamento.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NfEntradaCab : NFBaseCab
    {
        public string DataHoraAceiteNF { get; set; }
        public bool BoletoNF { get; set; }
        public string ConfStatus { get; set; }
        public DateTime ConfData { get; set; }
        public string ConfHora { get; set; }
        public string ConfConferente { get; set; }
        public string ConfRecNF { get; set; }

        private const string SqlCab = "SELECT NfEntradaCab.*, Pessoa.Nome AS NomePessoa, EmpresaNf.RazaoSocial AS NomeEmpresa FROM DETNEW..NfEntradaCab " +
                                      "LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = NfEntradaCab.CodPessoa LEFT JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = NfEntradaCab.CodEmpresa ";

        /// <summary>
        /// Grava a nota nova: o lançamento é o seguinte da empresa, e os itens e as parcelas
        /// recebem o lançamento, a nota e a sequência.
        /// </summary>
        public static void GravarNota(NfEntradaCab cab, List<NfEntradaItens> itens, List<NfEntradaBoletoItens> boletos)
        {
            cab.NumLanc = Convert.ToInt64(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(NumLanc), 0) + 1 FROM DETNEW..NfEntradaCab WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", cab.CodEmpresa)));
            cab.ConfRecNF = cab.ConfRecNF ?? "N";
            Insert(cab);
            GravarItens(cab, itens, boletos);
        }

        /// <summary>
        /// Regrava o lançamento da nota: o cabeçalho, os itens e as parcelas são substituídos.
        /// </summary>
        public static void AlterarNota(NfEntradaCab cab, List<NfEntradaItens> itens, List<NfEntradaBoletoItens> boletos)
        {
            cab.ConfRecNF = cab.ConfRecNF ?? "N";
            Update(cab);
            NfEntradaItens.DeleteItensNF(cab);
            NfEntradaBoletoItens.DeleteBoletosNF(cab);
            NfEntradaBoletoCab.DeleteCabBoletoNF(cab);
            GravarItens(cab, itens, boletos);
        }

        private static void GravarItens(NfEntradaCab cab, List<NfEntradaItens> itens, List<NfEntradaBoletoItens> boletos)
        {
            int seq = 0;
            foreach (NfEntradaItens item in itens ?? new List<NfEntradaItens>())
            {
                item.CodEmpresa = cab.CodEmpresa;
                item.NumLanc = cab.NumLanc;
                item.NumNF = cab.NumNF;
                item.ChaveNFE = cab.ChaveNFE;
                item.SeqItem = item.SeqItem > 0 ? item.SeqItem : ++seq;
                seq = Math.Max(seq, item.SeqItem);
                Insert(item);
            }
            if (boletos == null || boletos.Count == 0)
                return;
            Insert(new NfEntradaBoletoCab { CodEmpresa = cab.CodEmpresa, NumLanc = cab.NumLanc, NumNF = cab.NumNF, ChaveNFE = cab.ChaveNFE, CodPessoa = cab.CodPessoa });
            int parcela = 0;
            foreach (NfEntradaBoletoItens boleto in boletos)
            {
                boleto.CodEmpresa = cab.CodEmpresa;
                boleto.NumLanc = cab.NumLanc;
                boleto.ChaveNfe = cab.ChaveNFE;
                boleto.CodPessoa = cab.CodPessoa;
                boleto.NumParcela = ++parcela;
                Insert(boleto);
            }
        }

        /// <summary>
        /// A nota da chave; sem nota, um cabeçalho vazio (NumLanc 0).
        /// </summary>
        public static NfEntradaCab GetFindNFe(string chaveNfe)
        {
            return ListT<NfEntradaCab>(ProdutoSql.Comando(SqlCab + "WHERE NfEntradaCab.ChaveNFE = @ChaveNFE", "@ChaveNFE", chaveNfe ?? string.Empty)).FirstOrDefault() ?? new NfEntradaCab();
        }

        public static bool GetExistChaveNfe(string chaveNfe)
        {
            return GetFindNFe(chaveNfe).NumLanc > 0;
        }

        /// <summary>
        /// Notas fechadas ("F") lançadas no período.
        /// </summary>
        public static List<NfEntradaCab> ConsultaNotasPeriodo(DateTime dataInicial, DateTime dataFinal)
        {
            return ListT<NfEntradaCab>(ProdutoSql.Comando(SqlCab + "WHERE NfEntradaCab.Status = 'F' AND NfEntradaCab.DataLanc >= @DataInicial AND NfEntradaCab.DataLanc < @DataFinal ORDER BY NfEntradaCab.DataLanc, NfEntradaCab.NumLanc",
                "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1)));
        }

        /// <summary>
        /// Grava o status da nota; replicar envia a alteração às lojas.
        /// </summary>
        public static void UpdateStatusNF(NfEntradaCab cab, bool replicar)
        {
            var comando = ProdutoSql.Comando("UPDATE DETNEW..NfEntradaCab SET Status = @Status WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc",
                "@Status", cab.Status ?? string.Empty, "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc);
            if (replicar) DAL.ExecuteNonQuery(comando);
            else DAL.ExecuteNonQuerySR(comando);
        }

        /// <summary>
        /// Grava a conferência da nota: status, data, hora e conferente.
        /// </summary>
        public static void UpdateStatusConfNF(NfEntradaCab cab)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..NfEntradaCab SET ConfStatus = @ConfStatus, ConfData = @ConfData, ConfHora = @ConfHora, ConfConferente = @ConfConferente WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc",
                "@ConfStatus", cab.ConfStatus ?? string.Empty, "@ConfData", cab.ConfData, "@ConfHora", cab.ConfHora ?? string.Empty, "@ConfConferente", cab.ConfConferente ?? string.Empty,
                "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
        }

        /// <summary>
        /// Confirma o recebimento da nota da chave (ConfRecNF "S").
        /// </summary>
        public static void UpdateConfirmacaoRecNF(string chaveNfe)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..NfEntradaCab SET ConfRecNF = 'S' WHERE ChaveNFE = @ChaveNFE", "@ChaveNFE", chaveNfe ?? string.Empty));
        }

        public static void DeleteNF(NfEntradaCab cab)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..NfEntradaCab WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
        }
        /// <summary>
        /// O status da nota da chave; vazio quando a chave não foi lançada.
        /// </summary>
        public static string StatusNota(string chaveNfe)
        {
            return GetFindNFe(chaveNfe).Status ?? string.Empty;
        }

        /// <summary>
        /// Notas da empresa no período de lançamento cujo número, fornecedor, status e confirmação
        /// de recebimento atendem aos filtros (LIKE).
        /// </summary>
        public static List<NfEntradaCab> GetPesquisaNF(DateTime dataInicial, DateTime dataFinal, string numNF, string nomePessoa, string status, int codEmpresa, string confRecNF)
        {
            return ListT<NfEntradaCab>(ProdutoSql.Comando(SqlCab + "WHERE NfEntradaCab.CodEmpresa = @CodEmpresa AND " + SqlPesquisa,
                "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1), "@NumNF", numNF ?? "%", "@Nome", nomePessoa ?? "%", "@Status", status ?? "%", "@ConfRecNF", confRecNF ?? "%"));
        }

        /// <summary>
        /// Como GetPesquisaNF; a empresa 0 (a central) pesquisa as notas de todas as lojas.
        /// </summary>
        public static List<NfEntradaCab> GetPesquisaNF2(DateTime dataInicial, DateTime dataFinal, string numNF, string nomePessoa, string status, int codEmpresa, string confRecNF)
        {
            return ListT<NfEntradaCab>(ProdutoSql.Comando(SqlCab + "WHERE (@CodEmpresa = 0 OR NfEntradaCab.CodEmpresa = @CodEmpresa) AND " + SqlPesquisa,
                "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1), "@NumNF", numNF ?? "%", "@Nome", nomePessoa ?? "%", "@Status", status ?? "%", "@ConfRecNF", confRecNF ?? "%"));
        }

        private const string SqlPesquisa = "NfEntradaCab.DataLanc >= @DataInicial AND NfEntradaCab.DataLanc < @DataFinal AND CAST(NfEntradaCab.NumNF AS varchar(20)) LIKE @NumNF " +
                                           "AND COALESCE(Pessoa.Nome, '') LIKE @Nome AND COALESCE(NfEntradaCab.Status, '') LIKE @Status AND COALESCE(NfEntradaCab.ConfRecNF, 'N') LIKE @ConfRecNF ORDER BY NfEntradaCab.DataLanc, NfEntradaCab.NumNF";

        /// <summary>
        /// A pesquisa com o tipo de data do período: 0 a data de lançamento, outro a data da nota
        /// (emissão), a única outra data que a nota guarda.
        /// </summary>
        public static List<NfEntradaCab> GetPesquisaNF(DateTime dataInicial, DateTime dataFinal, string numNF, string nomePessoa, string status, int codEmpresa, string confRecNF, int tipoData)
        {
            return PorTipoData(GetPesquisaNF(tipoData == 0 ? dataInicial : Sempre.Item1, tipoData == 0 ? dataFinal : Sempre.Item2, numNF, nomePessoa, status, codEmpresa, confRecNF), dataInicial, dataFinal, tipoData);
        }

        public static List<NfEntradaCab> GetPesquisaNF2(DateTime dataInicial, DateTime dataFinal, string numNF, string nomePessoa, string status, int codEmpresa, string confRecNF, int tipoData)
        {
            return PorTipoData(GetPesquisaNF2(tipoData == 0 ? dataInicial : Sempre.Item1, tipoData == 0 ? dataFinal : Sempre.Item2, numNF, nomePessoa, status, codEmpresa, confRecNF), dataInicial, dataFinal, tipoData);
        }

        private static List<NfEntradaCab> PorTipoData(List<NfEntradaCab> notas, DateTime dataInicial, DateTime dataFinal, int tipoData)
        {
            return tipoData == 0 ? notas : notas.Where(n => n.DataEmissao.Date >= dataInicial.Date && n.DataEmissao.Date <= dataFinal.Date).ToList();
        }

        private static readonly Tuple<DateTime, DateTime> Sempre = Tuple.Create(new DateTime(1900, 1, 1), new DateTime(9000, 1, 1));

        /// <summary>
        /// Notas da loja com itens que a conferência mandou devolver (os motivos "Devolução",
        /// ConfTipoOperacao 1 a 3) e cuja divergência segue aberta (StatusDiverg "A").
        /// </summary>
        public static List<NfEntradaCab> GetNfDevPendente()
        {
            return ListT<NfEntradaCab>(ProdutoSql.Comando(SqlCab + "WHERE NfEntradaCab.CodEmpresa = @CodEmpresa AND EXISTS (SELECT 1 FROM DETNEW..NfEntradaItens WHERE NfEntradaItens.CodEmpresa = NfEntradaCab.CodEmpresa " +
                "AND NfEntradaItens.NumLanc = NfEntradaCab.NumLanc AND NfEntradaItens.ConfDivergencia = 'S' AND NfEntradaItens.ConfTipoOperacao BETWEEN 1 AND 3 AND NfEntradaItens.StatusDiverg = 'A') ORDER BY NfEntradaCab.DataEmissao, NfEntradaCab.NumNF",
                "@CodEmpresa", EvveTia.Geral.NumeroLoja));
        }
    }

    /// <summary>
    /// Item da nota de entrada (DETNEW..NfEntradaItens), com a conferência do item.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NfEntradaItens : NFBaseItens
    {
        public string CFOPNF { get; set; }
        public int QtdEmbCompra { get; set; }
        public float ConfQuantidade { get; set; }
        public string ConfDivergencia { get; set; }
        public float ConfQtdDivergencia { get; set; }
        public int ConfTipoOperacao { get; set; }
        public string ConfObservacao { get; set; }
        public string StatusProd { get; set; }
        public string StatusDiverg { get; set; }

        public static List<NfEntradaItens> GetItensNfe(long numLanc, int codEmpresa)
        {
            return ListT<NfEntradaItens>(ProdutoSql.Comando("SELECT NfEntradaItens.*, Produto.DescricaoProduto, Produto.MedControlado, Produto.PisCofins, ProdPreco.PrecoMaximo FROM DETNEW..NfEntradaItens LEFT JOIN DETNEW..Produto ON Produto.CodProduto = NfEntradaItens.CodProduto " +
                                                            "LEFT JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = NfEntradaItens.CodProduto AND ProdPreco.CodEmpresa = NfEntradaItens.CodEmpresa " +
                                                            "WHERE NfEntradaItens.CodEmpresa = @CodEmpresa AND NfEntradaItens.NumLanc = @NumLanc ORDER BY NfEntradaItens.SeqItem", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }

        /// <summary>
        /// Itens das notas da empresa lançadas no período cujo número atende ao filtro (LIKE).
        /// </summary>
        public static List<NfEntradaItens> ConsultaItensNfPeriodo(DateTime dataInicial, DateTime dataFinal, string numNF, int codEmpresa)
        {
            return ListT<NfEntradaItens>(ProdutoSql.Comando("SELECT NfEntradaItens.*, Produto.DescricaoProduto, NfEntradaCab.DataEmissao, NfEntradaCab.CodPessoa, Pessoa.Nome AS NomePessoa FROM DETNEW..NfEntradaItens " +
                                                            "INNER JOIN DETNEW..NfEntradaCab ON NfEntradaCab.CodEmpresa = NfEntradaItens.CodEmpresa AND NfEntradaCab.NumLanc = NfEntradaItens.NumLanc " +
                                                            "LEFT JOIN DETNEW..Produto ON Produto.CodProduto = NfEntradaItens.CodProduto LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = NfEntradaCab.CodPessoa " +
                                                            "WHERE NfEntradaItens.CodEmpresa = @CodEmpresa AND NfEntradaCab.DataLanc >= @DataInicial AND NfEntradaCab.DataLanc < @DataFinal AND CAST(NfEntradaCab.NumNF AS varchar(20)) LIKE @NumNF " +
                                                            "ORDER BY NfEntradaItens.NumLanc, NfEntradaItens.SeqItem",
                "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1), "@NumNF", numNF ?? "%"));
        }

        public static void UpdateItemNfe(NfEntradaItens item)
        {
            Update(item);
        }

        public static void DeleteItensNF(NfEntradaCab cab)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..NfEntradaItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
        }

        /// <summary>
        /// Quantidade ainda pendente no pedido para este item (crítica da nota contra o pedido).
        /// </summary>
        [DalviZa.Db.Coluna(NAO_MAPEADA = true)]
        public float QuantPedido { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public float PrecoVenda { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public float PrecoPromocao { get; set; }

        /// <summary>
        /// Itens da nota da chave que ainda não têm produto da loja (CodProduto 0).
        /// </summary>
        public static List<NfEntradaItens> GetProdutosSemCorrelacao(string chaveNfe)
        {
            return ListT<NfEntradaItens>(ProdutoSql.Comando("SELECT NfEntradaItens.* FROM DETNEW..NfEntradaItens WHERE NfEntradaItens.ChaveNFE = @ChaveNFE AND COALESCE(NfEntradaItens.CodProduto, 0) = 0 ORDER BY NfEntradaItens.SeqItem",
                "@ChaveNFE", chaveNfe ?? string.Empty));
        }

        /// <summary>
        /// Dá aos itens sem produto da nota da chave o produto e a embalagem da correlação do
        /// fornecedor da nota (mesmo código de barras e código do fornecedor).
        /// </summary>
        public static void UpdateCorrelacaoNfItens(string chaveNfe)
        {
            foreach (NfEntradaItens item in GetProdutosSemCorrelacao(chaveNfe))
            {
                ProdCorrelCodBarra correlacao = ListT<ProdCorrelCodBarra>(ProdutoSql.Comando("SELECT ProdCorrelCodBarra.* FROM DETNEW..ProdCorrelCodBarra INNER JOIN DETNEW..NfEntradaCab ON NfEntradaCab.CodPessoa = ProdCorrelCodBarra.CodPessoa " +
                                                                                            "WHERE NfEntradaCab.ChaveNFE = @ChaveNFE AND ProdCorrelCodBarra.CodBarra = @CodBarra AND ProdCorrelCodBarra.CodProdForn = @CodProdForn AND ProdCorrelCodBarra.CodProduto > 0",
                    "@ChaveNFE", chaveNfe, "@CodBarra", item.CodBarra ?? string.Empty, "@CodProdForn", item.CodProdFornec ?? string.Empty)).FirstOrDefault();
                if (correlacao == null) continue;
                item.CodProduto = correlacao.CodProduto;
                item.QtdEmbCompra = correlacao.QtdEmbCompra;
                UpdateItemNfe(item);
            }
        }

        /// <summary>
        /// A alteração de preços pelos itens da nota (ProdutoBase.TabelaAltPrecos): CustoNF é o total do
        /// item por unidade, com a parte do item no que o total da nota soma além dos itens (frete,
        /// impostos), FabricaNF o valor unitário da nota; os preços sugeridos vêm das margens da
        /// precificação de cada produto. Com codProdutos, só esses produtos.
        /// </summary>
        public static System.Data.DataTable GetAltPrecosItensNfe(int codEmpresa, long numLanc, string chaveNfe, decimal totalNF, List<long> codProdutos)
        {
            decimal totalItens = Convert.ToDecimal(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(SUM(TotalItem), 0) FROM DETNEW..NfEntradaItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc)));
            System.Data.DataTable tabela = ProdutoBase.TabelaAltPrecos(ProdutoSql.Comando(ProdutoBase.SqlAltPrecos("0", SqlItensNota) + "WHERE NI.CodEmpresa = @CodEmpresa AND NI.NumLanc = @NumLanc AND NI.ChaveNfe = @ChaveNfe AND NI.Quantidade > 0 ORDER BY Produto.DescricaoProduto",
                "@CodEmpresa", codEmpresa, "@NumLanc", numLanc, "@ChaveNfe", chaveNfe ?? string.Empty, "@Fator", totalItens > 0 && totalNF > 0 ? totalNF / totalItens : 1m), true);
            if (codProdutos != null)
                foreach (System.Data.DataRow linha in tabela.Select().Where(l => !codProdutos.Contains(Convert.ToInt64(l["CodProduto"]))))
                    tabela.Rows.Remove(linha);
            return tabela;
        }

        /// <summary>
        /// A alteração de preços pela última nota da loja (Geral.NumeroLoja) lançada no período que traz cada produto.
        /// </summary>
        public static System.Data.DataTable GetAltPrecosItensNfe(DateTime dataIni, DateTime dataFim)
        {
            return ProdutoBase.TabelaAltPrecos(ProdutoSql.Comando(ProdutoBase.SqlAltPrecos("0", SqlItensNota) + "WHERE NI.Quantidade > 0 AND NI.NumLanc = (SELECT MAX(C.NumLanc) FROM DETNEW..NfEntradaCab C INNER JOIN DETNEW..NfEntradaItens I ON I.CodEmpresa = C.CodEmpresa AND I.NumLanc = C.NumLanc "
                + "WHERE I.CodProduto = Produto.CodProduto AND C.CodEmpresa = ProdPreco.CodEmpresa AND C.DataLanc >= @DataIni AND C.DataLanc < @DataFim) ORDER BY Produto.DescricaoProduto",
                "@CodEmpresa", Geral.Geral.NumeroLoja, "@DataIni", dataIni.Date, "@DataFim", dataFim.Date.AddDays(1), "@Fator", 1m), true);
        }

        private const string SqlItensNota = "INNER JOIN DETNEW..NfEntradaItens NI ON NI.CodProduto = Produto.CodProduto AND NI.CodEmpresa = ProdPreco.CodEmpresa";

        /// <summary>
        /// Os preços dos outros produtos dos grupos de preço dos itens da nota, com a promoção do item
        /// da nota do mesmo grupo, para que o grupo fique com uma promoção só.
        /// </summary>
        public static List<ProdPreco> GetGrupoPrecoItensNfe(NfEntradaCab nota)
        {
            return ListT<ProdPreco>(ProdutoSql.Comando("SELECT ProdPreco.CodProduto, ProdPreco.CodEmpresa, Nota.PrecoPromocao, Nota.DataValPromocao FROM DETNEW..NfEntradaItens NI "
                + "INNER JOIN DETNEW..Produto PN ON PN.CodProduto = NI.CodProduto INNER JOIN DETNEW..ProdPreco Nota ON Nota.CodProduto = NI.CodProduto AND Nota.CodEmpresa = NI.CodEmpresa "
                + "INNER JOIN DETNEW..Produto ON Produto.CodGrupoPreco = PN.CodGrupoPreco INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodProduto = Produto.CodProduto AND ProdPreco.CodEmpresa = NI.CodEmpresa "
                + "WHERE NI.CodEmpresa = @CodEmpresa AND NI.NumLanc = @NumLanc AND PN.CodGrupoPreco > 1 AND Produto.CodProduto NOT IN (SELECT CodProduto FROM DETNEW..NfEntradaItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc AND CodProduto IS NOT NULL)",
                "@CodEmpresa", nota.CodEmpresa, "@NumLanc", nota.NumLanc)).GroupBy(p => p.CodProduto).Select(g => g.First()).ToList();
        }

        /// <summary>O produto paga PIS/COFINS ("S"), do cadastro do produto.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public string PisCofins { get; set; }
    }

    /// <summary>
    /// Lote de um item da nota de entrada (DETNEW..NfEntradaProdLotes).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NfEntradaProdLotes : NFBaseItensLote
    {
        public static List<NfEntradaProdLotes> GetLotesProdutoNF(long numLanc, int codEmpresa)
        {
            return ListT<NfEntradaProdLotes>(ProdutoSql.Comando("SELECT NfEntradaProdLotes.*, Produto.DescricaoProduto, Produto.MedControlado, Produto.MedAntibiotico FROM DETNEW..NfEntradaProdLotes LEFT JOIN DETNEW..Produto ON Produto.CodProduto = NfEntradaProdLotes.CodProduto " +
                                                                "WHERE NfEntradaProdLotes.CodEmpresa = @CodEmpresa AND NfEntradaProdLotes.NumLanc = @NumLanc ORDER BY NfEntradaProdLotes.SeqItem, NfEntradaProdLotes.NumLote", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }

        /// <summary>
        /// Quantidade já lançada no mesmo lote do item.
        /// </summary>
        public static int TotalQuantLote(NfEntradaProdLotes lote)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(SUM(QuantLote), 0) FROM DETNEW..NfEntradaProdLotes WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc AND SeqItem = @SeqItem AND NumLote = @NumLote",
                "@CodEmpresa", lote.CodEmpresa, "@NumLanc", lote.NumLanc, "@SeqItem", lote.SeqItem, "@NumLote", lote.NumLote ?? string.Empty)));
        }

        /// <summary>
        /// Grava a quantidade, a validade e a conferência (Ok) do lote informado do item.
        /// </summary>
        public static void UpdateLoteProdNF(NfEntradaProdLotes lote, string numLote)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..NfEntradaProdLotes SET QuantLote = @QuantLote, DataValidade = @DataValidade, Ok = @Ok WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc AND SeqItem = @SeqItem AND NumLote = @NumLote",
                "@QuantLote", lote.QuantLote, "@DataValidade", lote.DataValidade, "@Ok", lote.Ok, "@CodEmpresa", lote.CodEmpresa, "@NumLanc", lote.NumLanc, "@SeqItem", lote.SeqItem, "@NumLote", numLote ?? string.Empty));
        }

        public static void DeleteLotesProdNF(NfEntradaCab cab)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..NfEntradaProdLotes WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
        }
    }

    /// <summary>
    /// Cabeçalho do boleto da nota de entrada (DETNEW..NfEntradaBoletoCab).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NfEntradaBoletoCab : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        public string NumNF { get; set; }
        public string ChaveNFE { get; set; }
        public int CodPessoa { get; set; }

        public static void DeleteCabBoletoNF(NfEntradaCab cab)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..NfEntradaBoletoCab WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
        }
    }

    /// <summary>
    /// Parcela do boleto da nota de entrada (DETNEW..NfEntradaBoletoItens).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NfEntradaBoletoItens : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumParcela { get; set; }
        public string ChaveNfe { get; set; }
        public int CodPessoa { get; set; }
        public string CodBarra { get; set; }
        public float Valor { get; set; }
        public float Desconto { get; set; }
        public DateTime Vencimento { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataLancamento { get; set; }
        public string Status { get; set; }

        public static List<NfEntradaBoletoItens> GetBoletosNF(long numLanc, int codEmpresa)
        {
            return ListT<NfEntradaBoletoItens>(ProdutoSql.Comando("SELECT * FROM DETNEW..NfEntradaBoletoItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc ORDER BY NumParcela", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }

        /// <summary>
        /// Verdadeiro quando o código de barras do boleto já foi lançado.
        /// </summary>
        public static bool ExistBoleto(NfEntradaBoletoItens boleto)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..NfEntradaBoletoItens WHERE CodBarra = @CodBarra", "@CodBarra", boleto.CodBarra ?? string.Empty))) > 0;
        }

        public static void DeleteBoletosNF(NfEntradaCab cab)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..NfEntradaBoletoItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc", "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
        }
    }
}
