/*
 * Tests the payables screen, frmContasAPagar, by filling its fields, firing its key handlers
 * through reflection and raising its toolbar buttons, then reading the saved bills through
 * ContasAPagar.Buscar. NotasBanco supplies a store code and a supplier. Each test inserts a cost
 * center under the store's code so the bill-type combo can select it. One test reads a bill from a
 * boleto barcode, saves it, pays it and checks the bank remittance file written for the payment.
 * The other saves two bills in a row and checks that the surcharge enters the net value and that
 * the second bill starts without the first one's surcharge or notes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Balcao.Financeiro;
using DevComponents.DotNetBar;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Financeiro;
using Janus.Windows.GridEX;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class ContasAPagarTests
    {
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(dono);

        [Fact]
        public void A_bill_read_from_its_boleto_is_saved_and_paid_through_the_bank_payment_file()
        {
            using var banco = new NotasBanco();
            int custo = banco.Loja;
            Gerenciador.Insert(new CentroCusto { CodCusto = custo, Descricao = "FORNECEDORES " + custo, Tipo = 0 });
            // A bank account for the store is needed by the payment step, where the first entry of
            // cmbConta is picked.
            Gerenciador.Insert(new DadosBancarios { CodConta = custo, CodEmpresa = banco.Loja, Descricao = "CONTA MOVIMENTO", NumBanco = 341, NomeBanco = "ITAU", NumAgencia = "1234", DVAgencia = "5", NumConta = "98765", DVConta = "4", ConvenioPag = "CONV1" });
            // The factor counts days from a fixed base date plus 1000 and is chosen so the bill
            // falls due 20 days from today, as the DataVencimento assertion checks.
            string fator = (DateTime.Today.AddDays(20) - new DateTime(2025, 2, 22)).Days + 1000 + "";
            // The barcode joins a fixed prefix, that factor, the amount field 0000012550 read as
            // 125.50 (see the ValorTotal assertion) and a 25-digit free field.
            string codBarra = "34191" + fator + "0000012550" + "1234567890123456789012345";

            using (var tela = new frmContasAPagar())
            using (new Atendente())
            {
                tela.Show();
                Campo<TextBox>(tela, "txtCodBarra").Text = codBarra;
                // Enter on the barcode field fills the bill from it; supplier, cost center and
                // installment are then set by hand before saving.
                typeof(frmContasAPagar).GetMethod("txtCodBarra_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, new KeyPressEventArgs('\r') });
                Campo<ComboBox>(tela, "txtCodFornece").SelectedValue = banco.CodFornecedor;
                Campo<ComboBox>(tela, "cmbTipoConta").SelectedValue = custo;
                Campo<TextBox>(tela, "txtParcela").Text = "1";
                Campo<ButtonItem>(tela, "tolGravar").RaiseClick();

                // The search runs from today to 30 days ahead and so covers the due date at today
                // + 20; a single bill is expected, with status "A" before payment.
                ContasAPagar conta = Assert.Single(ContasAPagar.Buscar(banco.Loja, DateTime.Today, DateTime.Today.AddDays(30), "Vencimento"));
                Assert.Equal(125.50f, conta.ValorTotal);
                Assert.Equal(DateTime.Today.AddDays(20), conta.DataVencimento.Date);
                Assert.Equal(banco.CodFornecedor, conta.CodFornecedor);
                Assert.Equal("A", conta.Status);

                var grade = Campo<GridEX>(tela, "gridContasApagar");
                // All rows are checked so the payment applies to the bill just saved.
                grade.CheckAllRecords();
                Campo<ButtonItem>(tela, "tolPagar").RaiseClick();
                // rbOpcao0 and the first bank account choose how the payment is made before
                // btnConfirma confirms it.
                Campo<RadioButton>(tela, "rbOpcao0").Checked = true;
                Campo<ComboBox>(tela, "cmbConta").SelectedIndex = 0;
                Campo<Button>(tela, "btnConfirma").PerformClick();
            }

            // After payment, the same bill reads status "P".
            Assert.Equal("P", Assert.Single(ContasAPagar.Buscar(banco.Loja, DateTime.Today, DateTime.Today.AddDays(30), "Vencimento")).Status);
            // The newest .REM file in the Pagamentos folder under the base directory is taken as
            // the one this payment wrote.
            string arquivo = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pagamentos")).GetFiles("*.REM").OrderBy(f => f.LastWriteTime).Last().FullName;
            // The J segment is the line whose character at index 13 is 'J'; the length check skips
            // shorter lines, and Single requires exactly one match.
            string segmentoJ = File.ReadAllLines(arquivo).Single(l => l.Length > 13 && l[13] == 'J');
            // The segment must start with fixed header fields followed by the full barcode read at
            // the start.
            Assert.StartsWith("3410001300001J000" + codBarra, segmentoJ);
        }

        [Fact]
        public void The_net_value_adds_the_surcharge_and_the_next_bill_starts_without_it_or_the_notes()
        {
            using var banco = new NotasBanco();
            int custo = banco.Loja;
            Gerenciador.Insert(new CentroCusto { CodCusto = custo, Descricao = "FORNECEDORES " + custo, Tipo = 0 });

            using (var tela = new frmContasAPagar())
            using (new Atendente())
            {
                tela.Show();
                // The first bill is 100 with a surcharge of 2 and a note; the second is 50 with
                // neither field touched.
                foreach (var (total, acrescimo, obs) in new[] { ("100", "2", "JUROS DE ATRASO"), ("50", null, null) })
                {
                    // tolNovo starts each bill, and the second pass checks that it clears the
                    // surcharge and note left by the first.
                    Campo<ButtonItem>(tela, "tolNovo").RaiseClick();
                    Campo<ComboBox>(tela, "txtCodFornece").SelectedValue = banco.CodFornecedor;
                    Campo<ComboBox>(tela, "cmbTipoConta").SelectedValue = custo;
                    Campo<TextBox>(tela, "txtParcela").Text = "1";
                    if (acrescimo != null) Campo<TextBox>(tela, "txtAcrescimo").Text = acrescimo;
                    if (obs != null) Campo<TextBox>(tela, "txtObs").Text = obs;
                    Campo<TextBox>(tela, "txtValTot").Text = total;
                    // The total field's Enter handler (textBox1_KeyPress) fires after total and
                    // surcharge are typed; the stored net value of 100 + 2 = 102 shows both were
                    // taken in.
                    typeof(frmContasAPagar).GetMethod("textBox1_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, new KeyPressEventArgs('\r') });
                    Campo<ButtonItem>(tela, "tolGravar").RaiseClick();
                }
            }

            var contas = ContasAPagar.Buscar(banco.Loja, DateTime.Today, DateTime.Today.AddDays(1), "Vencimento");
            // The two bills are told apart by their totals of 100 and 50.
            ContasAPagar comJuros = contas.Single(c => c.ValorTotal == 100f), seguinte = contas.Single(c => c.ValorTotal == 50f);
            Assert.Equal((2f, 102f, "JUROS DE ATRASO"), (comJuros.Acrescimos, comJuros.ValorLiquido, comJuros.Obs));
            Assert.Equal(0f, seguinte.Acrescimos);
            Assert.Equal(50f, seguinte.ValorLiquido);
            // The second bill's note must be null or empty, and its text is shown if not.
            Assert.True(string.IsNullOrEmpty(seguinte.Obs), seguinte.Obs);
        }
    }
}
