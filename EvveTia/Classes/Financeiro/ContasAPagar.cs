using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Contas a pagar da loja (DETNEW..ContasAPagar). Status: A aberta, B baixada, P enviada ao banco
    /// no arquivo de pagamento, C confirmada pela leitura do boleto. NumeroDuplicata guarda a linha
    /// digitável do boleto; ChaveNFE a chave da nota ou da movimentação que gerou a conta.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ContasAPagar : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumeroLanc { get; set; }
        public int CodFornecedor { get; set; }
        public int CentroCusto { get; set; }
        public DateTime DataLancamento { get; set; }
        public DateTime DataVencimento { get; set; }
        public float ValorTotal { get; set; }
        public float Desconto { get; set; }
        public float Acrescimos { get; set; }
        public float ValorLiquido { get; set; }
        public string NumeroDuplicata { get; set; }
        public int NumParc { get; set; }
        public string Status { get; set; }
        public string ChaveNFE { get; set; }
        public string Obs { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string NomeFornecedor { get; set; }

        private const string SqlLista = "SELECT ContasAPagar.*, Pessoa.Nome AS NomeFornecedor FROM DETNEW..ContasAPagar LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = ContasAPagar.CodFornecedor ";

        /// <summary>
        /// Contas da loja atual que vencem no período.
        /// </summary>
        public static List<ContasAPagar> Buscar(DateTime dataInicial, DateTime dataFinal)
        {
            return Buscar(Geral.Geral.NumeroLoja, dataInicial, dataFinal, "Vencimento");
        }

        /// <summary>
        /// Contas da loja no período, pela data de referência: "Vencimento" o vencimento; "Emissao" e
        /// "Lancamento" a data de lançamento.
        /// </summary>
        public static List<ContasAPagar> Buscar(int codEmpresa, DateTime dataInicial, DateTime dataFinal, string dataRef)
        {
            string coluna = dataRef == "Vencimento" ? "DataVencimento" : "DataLancamento";
            return ListT<ContasAPagar>(ProdutoSql.Comando(SqlLista + "WHERE ContasAPagar.CodEmpresa = @CodEmpresa AND ContasAPagar." + coluna + " >= @DataInicial AND ContasAPagar." + coluna + " < @DataFinal ORDER BY ContasAPagar." + coluna + ", ContasAPagar.NumeroLanc",
                "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1)));
        }

        /// <summary>
        /// Contas da chave (a nota ou a movimentação de caixa que as gerou) na loja atual.
        /// </summary>
        public static List<ContasAPagar> Buscar(string chaveNfe)
        {
            return ListT<ContasAPagar>(ProdutoSql.Comando(SqlLista + "WHERE ContasAPagar.ChaveNFE = @ChaveNFE AND ContasAPagar.CodEmpresa = @CodEmpresa ORDER BY ContasAPagar.NumParc",
                "@ChaveNFE", chaveNfe ?? string.Empty, "@CodEmpresa", Geral.Geral.NumeroLoja));
        }

        /// <summary>
        /// Grava a conta: sem lançamento (0) recebe o seguinte da loja e é incluída; senão é alterada.
        /// </summary>
        public static void GravarConta(ContasAPagar conta)
        {
            if (conta.NumeroLanc > 0)
            {
                Update(conta);
                return;
            }
            conta.NumeroLanc = Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(NumeroLanc), 0) + 1 FROM DETNEW..ContasAPagar WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", conta.CodEmpresa)));
            conta.Status = string.IsNullOrEmpty(conta.Status) ? "A" : conta.Status;
            Insert(conta);
        }

        public static void ExcluirConta(ContasAPagar conta)
        {
            Delete(conta);
        }

        public static void AlterarStatusConta(ContasAPagar conta, char status)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ContasAPagar SET Status = @Status WHERE CodEmpresa = @CodEmpresa AND NumeroLanc = @NumeroLanc",
                "@Status", status.ToString(), "@CodEmpresa", conta.CodEmpresa, "@NumeroLanc", conta.NumeroLanc));
            conta.Status = status.ToString();
        }

        public static void AlterarStatus(List<ContasAPagar> contas, char status)
        {
            contas.ForEach(c => AlterarStatusConta(c, status));
        }

        /// <summary>
        /// Linha digitável (47 dígitos) do código de barras do boleto (44): os três campos do campo
        /// livre com o dígito módulo 10 de cada um, o dígito geral, o fator de vencimento e o valor.
        /// </summary>
        public static string CalcularLinhaDig(string codBarra)
        {
            string campo1 = codBarra.Substring(0, 4) + codBarra.Substring(19, 5);
            string campo2 = codBarra.Substring(24, 10);
            string campo3 = codBarra.Substring(34, 10);
            return campo1 + campo1.DigitoModule10() + campo2 + campo2.DigitoModule10() + campo3 + campo3.DigitoModule10() + codBarra.Substring(4, 1) + codBarra.Substring(5, 14);
        }

        /// <summary>
        /// Código de barras (44 dígitos) da linha digitável; um código de barras é devolvido igual.
        /// </summary>
        private static string CodigoBarras(string linha)
        {
            linha = linha.ValuesNumeric();
            if (linha.Length != 47) return linha;
            return linha.Substring(0, 4) + linha.Substring(32, 15) + linha.Substring(4, 5) + linha.Substring(10, 10) + linha.Substring(21, 10);
        }

        /// <summary>
        /// Escreve o arquivo de remessa de pagamento das contas (CNAB 240 da FEBRABAN, pagamento de
        /// títulos de cobrança, segmento J) para o banco da conta corrente, na pasta Pagamentos do
        /// programa, e marca as contas como enviadas ao banco (P). Devolve o caminho do arquivo.
        /// </summary>
        public static string GerarArqPagamento(EmpresaNf empresa, List<ContasAPagar> contas, DadosBancarios conta)
        {
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pagamentos");
            Directory.CreateDirectory(pasta);
            int sequencial = Directory.GetFiles(pasta, "*.REM").Length + 1;
            DateTime agora = DateTime.Now;
            string banco = Num(conta.NumBanco, 3);
            string cnpj = Num(empresa.Cnpj.ValuesNumeric(), 14);
            string contaEmpresa = cnpj + Alfa(conta.ConvenioPag, 20) + Num(conta.NumAgencia, 5) + Alfa(conta.DVAgencia, 1) + Num(conta.NumConta, 12) + Alfa(conta.DVConta, 1) + " ";

            var linhas = new List<string>
            {
                banco + "0000" + "0" + Alfa("", 9) + "2" + contaEmpresa + Alfa(empresa.RazaoSocial, 30) + Alfa(conta.NomeBanco, 30) + Alfa("", 10) + "1" +
                agora.ToString("ddMMyyyyHHmmss") + Num(sequencial, 6) + "089" + "00000" + Alfa("", 69),
                banco + "0001" + "1" + "C" + "20" + "31" + "040" + " " + "2" + contaEmpresa + Alfa(empresa.RazaoSocial, 30) + Alfa("", 40) +
                Alfa(empresa.Endereco, 30) + Num(empresa.NumCasa.ValuesNumeric(), 5) + Alfa("", 15) + Alfa("", 20) +
                Num(empresa.CEP.ValuesNumeric(), 8) + Alfa("", 2) + Alfa("", 18)
            };
            int registro = 0;
            foreach (ContasAPagar c in contas)
            {
                DateTime pagamento = c.DataVencimento.Date < agora.Date ? agora.Date : c.DataVencimento.Date;
                linhas.Add(banco + "0001" + "3" + Num(++registro, 5) + "J" + "0" + "00" + Num(CodigoBarras(c.NumeroDuplicata), 44) + Alfa(c.NomeFornecedor, 30) +
                           c.DataVencimento.ToString("ddMMyyyy") + Valor(c.ValorTotal, 15) + Valor(c.Desconto, 15) + Valor(c.Acrescimos, 15) +
                           pagamento.ToString("ddMMyyyy") + Valor(c.ValorLiquido, 15) + Num(0, 15) + Alfa(c.CodEmpresa + "-" + c.NumeroLanc, 20) + Alfa("", 20) + "09" + Alfa("", 16));
            }
            linhas.Add(banco + "0001" + "5" + Alfa("", 9) + Num(registro + 2, 6) + Valor(contas.Sum(c => (decimal)c.ValorLiquido), 18) + Num(0, 18) + Num(0, 6) + Alfa("", 175));
            linhas.Add(banco + "9999" + "9" + Alfa("", 9) + Num(1, 6) + Num(linhas.Count + 1, 6) + Num(0, 6) + Alfa("", 205));

            string arquivo = Path.Combine(pasta, "PAG" + banco + agora.ToString("yyyyMMddHHmmss") + Num(sequencial, 3) + ".REM");
            File.WriteAllText(arquivo, string.Join("\r\n", linhas) + "\r\n", Encoding.ASCII);
            AlterarStatus(contas, 'P');
            return arquivo;
        }

        private static string Num(object valor, int tamanho)
        {
            string texto = Convert.ToString(valor, CultureInfo.InvariantCulture) ?? string.Empty;
            return texto.Length > tamanho ? texto.Substring(texto.Length - tamanho) : texto.PadLeft(tamanho, '0');
        }

        private static string Valor(decimal valor, int tamanho)
        {
            return Num((long)Math.Round(valor * 100), tamanho);
        }

        private static string Valor(float valor, int tamanho)
        {
            return Valor((decimal)valor, tamanho);
        }

        private static string Alfa(string texto, int tamanho)
        {
            string semAcento = new string((texto ?? string.Empty).Normalize(NormalizationForm.FormD).Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark).ToArray()).ToUpperInvariant();
            return semAcento.Length > tamanho ? semAcento.Substring(0, tamanho) : semAcento.PadRight(tamanho);
        }

        /// <summary>Número do documento de cobrança (FrmCadContasAPagar).</summary>
        public string NumDocumento { get; set; }

        /// <summary>Marcada na grade para pagar (só na tela).</summary>
        [Coluna(NAO_MAPEADA = true)]
        public bool IsSelected { get; set; }

        /// <summary>
        /// Todas as contas da loja atual.
        /// </summary>
        public static List<ContasAPagar> Buscar()
        {
            return ListT<ContasAPagar>(ProdutoSql.Comando(SqlLista + "WHERE ContasAPagar.CodEmpresa = @CodEmpresa ORDER BY ContasAPagar.DataVencimento, ContasAPagar.NumeroLanc", "@CodEmpresa", Geral.Geral.NumeroLoja));
        }
        /// <summary>CNPJ ou CPF do fornecedor (SPED Contribuições).</summary>
        [Coluna(NAO_MAPEADA = true)]
        public string CnpjCpf { get; set; }
    }
}
