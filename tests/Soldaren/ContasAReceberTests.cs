/*
 * Works the receivables screen through its toolbar, with a customer and a city created under a
 * code from BancoEvveTia.NovoCodigo. Each entry is found again by its document number, which ends
 * up in ChaveNFE. The first test records two entries, marks one, tries to receive more than its
 * value and then less, and checks the split this leaves in the database. The second test records
 * two entries and deletes the last one listed. Responder gathers the messages, and most checks run
 * after the form is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using EvveTia.Classes.Financeiro;
using Janus.Windows.GridEX;
using Soldaren.Financeiro;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class ContasAReceberTests
    {
        public ContasAReceberTests()
        {
            BancoEvveTia.Ligar();
        }

        [Fact]
        public void A_receivable_is_created_and_received_in_part_the_rest_billed_again_and_an_overpayment_refused()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            string documento = "DOC" + codigo;
            NovoCliente(codigo);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmContasAReceber();
                tela.Show();
                using (Responder(mensagens))
                {
                    // Records 150 under documento. The second entry below uses documento + "B", so
                    // the later equality filters on documento do not catch it.
                    Lancar(tela, codigo, "150", documento);
                    // a second new entry, after the first is picked in the list and Novo pressed
                    Campo<GridEX>(tela, "gridContasAReceber").MoveLast();
                    Campo<ToolStripButton>(tela, "tolNovo").PerformClick();
                    Lancar(tela, codigo, "20", documento + "B");
                    // StartsWith picks out only this test's two entries among any others in the
                    // grid, in listing order.
                    Assert.Equal(new[] { documento, documento + "B" }, Campo<GridEX>(tela, "gridContasAReceber").GetRows().Select(r => ((ContasAReceber)r.DataRow).ChaveNFE).Where(c => c?.StartsWith(documento) == true));

                    // Only the 150 entry is checked before Receber.
                    Campo<GridEX>(tela, "gridContasAReceber").GetRows().Single(r => ((ContasAReceber)r.DataRow).ChaveNFE == documento).IsChecked = true;
                    Campo<ToolStripButton>(tela, "tolReceber").PerformClick();
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "DataCompensacao").DateTime = DateTime.Today;
                    // 200 exceeds the 150 due, so this confirmation is refused and the entry stays
                    // open ('A').
                    Campo<TextBox>(tela, "txtTotalRec").Text = "200";
                    Campo<Button>(tela, "btnConfirma").PerformClick();
                    Assert.All(ContasAReceber.Buscar(DateTime.Today, DateTime.Today, null).Where(c => c.ChaveNFE == documento), c => Assert.Equal("A", c.Status));
                    // 100 of 150 is accepted as a partial receipt, leaving 50.
                    Campo<TextBox>(tela, "txtTotalRec").Text = "100";
                    Campo<Button>(tela, "btnConfirma").PerformClick();
                    // the listed entry is still the one received, not the new one for the rest
                    Assert.Equal(150f, Campo<GridEX>(tela, "gridContasAReceber").GetRows().Select(r => (ContasAReceber)r.DataRow).Single(c => c.ChaveNFE == documento).ValorLiquido);
                }
                tela.Dispose();
            });
            // Ordered by NumeroLanc: the received entry is the older one, and the rest is a newer
            // entry recorded after it.
            var contas = ContasAReceber.Buscar(DateTime.Today, DateTime.Today, null).Where(c => c.ChaveNFE == documento).OrderBy(c => c.NumeroLanc).ToList();
            Assert.Equal(2, contas.Count);
            // The original is closed ('B') at its full 150, and the new one is open ('A') for 150
            // − 100 = 50.
            Assert.Equal(new[] { "B", "A" }, contas.Select(c => c.Status));
            Assert.Equal(150f, contas[0].ValorLiquido);
            Assert.Equal(50f, contas[1].ValorLiquido);
            // The customer's code is stored in CodFornecedor.
            Assert.All(contas, c => Assert.Equal(codigo, c.CodFornecedor));
            Assert.Contains(mensagens, m => m.Contains("Não e aceito recebimento maior que o total"));
            Assert.Contains(mensagens, m => m.Contains("A diferença de R$ 50"));
        }

        [Fact]
        public void The_last_listed_receivable_picked_and_deleted_leaves_the_list_and_the_database()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            string documento = "DEL" + codigo;
            NovoCliente(codigo);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmContasAReceber();
                tela.Show();
                using (Responder(mensagens))
                {
                    // documento + "A" goes first and documento last, so documento is the row
                    // MoveLast reaches below.
                    foreach (string doc in new[] { documento + "A", documento })
                    {
                        Lancar(tela, codigo, "30", doc);
                        Campo<ToolStripButton>(tela, "tolNovo").PerformClick();
                    }
                    var grade = Campo<GridEX>(tela, "gridContasAReceber");
                    // The count is taken after both entries are recorded, so the delete must leave
                    // exactly one fewer row.
                    int linhas = grade.RowCount;
                    // MoveLast makes documento the current row, and tolExcluir then removes it.
                    grade.MoveLast();
                    Assert.Equal(documento, ((ContasAReceber)grade.CurrentRow.DataRow).ChaveNFE);
                    Campo<ToolStripButton>(tela, "tolExcluir").PerformClick();
                    Assert.Equal(linhas - 1, grade.RowCount);
                    Assert.DoesNotContain(grade.GetRows(), r => ((ContasAReceber)r.DataRow).ChaveNFE == documento);
                }
                tela.Dispose();
            });
            // Gone from the database too, not only from the grid.
            Assert.DoesNotContain(ContasAReceber.Buscar(DateTime.Today, DateTime.Today, null), c => c.ChaveNFE == documento);
        }

        /// <summary>A customer under the code given, with a city of its own.</summary>
        private static void NovoCliente(int codigo)
        {
            var db = new DataBaseHelper();
            // A city under the customer's own code, which the Pessoa row references through
            // CodCidade.
            db.ExecuteNonQuery("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (" + codigo + ", 'CIDADE', 'GO')");
            db.ExecuteNonQuery("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Cpf, CodCidade) VALUES (" + codigo + ", 'CLIENTE " + codigo + "', '12345678901', " + codigo + ")");
        }

        /// <summary>Types a one-instalment BOLETO receivable of the customer and presses Gravar.</summary>
        private static void Lancar(frmContasAReceber tela, int cliente, string valor, string documento)
        {
            Campo<ComboBox>(tela, "cmbTipoConta").SelectedIndex = 1; // BOLETO
            // The customer is chosen by code through SelectedValue.
            Campo<global::Controles.TextFieldSql>(tela, "txtCodCliente").SelectedValue = cliente;
            Campo<TextBox>(tela, "txtValTot").Text = valor;
            Campo<TextBox>(tela, "txtDesconto").Text = "0";
            // Value equals total, with no discount and one instalment, so the entry's ValorLiquido
            // is the full amount (150 in the first test).
            Campo<TextBox>(tela, "txtValor").Text = valor;
            Campo<TextBox>(tela, "txtParcela").Text = "1";
            // The document number is what the tests later find as ChaveNFE.
            Campo<TextBox>(tela, "txtNumeroDoc").Text = documento;
            Campo<ToolStripButton>(tela, "tolGravar").PerformClick();
        }
    }
}
