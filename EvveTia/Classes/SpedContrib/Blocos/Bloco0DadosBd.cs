/*
 * Supplies the register data of SPED block 0 for one company and period. The Documentos query
 * gathers the items of entry and exit invoices, of finalized NFC-e and of non-cancelled fiscal
 * coupons, with their CFOP and participant. Registers 0150, 0200 and 0400 keep only the people,
 * products and CFOPs found in those documents. Every query receives the same three parameters from
 * Parametros.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Dados dos cadastros do bloco 0: o que os documentos do período da empresa citam.</summary>
    public static class Bloco0DadosBd
    {
        /// <summary>As notas de entrada e de saída e as NFC-e autorizadas da empresa no período.</summary>
        private const string Documentos =
            "SELECT I.CodProduto, I.CFOP, C.CodPessoa FROM DETNEW..NFEntradaItens I INNER JOIN DETNEW..NFEntradaCab C ON C.CodEmpresa = I.CodEmpresa AND C.NumLanc = I.NumLanc " +
            "WHERE C.CodEmpresa = @CodEmpresa AND C.DataEmissao >= @DataInicial AND C.DataEmissao < @DataFinal UNION ALL " +
            "SELECT I.CodProduto, I.CFOP, C.CodPessoa FROM DETNEW..NFSaidaItens I INNER JOIN DETNEW..NfSaidaCab C ON C.CodEmpresa = I.CodEmpresa AND C.NumLanc = I.NumLanc " +
            "WHERE C.CodEmpresa = @CodEmpresa AND C.DataEmissao >= @DataInicial AND C.DataEmissao < @DataFinal UNION ALL " +
            "SELECT I.CodProduto, CAST(I.CFOP AS int), 0 FROM CAIXA..NFCeItens I INNER JOIN CAIXA..NFCeCab C ON C.CodEmpresa = I.CodEmpresa AND C.NumLanc = I.NumLanc " +
            "WHERE C.CodEmpresa = @CodEmpresa AND C.DataEmissao >= @DataInicial AND C.DataEmissao < @DataFinal AND C.StatusNFCe = 'F' UNION ALL " +
            "SELECT CodProduto_cf, 5102, 0 FROM CAIXA..CupomFiscal WHERE CodEmpresa_cf = @CodEmpresa AND DataHora_cf >= @DataInicial AND DataHora_cf < @DataFinal AND COALESCE(Status_cf, '') <> 'C'";

        private static object[] Parametros(int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            // The final date moves to midnight of the next day and is used with "<", so the last
            // day counts in full whatever time dataFinal carries.
            return new object[] { "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1) };
        }

        /// <summary>
        /// Attaches the name and value pairs as parameters to a select command.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand Comando(string sql, params object[] parametros)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(parametros));
            return comando;
        }

        /// <summary>O contador da empresa; sem cadastro, um vazio.</summary>
        public static ContabilContador SpedReg0100(int codEmpresa)
        {
            // When the company has no accountant row, this returns a new one that carries only the
            // company code.
            return Gerenciador.ListT<ContabilContador>(Comando("SELECT * FROM DETNEW..ContabilContador WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", codEmpresa)).FirstOrDefault()
                ?? new ContabilContador { CodEmpresa = codEmpresa };
        }

        /// <summary>Os participantes: emitentes e destinatários das notas e os fornecedores de energia e aluguel.</summary>
        public static List<Pessoa> SpedReg0150(DateTime dataInicial, DateTime dataFinal, int codEmpresa)
        {
            // Besides people who appear in documents, this includes suppliers of the period's
            // payables whose cost centre is the company's energy or rent centre. Those centres are
            // read for dataFinal. A null Cpf is returned as an empty string.
            return Gerenciador.ListT<Pessoa>(Comando("SELECT P.CodPessoa, P.Nome, COALESCE(P.Cpf, '') AS Cpf, P.IE, P.CodCidade, P.Endereco, P.NumCasa, P.Bairro FROM DETNEW..Pessoa P " +
                "WHERE P.CodPessoa IN (SELECT D.CodPessoa FROM (" + Documentos + ") D) OR P.CodPessoa IN (SELECT CodFornecedor FROM DETNEW..ContasAPagar WHERE CodEmpresa = @CodEmpresa " +
                "AND DataLancamento >= @DataInicial AND DataLancamento < @DataFinal AND CentroCusto IN (@Energia, @Aluguel)) ORDER BY P.CodPessoa",
                Parametros(codEmpresa, dataInicial, dataFinal).Concat(new object[] {
                    "@Energia", BlocoParametrizacao.CentroCusto(codEmpresa, dataFinal, "CentroCustoEnergia"), "@Aluguel", BlocoParametrizacao.CentroCusto(codEmpresa, dataFinal, "CentroCustoAluguel") }).ToArray()));
        }

        /// <summary>Os produtos dos documentos, com a unidade (UN sem cadastro) e a alíquota de ICMS da loja.</summary>
        public static List<ProdutoGeral2> SpedReg0200(DateTime dataInicial, DateTime dataFinal, int codEmpresa)
        {
            // A product with no sale unit is reported as 'UN'. The ICMS rate comes from the
            // company's ProdTributacao row through a left join, so it is NULL when that row is
            // missing.
            return Gerenciador.ListT<ProdutoGeral2>(Comando("SELECT P.CodProduto, P.DescricaoProduto, P.CodBarra, P.CodNCM, COALESCE(P.EmbVendaTipo, 'UN') AS EmbVendaTipo, T.AliquotaIcms " +
                "FROM DETNEW..Produto P LEFT JOIN DETNEW..ProdTributacao T ON T.CodProduto = P.CodProduto AND T.CodEmpresa = @CodEmpresa " +
                "WHERE P.CodProduto IN (SELECT D.CodProduto FROM (" + Documentos + ") D) ORDER BY P.CodProduto", Parametros(codEmpresa, dataInicial, dataFinal)));
        }

        public static List<CFOPCad> SpedReg0400(DateTime dataInicial, DateTime dataFinal, int codEmpresa)
        {
            // The document CFOPs are integers, with the NFC-e ones cast from their own type, and
            // they are compared as text against CFOPCad.
            return Gerenciador.ListT<CFOPCad>(Comando("SELECT CFOP, DescricaoCFOP FROM DETNEW..CFOPCad WHERE CFOP IN (SELECT CAST(D.CFOP AS varchar(4)) FROM (" + Documentos + ") D) ORDER BY CFOP",
                Parametros(codEmpresa, dataInicial, dataFinal)));
        }

        /// <summary>
        /// Register 0500 lists the chart of accounts exactly as SpedPlanoContasContabeis.Buscar
        /// returns it.
        /// </summary>
        public static List<SpedPlanoContasContabeis> SpedReg0500(DateTime dataInicial, DateTime dataFinal, int codEmpresa)
        {
            return SpedPlanoContasContabeis.Buscar();
        }
    }
}
