using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Notas
{
    /// <summary>
    /// Nota fiscal de saída (DETNEW..NfSaidaCab), com os retornos do envio à SEFAZ.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NFSaidaCab : NFBaseCab
    {
        public int CodNatOper { get; set; }
        public string NumRecEnvLote { get; set; }
        public string NumProtAut { get; set; }
        public string InfProtAut { get; set; }
        public string DataHoraRecAut { get; set; }
        public string NumProtCanc { get; set; }
        public string InfProtCanc { get; set; }
        public string MotivoCancelamento { get; set; }
        public string SignatureAut { get; set; }
        public string DevDocRef { get; set; }

        private const string SqlCab = "SELECT NfSaidaCab.*, Pessoa.Nome AS NomePessoa, EmpresaNf.RazaoSocial AS NomeEmpresa FROM DETNEW..NfSaidaCab " +
                                      "LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = NfSaidaCab.CodPessoa LEFT JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = NfSaidaCab.CodEmpresa ";

        /// <summary>
        /// A nota da chave; null quando não há.
        /// </summary>
        public static NFSaidaCab Buscar(string chaveNfe)
        {
            return ListT<NFSaidaCab>(ProdutoSql.Comando(SqlCab + "WHERE NfSaidaCab.ChaveNFE = @ChaveNFE", "@ChaveNFE", chaveNfe ?? string.Empty)).FirstOrDefault();
        }

        /// <summary>
        /// NF-e da empresa emitidas no período, com o número e o nome do destinatário filtrados por LIKE.
        /// </summary>
        public static List<NFSaidaCab> ConsultaNFe(DateTime dataInicial, DateTime dataFinal, int codEmpresa, string numNF, string nomePessoa)
        {
            return ListT<NFSaidaCab>(ProdutoSql.Comando(SqlCab + "WHERE NfSaidaCab.CodEmpresa = @CodEmpresa AND NfSaidaCab.DataEmissao >= @DataInicial AND NfSaidaCab.DataEmissao < @DataFinal " +
                                                        "AND CAST(NfSaidaCab.NumNF AS varchar(20)) LIKE @NumNF AND COALESCE(Pessoa.Nome, '') LIKE @Nome ORDER BY NfSaidaCab.DataEmissao, NfSaidaCab.NumNF",
                "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1), "@NumNF", numNF ?? "%", "@Nome", nomePessoa ?? "%"));
        }

        /// <summary>
        /// NFC-e autorizadas da empresa no período (CAIXA..NFCeCab), como notas de saída.
        /// </summary>
        public static List<NFSaidaCab> ConsultaNFCe(int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            return ListT<NFSaidaCab>(ProdutoSql.Comando("SELECT CodEmpresa, NumLanc, NumNF, SerieNF, ChaveNFe AS ChaveNFE, CodPessoa, DataEmissao, HoraEmissao AS HoraLanc, Status, TotalNF, NumProtAut, InfProtAut, DataHoraRecAut, " +
                                                        "ValorProd, ValorFrete, ValorSeguro, ValorDesconto, ValorOutro, ValorBCIcms, ValorIcms, ValorBCSubstTrib, ValorIcmsSubstTrib, ValorIpi, ValorPis, ValorCofins, InfAdicionais " +
                                                        "FROM CAIXA..NFCeCab WHERE CodEmpresa = @CodEmpresa AND DataEmissao >= @DataInicial AND DataEmissao < @DataFinal AND StatusNFCe = 'F' ORDER BY DataEmissao, NumNF",
                "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1)));
        }

        /// <summary>
        /// Grava um retorno do envio (campo é o nome da coluna, como "NumRecEnvLote") na nota.
        /// </summary>
        public static void AtualizarRetornosEnvioNFe(string campo, string valor, string numNF, long numLanc, int codEmpresa)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..NfSaidaCab SET " + campo + " = @Valor WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc AND NumNF = @NumNF",
                "@Valor", valor ?? string.Empty, "@CodEmpresa", codEmpresa, "@NumLanc", numLanc, "@NumNF", numNF));
        }

        /// <summary>SEFAZ's message to the taxpayer (xMsg) in the authorisation protocol.</summary>
        public string xMsn { get; set; }
    }

    /// <summary>
    /// Item da nota de saída (DETNEW..NFSaidaItens), com a base do IPI (PIS e COFINS vêm de NFBaseItens).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NFSaidaItens : NFBaseItens
    {
        public float IpiBaseCalculo { get; set; }

        private const string SqlItens = "SELECT NFSaidaItens.*, Produto.DescricaoProduto, NfSaidaCab.DataEmissao, NfSaidaCab.CodPessoa, Pessoa.Nome AS NomePessoa FROM DETNEW..NFSaidaItens " +
                                        "INNER JOIN DETNEW..NfSaidaCab ON NfSaidaCab.CodEmpresa = NFSaidaItens.CodEmpresa AND NfSaidaCab.NumLanc = NFSaidaItens.NumLanc " +
                                        "LEFT JOIN DETNEW..Produto ON Produto.CodProduto = NFSaidaItens.CodProduto LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = NfSaidaCab.CodPessoa ";

        public static List<NFSaidaItens> Buscar(NFSaidaCab cab)
        {
            return ListT<NFSaidaItens>(ProdutoSql.Comando(SqlItens + "WHERE NFSaidaItens.CodEmpresa = @CodEmpresa AND NFSaidaItens.NumLanc = @NumLanc ORDER BY NFSaidaItens.SeqItem",
                "@CodEmpresa", cab.CodEmpresa, "@NumLanc", cab.NumLanc));
        }

        /// <summary>
        /// Itens das notas da empresa emitidas no período cujo número atende ao filtro (LIKE).
        /// </summary>
        public static List<NFSaidaItens> ConsultaItensNfPeriodo(DateTime dataInicial, DateTime dataFinal, string numNF, int codEmpresa)
        {
            return ListT<NFSaidaItens>(ProdutoSql.Comando(SqlItens + "WHERE NFSaidaItens.CodEmpresa = @CodEmpresa AND NfSaidaCab.DataEmissao >= @DataInicial AND NfSaidaCab.DataEmissao < @DataFinal " +
                                                          "AND CAST(NfSaidaCab.NumNF AS varchar(20)) LIKE @NumNF ORDER BY NFSaidaItens.NumLanc, NFSaidaItens.SeqItem",
                "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1), "@NumNF", numNF ?? "%"));
        }

        /// <summary>
        /// Itens de uma NFC-e (CAIXA..NFCeItens), como itens de nota de saída.
        /// </summary>
        public static List<NFSaidaItens> ConsultaNFCe(int codEmpresa, long numLanc, string numNF)
        {
            return ListT<NFSaidaItens>(ProdutoSql.Comando("SELECT CodEmpresa, NumLanc, NumNF, SeqItem, CodProduto, CodBarra, DescricaoProduto, CodNCM, CEST, CFOP, CST, UniComer, Quantidade, ValorUnitario, " +
                                                          "ValorProd, TotalItem, ValorDesconto, ValorOutro, AliquotaIcms, PercRedBCIcms, ValorBCIcms, ValorIcms, AliquotaIcmsSubstTrib, ValorBCSubstTrib, ValorIcmsSubstTrib, " +
                                                          "IpiCST, IpiAliquota, IpiValor, IpiBaseCalculo, PisCST, PisBaseCalculo, PisAliquota, PisValor, CofinsCST, CofinsBaseCalculo, CofinsAliquota, CofinsValor " +
                                                          "FROM CAIXA..NFCeItens WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc AND NumNF = @NumNF ORDER BY SeqItem",
                "@CodEmpresa", codEmpresa, "@NumLanc", numLanc, "@NumNF", numNF ?? string.Empty));
        }

        /// <summary>
        /// Formas de pagamento de uma NFC-e (CAIXA..NFCeFormaPagto).
        /// </summary>
        public static DataTable ConsultaPagtoNFCe(int codEmpresa, long numLanc, string numNF)
        {
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT * FROM CAIXA..NFCeFormaPagto WHERE CodEmpresa = @CodEmpresa AND NumLanc = @NumLanc AND NumNF = @NumNF ORDER BY SeqItem",
                "@CodEmpresa", codEmpresa, "@NumLanc", numLanc, "@NumNF", numNF ?? string.Empty));
        }

        /// <summary>Número do item na nota (o mesmo da sequência).</summary>
        [Coluna(NAO_MAPEADA = true)]
        public int IdItem { get; set; }

        /// <summary>Preço máximo ao consumidor do produto, levado à nota.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public float PrecoMaximo { get; set; }
    }

    /// <summary>
    /// Lote de um item da nota de saída (DETNEW..NfSaidaProdLotes).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NfSaidaProdLotes : NFBaseItensLote
    {
        public static List<NfSaidaProdLotes> GetLotesProdutoNF(long numLanc, int codEmpresa)
        {
            return ListT<NfSaidaProdLotes>(ProdutoSql.Comando("SELECT NfSaidaProdLotes.*, Produto.DescricaoProduto FROM DETNEW..NfSaidaProdLotes LEFT JOIN DETNEW..Produto ON Produto.CodProduto = NfSaidaProdLotes.CodProduto " +
                                                              "WHERE NfSaidaProdLotes.CodEmpresa = @CodEmpresa AND NfSaidaProdLotes.NumLanc = @NumLanc ORDER BY NfSaidaProdLotes.SeqItem, NfSaidaProdLotes.NumLote", "@CodEmpresa", codEmpresa, "@NumLanc", numLanc));
        }
    }
}
