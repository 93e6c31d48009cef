/*
 * Tests for bills to pay, from a bank slip barcode through to the payment file. The typed line is
 * derived from the barcode, and its due date is read back from that line. Bills are saved with
 * GravarConta and found by due date. GerarArqPagamento writes the payment file and moves the
 * listed bill from status "A" to "P". Finally both bills of the day are set to 'B' by hand and one
 * of them is deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvveTia;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using Xunit;

namespace Tests.EvveTia
{
    /// <summary>
    /// Bills to pay as the counter's bills screen keeps them: created, listed by due date, found by
    /// the scanned line, and paid through the bank payment file or settled by hand.
    /// </summary>
    public class FinanceiroTests
    {
        /// <summary>
        /// xUnit runs this before each test, resetting the current store to 1.
        /// </summary>
        public FinanceiroTests() { BancoEvveTia.Ligar(); }

        // A bank slip's barcode (bank 341, due-date factor 1000, R$ 150,00) and its typed line.
        private const string CodBarra = "34191100000000150001121212345678901234567890";

        [Fact]
        public void Bill_is_created_listed_and_paid_through_the_bank_payment_file()
        {
            int loja = BancoEvveTia.NovoCodigo();
            string linha = ContasAPagar.CalcularLinhaDig(CodBarra);
            Assert.Equal(47, linha.Length);
            // The tenth character of the typed line is the module-10 digit of its first nine.
            Assert.Equal(linha.Substring(9, 1), linha.Substring(0, 9).DigitoModule10().ToString());
            // The last fourteen characters are taken and their first four converted, which is
            // where the line carries the due-date factor.
            var vencimento = linha.Right(14).Left(4).ToInt32().ConvertDateFatorVencBoleto();

            var conta = new ContasAPagar { CodEmpresa = loja, CodFornecedor = 1, CentroCusto = 1, DataLancamento = DateTime.Today, DataVencimento = vencimento,
                                           ValorTotal = 150, ValorLiquido = 150, NumeroDuplicata = linha, NumParc = 1, ChaveNFE = "NF1" };
            ContasAPagar.GravarConta(conta);
            // A second bill entered today but due in 90 days stays out of the due-date list, yet
            // it appears in the lists by entry date.
            ContasAPagar.GravarConta(new ContasAPagar { CodEmpresa = loja, DataLancamento = DateTime.Today, DataVencimento = DateTime.Today.AddDays(90), ValorTotal = 10, ValorLiquido = 10, NumeroDuplicata = "" });
            // GravarConta numbers entries per store, and this store is new, so the first bill gets
            // 1.
            Assert.Equal(1, conta.NumeroLanc);

            var lidas = ContasAPagar.Buscar(loja, vencimento, vencimento, "Vencimento");
            Assert.Equal("A", lidas.Single().Status);
            Assert.Equal(150f, lidas.Single().ValorLiquido);

            var empresa = new EmpresaNf { CodEmpresa = loja, RazaoSocial = "FARMÁCIA TESTE", Cnpj = "12.345.678/0001-95", Endereco = "RUA A", NumCasa = "10", CEP = "01001-000" };
            var banco = new DadosBancarios { NumBanco = 341, NomeBanco = "ITAU", NumAgencia = "1234", DVAgencia = "5", NumConta = "67890", DVConta = "1", ConvenioPag = "CONV01" };
            string arquivo = ContasAPagar.GerarArqPagamento(empresa, lidas, banco);

            var registros = File.ReadAllLines(arquivo);
            // The file has fixed-width lines of 240 characters. The character at index 7 runs 0,
            // 1, 3, 5, 9 across its five lines.
            Assert.All(registros, r => Assert.Equal(240, r.Length));
            Assert.Equal(new[] { '0', '1', '3', '5', '9' }, registros.Select(r => r[7]));
            // The CNPJ appears with its punctuation removed, after the '2'.
            Assert.StartsWith("34100000         21234567800019", registros[0]);
            string j = registros[2];
            Assert.Equal("J", j.Substring(13, 1));
            Assert.Equal(CodBarra, j.Substring(17, 44));
            Assert.Equal(vencimento.ToString("ddMMyyyy"), j.Substring(91, 8));
            // The amount is written in cents and zero-padded to 15 digits: 150.00 becomes 15000.
            Assert.Equal("000000000015000", j.Substring(99, 15));
            // The count 3 matches the three lines from the second to the fourth, and the 5 below
            // matches the five lines of the file.
            Assert.Equal("000003", registros[3].Substring(17, 6));
            Assert.Equal("000000000000015000", registros[3].Substring(23, 18));
            Assert.Equal("000005", registros[4].Substring(23, 6));
            // Generating the file has moved the bill from "A" to "P".
            Assert.Equal("P", ContasAPagar.Buscar(loja, vencimento, vencimento, "Vencimento").Single().Status);

            ContasAPagar.AlterarStatus(ContasAPagar.Buscar(loja, DateTime.Today, DateTime.Today, "Lancamento"), 'B');
            Assert.All(ContasAPagar.Buscar(loja, DateTime.Today, DateTime.Today, "Lancamento"), c => Assert.Equal("B", c.Status));
            ContasAPagar.ExcluirConta(conta);
            Assert.Single(ContasAPagar.Buscar(loja, DateTime.Today, DateTime.Today, "Lancamento"));
        }
    }
}
