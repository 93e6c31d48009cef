/*
 * Exercises shared SelroVia calls against the database that BancoEvveTia connects: message boxes,
 * permission checks by login, saved grid layouts, the store report viewer and its filter screen,
 * customer and accountant searches, and the grid formula menu. Dialogs that a call opens modally
 * are answered by the nested Atendente from a Windows Forms timer. That timer runs on the UI
 * thread while the modal loop pumps messages, and it records each message text it dismisses.
 * Fixtures are inserted under unique keys from BancoEvveTia through NovoUsuario and
 * SqlCommandComParametros. ProdutoTests also uses Atendente and SqlCommandComParametros.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Report;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using SelroVia._FormsPessoa;
using SelroVia._FormsReport;
using SelroVia._FormsUtil;
using Tests.EvveTia;
using Xunit;

namespace Tests.SelroVia
{
    public class ChamadasComunsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Ligar runs before every test in the class.
        /// </summary>
        public ChamadasComunsTests() { BancoEvveTia.Ligar(); }

        /// <summary>
        /// Answers the dialogs that the code opens while it waits on them: a message box by the
        /// named button, a login with the next "login:senha" (or Cancelar when none is left).
        /// </summary>
        internal sealed class Atendente : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it still fires while a modal
            /// dialog's message loop runs. The 50 ms interval bounds how soon a dialog is answered.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 50 };
            /// <summary>
            /// Each form is handled once: HashSet.Add returns false for a form already seen, so a
            /// dialog that is still closing on the next tick is not clicked again.
            /// </summary>
            private readonly HashSet<Form> _atendidas = new HashSet<Form>();
            /// <summary>
            /// The text of every message box answered, in order. Tests assert on it after the call
            /// that showed the box returns.
            /// </summary>
            public readonly List<string> Mensagens = new List<string>();

            public Atendente(string botaoMbox, params string[] logins)
            {
                // Logins are used in the order given, one per login dialog. The queue is captured
                // by the tick handler, so all ticks of this instance share it.
                var fila = new Queue<string>(logins);
                _timer.Tick += (s, e) =>
                {
                    // ToList copies OpenForms first, because clicking or closing a form inside the
                    // loop changes that collection.
                    foreach (Form tela in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Hidden forms are skipped without being recorded. A form created before
                        // it is shown is therefore still answered once it becomes visible.
                        if (!tela.Visible || !_atendidas.Add(tela)) continue;
                        if (tela is FrmMbox mbox)
                        {
                            // Controls.Find also searches nested controls. The [0] index throws
                            // inside the tick if no button with the given name exists.
                            Mensagens.Add(mbox.Msn);
                            ((Button)mbox.Controls.Find(botaoMbox, true)[0]).PerformClick();
                        }
                        else if (tela.GetType().Name == "MessageBoxForm")
                        {
                            // Standard MessageBox windows are matched by type name. Their text
                            // comes from the first Label, or from the window title when there is
                            // no Label, and the accept button closes them.
                            Mensagens.Add(tela.Controls.OfType<Label>().Select(l => l.Text).FirstOrDefault() ?? tela.Text);
                            tela.AcceptButton.PerformClick();
                        }
                        else if (tela is global::EvveTia.Forms.frmPesquisaProduto || tela is frmRptDesigner)
                            tela.Close();
                        else if (tela is FrmLogin login)
                        {
                            // With no logins left, the dialog is cancelled. This is how a test
                            // makes a permission check fail once its queue is spent.
                            if (fila.Count == 0) { ((Button)login.CancelButton).PerformClick(); continue; }
                            // Each entry is split on the colon: par[0] goes to the first TextBox
                            // in Controls order and par[1] to the second.
                            string[] par = fila.Dequeue().Split(':');
                            TextBox[] caixas = login.Controls.OfType<TextBox>().ToArray();
                            caixas[0].Text = par[0];
                            caixas[1].Text = par[1];
                            ((Button)login.AcceptButton).PerformClick();
                        }
                    }
                };
                _timer.Start();
            }

            /// <summary>
            /// Stopping the timer ends the answering, so dialogs opened after Dispose stay open.
            /// The clone test in ProdutoTests depends on this to pick in the product search itself.
            /// </summary>
            public void Dispose() { _timer.Stop(); _timer.Dispose(); }
        }

        /// <summary>
        /// Inserts a user with a fresh code, a unique login and the password "12". Tests pair that
        /// login with the password as "login:12" for Atendente. For example, NovoUsuario("G",
        /// "BALCAO") returns the login of a new type G user in department BALCAO.
        /// </summary>
        internal static string NovoUsuario(string tipo, string departamento)
        {
            string login = BancoEvveTia.NovaChave("U");
            Gerenciador.Insert(new Usuario { CodPessoa = BancoEvveTia.NovoCodigo(), Login = login, Senha = "12", Tipo = tipo, Departamento = departamento });
            return login;
        }

        [Fact]
        public void A_question_answered_SIM_gives_Yes_NAO_gives_No_and_a_notice_gives_OK()
        {
            using (var atendente = new Atendente("btnSim"))
            {
                // btnSim answers the question with Yes. The single recorded message holds the text
                // in capitals, which is how the assertion expects Mbox to display it.
                Assert.Equal(DialogResult.Yes, Mbox.Show("confirma a gravação?", MboxBtn.YesNo));
                Assert.Equal("CONFIRMA A GRAVAÇÃO?", Assert.Single(atendente.Mensagens));
            }
            using (new Atendente("btnNao"))
                Assert.Equal(DialogResult.No, Mbox.Show("excluir?", MboxBtn.SimNao, MboxImg.Interrogacao, MboxTamanho.TAMANHO_GRANDE));
            // The OK notice is answered through the same button name btnSim and still returns OK.
            using (new Atendente("btnSim"))
                Assert.Equal(DialogResult.OK, Mbox.Show("falhou", MboxBtn.OK, MboxImg.Erro));
        }

        [Fact]
        public void A_function_refused_to_an_operator_is_granted_by_a_supervisor_login()
        {
            string tela = BancoEvveTia.NovaChave("TELA");
            // The screen's GRAVAR function is limited to levels G and A. The unique screen key
            // keeps this row apart from other tests.
            SqlCommandComParametros("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES (@Tela, 'GRAVAR', 'G,A')", "@Tela", tela);
            string operador = NovoUsuario("O", "BALCAO");
            string gerente = NovoUsuario("G", "BALCAO");

            // The three queued logins line up with the three Validar calls below: the operator is
            // refused, the manager with the wrong password "99" fails, and the manager with "12"
            // passes.
            using (var atendente = new Atendente("btnSim", operador + ":12", gerente + ":99", gerente + ":12"))
            {
                Assert.False(ConfigPermissao.Validar(tela, "GRAVAR", out Usuario recusado));
                // At this point only the operator's refusal has shown a message.
                Assert.Equal("USUÁRIO SEM PERMISSÃO", Assert.Single(atendente.Mensagens));
                Assert.False(ConfigPermissao.Validar(tela, "GRAVAR"));
                // This overload also reports which login granted the function.
                Assert.True(ConfigPermissao.Validar(tela, "GRAVAR", out string liberou));
                Assert.Equal(gerente, liberou);
            }
            // The stored level list is read back unchanged.
            Assert.Equal("G,A", ConfigPermissao.BuscarNivel(tela, "GRAVAR"));
        }

        [Fact]
        public void An_admin_function_opens_for_a_listed_department_and_asks_the_others_for_a_login_from_one()
        {
            string funcao = BancoEvveTia.NovaChave("F");
            // Users from COMPRAS and FINANCEIRO may use this function without asking anyone else.
            SqlCommandComParametros("INSERT INTO DETNEW..ConfigPermADM (Funcao, Departamento) VALUES (@Funcao, 'COMPRAS,FINANCEIRO')", "@Funcao", funcao);
            string comprador = NovoUsuario("G", "COMPRAS");

            using (new Atendente("btnSim", comprador + ":12"))
            {
                // A listed department passes without a login dialog, so the queue is left
                // untouched.
                Assert.True(ConfigPermADM.Validar(funcao, "FINANCEIRO", out Usuario semLogin));
                // BALCAO is not listed, so a login is asked for. The buyer belongs to COMPRAS and
                // is returned as the user who granted the function.
                Assert.True(ConfigPermADM.Validar(funcao, "BALCAO", out Usuario usuario));
                Assert.Equal(comprador, usuario.Login);
                // The queue is empty now, so Atendente cancels the login and the check fails.
                Assert.False(ConfigPermADM.Validar(funcao, "BALCAO", out usuario));
            }
        }

        [Fact]
        public void A_saved_grid_layout_is_listed_for_its_screen_restored_on_another_grid_and_deleted()
        {
            string tela = BancoEvveTia.NovaChave("frmTeste");
            var salva = new GridView();
            salva.Columns.AddVisible("Codigo");
            salva.Columns.AddVisible("Descricao").Width = 240;
            salva.Columns["Codigo"].Visible = false;
            // The final argument false saves the view's layout under the name MINHA for the
            // screen. With true, the same method restores a layout, as below.
            FuncoesExtras.SalvaRestoraLayoutGrid(salva, "MINHA", tela, "ANA", false);

            DataRow linha = Assert.Single(FuncoesExtras.RetornaLayout(tela).Rows.Cast<DataRow>());
            var restaurada = new GridView();
            restaurada.Columns.AddVisible("Codigo");
            restaurada.Columns.AddVisible("Descricao");
            // The restore passes the row's third column where the save passed the screen. The new
            // view starts with both columns visible at their default width, so the assertions show
            // that the saved layout was applied.
            FuncoesExtras.SalvaRestoraLayoutGrid(restaurada, string.Empty, linha[2].ToString(), string.Empty, true);
            Assert.Equal(240, restaurada.Columns["Descricao"].Width);
            Assert.Equal("Descricao", Assert.Single(restaurada.VisibleColumns).FieldName);

            // Deletion takes the row's second, fourth and first columns. Afterwards the screen has
            // no layouts left.
            FuncoesExtras.DeletarLayoutGrid(linha[1].ToString(), linha[3].ToString(), linha[0].ToString());
            Assert.Empty(FuncoesExtras.RetornaLayout(tela).Rows);
        }

        [Fact]
        public void The_store_report_viewer_runs_the_picked_report_with_its_parameters_and_a_comma_list_feeds_IN()
        {
            // Two departments with unique names. Each gets a manager, and an operator is added to
            // the first so that the Tipo filter has a row to drop.
            string compras = BancoEvveTia.NovaChave("D"), fiscal = BancoEvveTia.NovaChave("D");
            string primeiro = NovoUsuario("G", compras), segundo = NovoUsuario("G", fiscal);
            NovoUsuario("O", compras);
            string sql = "SELECT Login FROM DETNEW..Usuario WHERE Tipo = @Tipo AND Departamento IN ( @Dep ) ORDER BY Login";
            int numero = BancoEvveTia.NovoCodigo();
            // GerarParametroXml derives the parameter list from the @ names in the SQL. That list
            // is what the parameter grid shows.
            Gerenciador.Insert(new ReportView { NumRelatorio = numero, NomeRelatorio = "USUARIOS", StringSql = sql, XmlParametros = Parametros.GerarParametroXml(sql), EnviaLoja = 1 });
            Gerenciador.Insert(new ReportView { NumRelatorio = numero + 1, NomeRelatorio = "Comissao loja", StringSql = sql, EnviaLoja = 1 });
            Gerenciador.Insert(new ReportView { NumRelatorio = numero + 2, NomeRelatorio = "SO MATRIZ", StringSql = sql, EnviaLoja = 0 });

            using (var tela = new frmViewReport(true))
            {
                // Show followed by DoEvents lets the form's load handlers fill the report grid
                // before the test reads it.
                tela.Show();
                Application.DoEvents();
                var lista = tela.gridRelatorio.GetRows().Select(r => (ReportView)r.DataRow).ToList();
                Assert.Contains(lista, r => r.NumRelatorio == numero);
                // Of the three reports inserted, only the first appears in the viewer opened with
                // true.
                Assert.DoesNotContain(lista, r => r.NumRelatorio == numero + 1 || r.NumRelatorio == numero + 2);
                // Moving to the report's row fills the parameter grid with one column per
                // parameter, in the order the parameters appear in the SQL.
                tela.gridRelatorio.MoveToRowIndex(lista.FindIndex(r => r.NumRelatorio == numero));
                var valores = (DataTable)tela.gridParametrosView.DataSource;
                Assert.Equal(new[] { "Tipo", "Dep" }, valores.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                valores.Rows[0]["Tipo"] = "G";
                // A comma list in a single value feeds IN ( @Dep ). Both departments match, so the
                // result holds both managers but not the operator, whose Tipo is O.
                valores.Rows[0]["Dep"] = compras + "," + fiscal;
                tela.btnConsultarRptView.RaiseClick();
                var resultado = (DataTable)tela.DgcConsulta.DataSource;
                // The expected logins are sorted ordinally to line up with the query's ORDER BY
                // Login.
                Assert.Equal(new[] { primeiro, segundo }.OrderBy(l => l, StringComparer.Ordinal), resultado.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            }
        }

        [Fact]
        public void A_report_without_parameters_is_run_by_the_viewer_and_tested_by_its_filter_screen()
        {
            string login = NovoUsuario("G", BancoEvveTia.NovaChave("D"));
            string sqlBase = "SELECT Login FROM DETNEW..Usuario";
            // MontarSql joins the base query and the filter. The resulting report has no @
            // parameters, so the viewer runs it without any values being filled in.
            string sql = FrmReportFacil.MontarSql(sqlBase, "Login = '" + login + "'");
            int numero = BancoEvveTia.NovoCodigo();
            Gerenciador.Insert(new ReportView { NumRelatorio = numero, NomeRelatorio = "SEM PARAMETROS", StringSql = sql, SqlBase = sqlBase, XmlParametros = Parametros.GerarParametroXml(sql), EnviaLoja = 1 });

            using (var atendente = new Atendente("btnSim"))
            using (var tela = new frmViewReport(true))
            {
                tela.Show();
                Application.DoEvents();
                var lista = tela.gridRelatorio.GetRows().Select(r => (ReportView)r.DataRow).ToList();
                tela.gridRelatorio.MoveToRowIndex(lista.FindIndex(r => r.NumRelatorio == numero));
                tela.btnConsultarRptView.RaiseClick();
                Assert.Equal(login, (string)((DataTable)tela.DgcConsulta.DataSource).Rows.Cast<DataRow>().Single()[0]);
                // The filter button is a private DotNetBar item reached by its field name. The
                // filter form it opens is found right after the click in OpenForms.
                TelasTests.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "BtnAltFiltro").RaiseClick();
                using (FrmReportFacil filtro = Application.OpenForms.OfType<FrmReportFacil>().Single())
                {
                    filtro.btnTestar.PerformClick();
                    Assert.Equal(login, (string)((DataTable)filtro.dgvTeste.DataSource).Rows.Cast<DataRow>().Single()[0]);
                }
                // No message box was answered during the whole flow.
                Assert.Empty(atendente.Mensagens);
            }
        }

        [Fact]
        public void A_counter_customer_search_by_name_with_a_leading_percent_finds_any_part_of_the_name()
        {
            // The search text drops the key's first two characters and starts with %, so it can
            // only match inside a name. For example, a key X1234567 gives %234567, which is found
            // in MARIA X1234567 SILVA but not in JOSE X123.
            string parte = BancoEvveTia.NovaChave("X").ToUpper();
            int codigo = BancoEvveTia.NovoCodigo();
            SqlCommandComParametros("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, Status) VALUES (" + codigo + ", @Nome, 0, 0)", "@Nome", "MARIA " + parte + " SILVA");
            SqlCommandComParametros("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, Status) VALUES (" + (codigo + 1) + ", @Nome, 0, 0)", "@Nome", "JOSE " + parte.Substring(0, 4));

            using (var pesquisa = new FrmPesquisaPessoaBalcao("%" + parte.Substring(2), EnumFiltroDeBuscaDePessoa.Nome))
            {
                pesquisa.Show();
                Application.DoEvents();
                // The result grid is found by control name. RowCount 1 shows that the second
                // person was not matched.
                var linhas = (GridView)((GridControl)pesquisa.Controls.Find("Dgc", true)[0]).MainView;
                Assert.Equal(1, linhas.RowCount);
                Assert.Equal(codigo, ((Pessoa)linhas.GetRow(0)).CodPessoa);
            }
        }

        [Fact]
        public void The_accountant_search_lists_the_accountants_and_gives_the_picked_ones_mail()
        {
            string email = BancoEvveTia.NovaChave("c") + "@contab.com.br";
            SqlCommandComParametros("INSERT INTO DETNEW..ContabilContador (CodEmpresa, NomeContador, Email) VALUES (" + BancoEvveTia.NovoCodigo() + ", 'CONTADOR', @Email)", "@Email", email);
            using (var pesquisa = new FrmPesquisaContador())
            {
                pesquisa.Show();
                var linhas = TelasTests.Campo<GridView>(pesquisa, "Dgv");
                // Focuses the row that holds the inserted e-mail. Single fails if the grid lists
                // it twice or not at all.
                linhas.FocusedRowHandle = Enumerable.Range(0, linhas.RowCount).Single(h => ((ContabilContador)linhas.GetRow(h)).Email == email);
                // The private double-click handler is called with the view as sender. It copies
                // the focused accountant's e-mail into _email.
                typeof(FrmPesquisaContador).GetMethod("Dgv_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(pesquisa, new object[] { linhas, EventArgs.Empty });
                Assert.Equal(email, pesquisa._email);
            }
        }

        [Fact]
        public void The_grid_menu_formula_changes_the_selected_rows_of_a_table_without_a_changed_flag()
        {
            var tabela = new DataTable();
            tabela.Columns.Add("Preco", typeof(decimal));
            tabela.Rows.Add(10m);
            tabela.Rows.Add(20m);
            var view = new GridView();
            // The GridControl binds the table to the view. Row 1 (Preco 20) is focused and is the
            // only selected row.
            var grade = new GridControl { MainView = view, DataSource = tabela };
            view.Columns.AddVisible("Preco");
            view.FocusedRowHandle = 1;
            var menu = new ContextMenuStrip();
            // Seven plain items, so that the menu has an item at index 3, the one clicked below.
            for (int i = 0; i < 7; i++) menu.Items.Add("item " + i);
            // The formula form reads the menu and the view it acts on from these static Controle
            // fields.
            global::Soldaren.Geral.Controle.MenuDinamico = menu;
            global::Soldaren.Geral.Controle.DragObject = view;
            using (var relogio = new Timer { Interval = 50 })
            {
                // The formula form opens modally from the menu click, and this tick fills it while
                // that modal loop runs.
                relogio.Tick += (s, e) =>
                {
                    FrmFormulaGridDev formula = Application.OpenForms.OfType<FrmFormulaGridDev>().FirstOrDefault(f => f.Visible);
                    if (formula == null) return;
                    // Stopping first keeps a later tick from filling the form again while the
                    // clicks below run.
                    relogio.Stop();
                    TelasTests.Campo<ComboBox>(formula, "cmbColunas").Text = "Preco";
                    TelasTests.Campo<TextBox>(formula, "txtFormula").Text = "[Preco] * 2";
                    TelasTests.Campo<Button>(formula, "btnAdd").PerformClick();
                    TelasTests.Campo<Button>(formula, "cmdOk").PerformClick();
                };
                relogio.Start();
                // PerformClick returns only after the formula form has closed.
                menu.Items[3].PerformClick();
            }
            // Only the selected row changes: 20 * 2 = 40, while row 0 keeps 10.
            Assert.Equal(new[] { 10m, 40m }, tabela.Rows.Cast<DataRow>().Select(r => (decimal)r["Preco"]));
        }

        internal static void SqlCommandComParametros(string sql, string nome, string valor)
        {
            // CommandSql.Select builds the command for any statement, INSERTs included. The single
            // named parameter carries the value, and the rest of the SQL is sent as written.
            var comando = CommandSql.Select(sql);
            comando.Parameters.Add(DAL.ObjectParameter(nome, valor));
            DAL.ExecuteNonQuerySR(comando);
        }
    }
}
