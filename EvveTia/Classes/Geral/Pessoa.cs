/*
 * Reads the person register together with city and agreement names, through one shared query in
 * Listar that each public search completes with its own WHERE fragment and parameters.
 * Single-record searches return the first row or null, and list searches return every match
 * ordered by name. ProxCodigo gives the next code for a new person. The two history methods read
 * finished sales lines from the fiscal coupon table for one client, over a date range built by
 * ComandoHistorico.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Cadastro de pessoas (clientes, conveniados e fornecedores) em DETNEW..Pessoa.
    /// Tipo 0 pessoa física, 1 pessoa jurídica.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Pessoa : Gerenciador
    {

        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPessoa { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public int RG { get; set; }
        public string IE { get; set; }
        public string OrgaoEspeditor { get; set; }
        public string Endereco { get; set; }
        public string NumCasa { get; set; }
        public string Bairro { get; set; }
        public int CodBairro { get; set; }
        public int CodCidade { get; set; }
        public string UF { get; set; }
        public int CEP { get; set; }
        public string TelFixo { get; set; }
        public string TelCelular { get; set; }
        public string Email { get; set; }
        public byte Sexo { get; set; }
        public DateTime DataNascimento { get; set; }
        public DateTime DataCadastro { get; set; }
        public int Tipo { get; set; }
        public bool Conveniado { get; set; }
        public byte Status { get; set; }
        public byte PartCrm { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// These are not table columns. Listar fills NomeCidade from the joined Cidades row and
        /// NomeConvenio from the person who owns the client's agreement.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string NomeCidade { get; set; }
        /// <summary>
        /// Nome da empresa do convênio do conveniado.
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string NomeConvenio { get; set; }

        /// <summary>
        /// The where text is pasted into the SQL as it is, so values belong in parametros. The
        /// chain Conveniados, Convenio, EmpConv is all LEFT JOIN: a person with no agreement still
        /// comes back with NomeConvenio null, and a person with several Conveniados rows comes back
        /// once per row.
        /// </summary>
        private static List<Pessoa> Listar(string where, params SqlParameter[] parametros)
        {
            SqlCommand comando = CommandSql.Select("SELECT Pessoa.*, Cidades.Nome AS NomeCidade, EmpConv.Nome AS NomeConvenio FROM DETNEW..Pessoa LEFT JOIN DETNEW..Cidades ON Cidades.CodMunicipio = Pessoa.CodCidade LEFT JOIN DETNEW..Conveniados ON Conveniados.CodPessoa = Pessoa.CodPessoa LEFT JOIN DETNEW..Convenio ON Convenio.CodConvenio = Conveniados.CodConvenio LEFT JOIN DETNEW..Pessoa AS EmpConv ON EmpConv.CodPessoa = Convenio.CodPessoa " + where + " ORDER BY Pessoa.Nome");
            comando.Parameters.AddRange(parametros);
            return ListT<Pessoa>(comando);
        }

        public static List<Pessoa> Buscar()
        {
            return Listar(string.Empty);
        }

        /// <summary>
        /// A pessoa do código, ou null.
        /// </summary>
        public static Pessoa Buscar(long codPessoa)
        {
            List<Pessoa> pessoas = Listar("WHERE Pessoa.CodPessoa = @CodPessoa", DAL.ObjectParameter("@CodPessoa", codPessoa));
            // Takes the first row, which matters when the Conveniados join repeats the person.
            return pessoas.Count > 0 ? pessoas[0] : null;
        }

        /// <summary>
        /// Fornecedores: as pessoas jurídicas.
        /// </summary>
        public static List<Pessoa> Find()
        {
            return Listar("WHERE Pessoa.Tipo = 1");
        }

        public static List<Pessoa> BuscarConveniados()
        {
            return Listar("WHERE Pessoa.Conveniado = 1");
        }

        /// <summary>
        /// Clientes do balcão: todos menos as pessoas jurídicas.
        /// </summary>
        public static List<Pessoa> BuscarPessoaBalcao()
        {
            // Only Tipo 0 and 2 pass, so any other Tipo value is left out as well as 1.
            return Listar("WHERE Pessoa.Tipo IN (0, 2)");
        }

        public static Pessoa BuscarPessoaTelFixo(string telefone)
        {
            List<Pessoa> pessoas = Listar("WHERE Pessoa.TelFixo = @Telefone", DAL.ObjectParameter("@Telefone", telefone));
            // Matches the stored number as exact text. When several people share it, the first by
            // name is returned.
            return pessoas.Count > 0 ? pessoas[0] : null;
        }

        public static Pessoa BuscarPessoaTelCelular(string telefone)
        {
            List<Pessoa> pessoas = Listar("WHERE Pessoa.TelCelular = @Telefone", DAL.ObjectParameter("@Telefone", telefone));
            return pessoas.Count > 0 ? pessoas[0] : null;
        }

        /// <summary>
        /// Próximo código livre (maior código + 1).
        /// </summary>
        public static int ProxCodigo()
        {
            // COALESCE makes an empty table start at 1; a highest code of 41 gives 42.
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodPessoa), 0) + 1 FROM DETNEW..Pessoa")));
        }

        private static SqlCommand ComandoHistorico(string sql, int codPessoa, DateTime dataInicial, DateTime dataFinal)
        {
            SqlCommand comando = CommandSql.Select(sql);
            comando.Parameters.Add(DAL.ObjectParameter("@CodPessoa", codPessoa));
            // The range is half-open. The start drops its time, and the end becomes midnight after
            // dataFinal, so a sale at 23:59 on the last day still passes the < test in the
            // queries.
            comando.Parameters.Add(DAL.ObjectParameter("@DataInicial", dataInicial.Date));
            comando.Parameters.Add(DAL.ObjectParameter("@DataFinal", dataFinal.Date.AddDays(1)));
            return comando;
        }

        /// <summary>
        /// Compras finalizadas (status F ou N) do cliente no período, uma linha por produto do
        /// cupom, com o código, a descrição e o valor unitário que o histórico da pré-venda lê.
        /// </summary>
        public static DataTable BuscaHistoricoCompra(int codPessoa, DateTime dataInicial, DateTime dataFinal)
        {
            // Status F and N are the finished sales counted. The aliases Loja, Cupom, PreVenda,
            // CodProduto and ValorUnitario are the column names that readers of this table look
            // up. The newest lines come first, and a product missing from Produto still appears,
            // with a null description.
            return DAL.GetDataTable(ComandoHistorico("SELECT CodEmpresa_cf AS Loja, NroCupom_cf AS Cupom, PreVenda_cf AS PreVenda, DataHora_cf AS Data, Cliente_cf AS CodPessoa, CodProduto_cf AS CodProduto, DescricaoProduto, Quantidade_cf AS Quantidade, PrecoUnitario_cf AS ValorUnitario, PrecoTotal_cf AS Total FROM CAIXA..CupomFiscal LEFT JOIN DETNEW..Produto ON Produto.CodProduto = CodProduto_cf WHERE Cliente_cf = @CodPessoa AND Status_cf IN ('F', 'N') AND DataHora_cf >= @DataInicial AND DataHora_cf < @DataFinal ORDER BY DataHora_cf DESC", codPessoa, dataInicial, dataFinal));
        }

        /// <summary>
        /// Itens das compras do cliente no período: a pré-venda na 3ª coluna e o produto na 5ª.
        /// </summary>
        public static DataTable BuscarHistoricoDetalhe(int codPessoa, DateTime dataInicial, DateTime dataFinal)
        {
            // Uses the same filter and order as BuscaHistoricoCompra, with fewer columns and no
            // unit price.
            return DAL.GetDataTable(ComandoHistorico("SELECT DataHora_cf AS Data, NroCupom_cf AS Cupom, PreVenda_cf AS PreVenda, DescricaoProduto, CodProduto_cf AS CodProduto, Quantidade_cf AS Quantidade, PrecoTotal_cf AS Total FROM CAIXA..CupomFiscal LEFT JOIN DETNEW..Produto ON Produto.CodProduto = CodProduto_cf WHERE Cliente_cf = @CodPessoa AND Status_cf IN ('F', 'N') AND DataHora_cf >= @DataInicial AND DataHora_cf < @DataFinal ORDER BY DataHora_cf DESC", codPessoa, dataInicial, dataFinal));
        }
    }
}
