/*
 * Exercises the financial registration forms: cost centres together with their payment methods,
 * the scheduled-task search, and bank accounts. Fields are filled through reflection, handlers are
 * invoked or ribbon buttons clicked, and the stored state is read back through domain classes such
 * as CentroCusto, FormaPagto and DadosBancarios. The bank account test closes the program's
 * message boxes with its own timer and keeps their text, while the cost centre test collects
 * messages through Responder.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
using EvveTia.Classes.Financeiro;
using Janus.Windows.GridEX;
using NFCe.Classes.Cupom;
using Soldaren.Financeiro;
using Soldaren.Geral;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class FinanceiroTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so BancoEvveTia.Ligar runs before each test
        /// here.
        /// </summary>
        public FinanceiroTests()
        {
            BancoEvveTia.Ligar();
        }

        [Fact]
        public void A_credit_cost_centre_is_registered_with_its_payment_method_and_altered_later()
        {
            // The cost centre code typed into the form. The payment method created along with the
            // centre carries the same code, as the FormaPagto lookup by Codigo shows.
            int codigo = BancoEvveTia.NovoCodigo();
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                // Show comes before the fields are set, so the form's load logic has already run
                // by the time the test overwrites them.
                var tela = new frmCadCentroCusto();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtCodGrupo").Text = codigo.ToString();
                    Campo<Control>(tela, "txtDescricao").Text = "CARTAO TESTE";
                    // Index 1 of the type combo is stored as Tipo 1, which is the list that
                    // Listar(1) returns.
                    Campo<ComboBox>(tela, "cmbTipo").SelectedIndex = 1;
                    // Checking this box makes the save also create a payment method. It carries
                    // the term and the TEF type set on the next lines.
                    Campo<CheckBox>(tela, "chkFormaPagto").Checked = true;
                    Campo<Control>(tela, "txtPrazo").Text = "30";
                    Campo<ComboBox>(tela, "cmbTipoTef").SelectedIndex = 1;
                    // RaiseClick fires the ribbon item's click as a user would, unlike the
                    // reflection calls used elsewhere.
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    // Lets queued window messages run after the click, before the stored rows are
                    // read.
                    Application.DoEvents();
                    // Single fails if the code appears zero times, or more than once, among the
                    // centres of type 1.
                    Assert.Equal(1, CentroCusto.Listar(1).Single(c => c.CodCusto == codigo).Tipo);
                    FormaPagto forma = FormaPagto.Lista().Single(f => f.Codigo == codigo);
                    Assert.Equal(30, forma.PrazoPgto);
                    Assert.Equal(1, forma.TipoTef);

                    // Consults by this code, so the grid holds only this centre and
                    // GetRows().Single() below picks it.
                    Campo<Control>(tela, "txtPesquisaDados").Text = codigo.ToString();
                    Campo<ButtonItem>(tela, "btnConsultar").RaiseClick();
                    var grade = Campo<GridEX>(tela, "gridGrupo");
                    // The double-click handler is private. Calling it with the only row loads the
                    // centre and its payment method into the fields, which is why the term reads
                    // "30" again.
                    tela.GetType().GetMethod("gridGrupo_RowDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowActionEventArgs(grade.GetRows().Single()) });
                    Assert.Equal("30", Campo<Control>(tela, "txtPrazo").Text);
                    Campo<Control>(tela, "txtPrazo").Text = "45";
                    // An alter rather than a new save: the payment method that already exists
                    // changes its term from 30 to 45.
                    Campo<ButtonItem>(tela, "btnAlterar").RaiseClick();
                    Assert.Equal(45, FormaPagto.Lista().Single(f => f.Codigo == codigo).PrazoPgto);
                }
                tela.Dispose();
            });
        }

        [Fact]
        public void On_the_shipped_rows_cash_is_the_payment_method_of_its_cost_centre_and_a_new_centre_takes_a_free_code()
        {
            // No Responder wraps this run, so any message box shown here would block the test.
            Ui.Run(() =>
            {
                var tela = new frmCadCentroCusto();
                tela.Show();
                // The code the form offers for a new centre as it opens. No payment method may
                // already use it.
                int proposto = int.Parse(Campo<Control>(tela, "txtCodGrupo").Text);
                Assert.DoesNotContain(FormaPagto.Lista(), f => f.Codigo == proposto);
                // Setting the search text filters the grid without any button. The centre with
                // CodCusto 1 is then picked from that result.
                Campo<Control>(tela, "txtPesquisaDados").Text = "DINHEIRO";
                var grade = Campo<GridEX>(tela, "gridGrupo");
                tela.GetType().GetMethod("gridGrupo_RowDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tela, new object[] { grade, new RowActionEventArgs(grade.GetRows().Single(r => ((CentroCusto)r.DataRow).CodCusto == 1)) });
                // Centre 1 is cash in the rows the program ships with, and it is also a payment
                // method, so loading it checks this box.
                Assert.True(Campo<CheckBox>(tela, "chkFormaPagto").Checked);
                tela.Dispose();
            });
        }

        [Fact]
        public void The_task_search_lists_the_scheduled_tasks_and_returns_the_one_double_clicked()
        {
            // Id of the active task inserted on the next line. The grid row is found by this id.
            int id = BancoEvveTia.NovoCodigo();
            new DataBaseHelper().ExecuteNonQuery("INSERT INTO HISTORICO..TarefaAgendada (id, nome, comando_sql, is_ativo) VALUES (" + id + ", 'TAREFA TESTE', 'SELECT 1', 1)");
            Ui.Run(() =>
            {
                var tela = new FrmPesquisaTarefa();
                tela.Show();
                var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgvTarefas");
                // The grid's bound DataTable. The index of the task in it is used as the row
                // handle to focus.
                var tabela = (DataTable)Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcTarefas").DataSource;
                // The DataGridView inside the grid control, used here only to turn cell and header
                // positions into screen points. Single requires exactly one.
                var celulas = Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcTarefas").Controls.OfType<DataGridView>().Single();
                var duploClique = tela.GetType().GetMethod("dgvTarefas_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // Focuses the task's row. The handle comes straight from the index in the table.
                grade.FocusedRowHandle = tabela.Rows.IndexOf(tabela.Select("id = " + id).Single());
                Cursor.Position = celulas.PointToScreen(new System.Drawing.Point(celulas.Width / 2, celulas.ColumnHeadersHeight / 2)); // on a column header
                // The handler looks at where the cursor is, so with the cursor over the column
                // header the double-click selects nothing.
                duploClique.Invoke(tela, new object[] { grade, System.EventArgs.Empty });
                Assert.Null(tela.TarefaSelecionada);
                // The current cell's rectangle in client coordinates. Its centre, turned into
                // screen coordinates, puts the cursor over a data cell, and the second
                // double-click then returns the focused task.
                var celula = celulas.GetCellDisplayRectangle(celulas.CurrentCell.ColumnIndex, celulas.CurrentCell.RowIndex, false);
                Cursor.Position = celulas.PointToScreen(new System.Drawing.Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2));
                duploClique.Invoke(tela, new object[] { grade, System.EventArgs.Empty });
                Assert.Equal("TAREFA TESTE", tela.TarefaSelecionada["nome"]);
            });
        }

        [Fact]
        public void A_bank_account_is_registered_for_a_company_and_the_bank_slips_see_it()
        {
            // One code serves as the bank number, the company code, and part of the account
            // description, so every lookup below filters by it.
            int banco = BancoEvveTia.NovoCodigo();
            new DataBaseHelper().ExecuteNonQuery("INSERT INTO DETNEW..Bancos (NumBanco, NomeBanco) VALUES (" + banco + ", 'BANCO TESTE')");
            new DataBaseHelper().ExecuteNonQuery("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (" + banco + ", 'LOJA " + banco + "')");
            // Gives the company an existing account named OUTRA, with CodConta set to max + 1 (or
            // 1 when the table is empty). The new account is therefore not the company's only one.
            new DataBaseHelper().ExecuteNonQuery("INSERT INTO DETNEW..DadosBancarios (CodConta, CodEmpresa, Descricao, NumBanco) SELECT COALESCE(MAX(CodConta), 0) + 1, " + banco + ", 'OUTRA', " + banco + " FROM DETNEW..DadosBancarios");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmCadContaCorrente();
                tela.Show();
                // Every 50 ms it looks for visible FrmMbox windows, records the text of their
                // controls and of those controls' children joined by spaces, and closes them. This
                // keeps the modal boxes raised by save and delete from blocking the test.
                var fechaMbox = new Timer { Interval = 50 };
                fechaMbox.Tick += (s, e) =>
                {
                    foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "FrmMbox").ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(c.Controls.Cast<Control>().Select(d => d.Text)))));
                        caixa.Close();
                    }
                };
                fechaMbox.Start();
                // Starts a new account before any field is filled.
                tela.GetType().GetMethod("btnNovo_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { tela, System.EventArgs.Empty });
                Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cbbEmpresa").EditValue = banco;
                Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cbbBancos").EditValue = banco;
                Campo<Control>(tela, "txt_Descricao").Text = "CONTA " + banco;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txt_Agencia").EditValue = "1234";
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txt_DvAgencia").EditValue = "0";
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txt_Conta").EditValue = "98765";
                // An empty check digit for the account. The first save is expected to refuse it
                // with the message asserted below and to store nothing.
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txt_DvConta").EditValue = "";
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txt_ConvPagamento").EditValue = "777";
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtSaldoInicial").EditValue = "100";
                tela.GetType().GetMethod("btnGravar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { tela, System.EventArgs.Empty });
                Assert.Contains(mensagens, m => m.Contains("DIGITE UM DIGITO VERIFICADOR VÁLIDO PARA CONTA!"));
                // Nothing with this description may be stored after the refused save.
                Assert.DoesNotContain(DadosBancarios.Buscar(banco), c => c.Descricao == "CONTA " + banco);

                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txt_DvConta").EditValue = "0"; // a real check digit
                // Runs validation on the form's child controls so the corrected digit is validated
                // before the save is tried again.
                tela.ValidateChildren();
                tela.GetType().GetMethod("btnGravar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { tela, System.EventArgs.Empty });
                DadosBancarios conta = DadosBancarios.Buscar(banco).SingleOrDefault(c => c.Descricao == "CONTA " + banco);
                // If the account is missing, the failure message shows every recorded box text,
                // which explains why the save was refused.
                Assert.True(conta != null, string.Join(" | ", mensagens));
                Assert.Equal("BANCO TESTE", conta.NomeBanco);
                // The agency digit, the account number and the account digit are checked together
                // as one tuple.
                Assert.Equal(("0", "98765", "0"), (conta.DVAgencia, conta.NumConta, conta.DVConta));
                Assert.Equal("777", conta.ConvenioPag);

                // deleted while current, the list reloads without it
                var contas = Campo<BindingSource>(tela, "bindingSource1");
                // Makes the new account the current item of the binding source, so the delete acts
                // on it. FindIndex gives -1 if the account is not in the list.
                contas.Position = ((List<ContaBancaria>)contas.DataSource).FindIndex(c => c.Descricao == "CONTA " + banco);
                tela.GetType().GetMethod("btnExcluir_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { tela, System.EventArgs.Empty });
                // Lets the reload queued by the delete run before the list is checked.
                Application.DoEvents();
                Assert.DoesNotContain(DadosBancarios.Buscar(banco), c => c.Descricao == "CONTA " + banco);
                // Reads the binding source's list after the delete, showing that the list was
                // reloaded and not only the database changed.
                Assert.DoesNotContain((List<ContaBancaria>)contas.DataSource, c => c.Descricao == "CONTA " + banco);
                // The timer is disposed before the form so that it stops polling for boxes.
                fechaMbox.Dispose();
                tela.Dispose();
            });
        }
    }
}
