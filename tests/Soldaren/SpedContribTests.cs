/*
 * Generates the monthly SPED Contribuições file through the generation screen and checks what the
 * file holds. Each test instance connects to the EvveTia database and moves the working directory
 * into Soldaren's build output, and Dispose moves it back. The test seeds a city, a company, a
 * supplier, a product, one purchase invoice and two receipts under codes offset from one new code.
 * It then clicks generate twice: first with a period ending in the next month, which must be
 * refused, then with the whole month, which must write the file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using DalviZa.Db;
using EvveTia.Classes.Geral;
using Soldaren.Geral;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class SpedContribTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory as it
        /// was before the constructor changes it, ready for Dispose to restore.
        /// </summary>
        private readonly string _pastaAnterior = Environment.CurrentDirectory;

        public SpedContribTests()
        {
            BancoEvveTia.Ligar();
            // Soldaren's folder, as the README starts it under MONO_IOMAP: c:\SpedContrib is c:/SpedContrib there.
            Environment.CurrentDirectory = Path.Combine(StandIn.Raiz, "Soldaren", "bin", "Debug");
        }

        public void Dispose() { Environment.CurrentDirectory = _pastaAnterior; }

        [Fact]
        public void The_SPED_Contribuicoes_file_of_a_month_holds_the_company_its_invoices_coupons_and_the_line_counts()
        {
            // The supplier and the product take the next two codes after the store, so the three
            // seeded rows get distinct keys; the store code also serves as the city code.
            int loja = BancoEvveTia.NovoCodigo(), fornecedor = loja + 1, produto = loja + 2;
            var db = new DataBaseHelper();
            db.ExecuteNonQuery("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (" + loja + ", 'GOIANIA', 'GO')");
            db.ExecuteNonQuery("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant, Cnpj, CodCidade) VALUES (" + loja + ", 'FARMACIA SPED', 'SPED" + loja + "', '11222333000181', " + loja + ")");
            db.ExecuteNonQuery("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Cpf, CodCidade) VALUES (" + fornecedor + ", 'DISTRIBUIDORA', '44555666000172', " + loja + ")");
            db.ExecuteNonQuery("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, EmbVendaTipo) VALUES (" + produto + ", 'DIPIRONA', 'CX')");
            db.ExecuteNonQuery("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, CodPessoa, DataEmissao, DataLanc, TotalNF) VALUES (" + loja + ", 1, 123, " + fornecedor + ", '2024-03-10', '2024-03-11', 100)");
            db.ExecuteNonQuery("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, SeqItem, CodProduto, CFOP, Quantidade, TotalItem) VALUES (" + loja + ", 1, 123, 1, " + produto + ", 1102, 10, 100)");
            db.ExecuteNonQuery("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, PrecoTotal_cf) VALUES (" + loja + ", 1, 1, '2024-03-15', 'F', " + produto + ", 200)");
            db.ExecuteNonQuery("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, PrecoTotal_cf) VALUES (" + loja + ", 2, 1, '2024-03-16', 'C', " + produto + ", 999)");
            // The expected name joins the company's NomeFant value, SPED plus the store code, with
            // the month and year, so the file can be checked absent after the refused click and
            // read after the accepted one.
            string arquivo = "c:\\SpedContrib\\SpedContribSPED" + loja + "03-2024.txt";
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
                // The asserted amounts use comma decimals such as 100,00, which is why the screen
                // runs under pt-BR; the previous culture is put back in finally so later work on
                // this thread keeps it.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                try
                {
                    var tela = new frmGeracaoSpedContrib();
                    tela.Show();
                    var empresas = Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbCodigoEmpresa");
                    // The lookup's DataSource is the list of companies, and selecting by the index
                    // of the seeded code avoids depending on the list's order.
                    empresas.ItemIndex = ((List<EmpresaNf>)empresas.Properties.DataSource).FindIndex(e => e.CodEmpresa == loja);
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtDataInicial").DateTime = new DateTime(2024, 3, 1);
                    // This end date falls in the following month, so the first click must be
                    // refused with the same-period message and leave no file.
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtDataFinal").DateTime = new DateTime(2024, 4, 1);
                    using (Responder(mensagens))
                    {
                        Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnGerarArquivo").PerformClick();
                        Assert.False(File.Exists(arquivo));
                        // Moving the end to the last day of the month puts start and end in one
                        // month, so the second click can generate.
                        Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtDataFinal").DateTime = new DateTime(2024, 3, 31);
                        Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnGerarArquivo").PerformClick();
                    }
                    tela.Dispose();
                }
                finally { Thread.CurrentThread.CurrentCulture = cultura; }
            });
            Assert.Contains(mensagens, m => m.Contains("MESMO PERÍODO"));
            // The joined messages become the failure text, so a refusal or an error shown by the
            // screen is visible when generation fails.
            Assert.True(mensagens.Any(m => m.Contains("ARQUIVO GERADO COM SUCESSO")), string.Join(" | ", mensagens));
            string[] linhas = File.ReadAllLines(arquivo);
            // The file is deleted right after reading and before the assertions, so a failed
            // assertion does not leave it for the next run.
            File.Delete(arquivo);
            Assert.StartsWith("|0000|", linhas[0]);
            // The 0000 record carries the period as day, month and year without separators, then
            // the company name, its CNPJ, the state and the city code, which here is the store
            // code.
            Assert.Contains("|01032024|31032024|FARMACIA SPED|11222333000181|GO|" + loja + "|", linhas[0]);
            // entrada de 100,00 com crédito (CST 50) à alíquota do lucro presumido, 0,65%
            Assert.Contains(linhas, l => l.StartsWith("|C170|1|" + produto + "|") && l.Contains("|50|100,00|0,6500|||0,65|50|100,00|3,0000|||3,00|"));
            // só o cupom não cancelado, 200,00
            Assert.Contains("|C491|" + produto + "|01|5102|200,00|200,00|0,6500|||1,30||", linhas);
            // The 9900 record for C100 counts one, the single purchase invoice seeded above.
            Assert.Contains("|9900|C100|1|", linhas);
            // The closing 9999 record must carry the total number of lines in the file, itself
            // included.
            Assert.Equal("|9999|" + linhas.Length + "|", linhas.Last());
            // The 0990 record must equal the number of lines starting with |0, and that count
            // includes the 0990 line itself.
            Assert.Equal("|0990|" + linhas.Count(l => l.StartsWith("|0")) + "|", linhas.Single(l => l.StartsWith("|0990|")));
        }
    }
}
