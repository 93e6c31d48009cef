/*
 * UI tests for registration screens. Each test opens a real form on the UI thread through Ui.Run,
 * fills its controls by field name, clicks its buttons and then checks the saved data through the
 * data classes or direct SQL. Message boxes shown while a test runs are handled by Responder or by
 * FecharMbox, inside a using block so they stop being handled once the block ends. Each test takes
 * a code from BancoEvveTia.NovoCodigo and uses it as the key for every row it writes and looks up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using Sag.Desktop.Lojas;
using Soldaren;
using Soldaren.Produtos;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    /// <summary>
    /// Os cadastros que a janela principal abre e que o primeiro commit não tinha: cada um grava um
    /// registro e o lista de novo.
    /// </summary>
    public class RegistrosTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so BancoEvveTia.Ligar runs before each test.
        /// </summary>
        public RegistrosTests()
        {
            BancoEvveTia.Ligar();
        }

        /// <summary>Fecha as caixas do SelroVia (FrmMbox) que a tela abre e guarda os seus textos.</summary>
        internal static IDisposable FecharMbox(List<string> mensagens)
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread. It only fires while
            // messages are pumped, for example by Application.DoEvents in Clicar or by the loop of
            // an open dialog.
            var relogio = new Timer { Interval = 50 };
            relogio.Tick += (s, e) =>
            {
                // The matching forms are copied with ToList before any is closed, because closing
                // a form removes it from Application.OpenForms while the loop is still reading it.
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.InvokeRequired && f.GetType().Name == "FrmMbox").ToList())
                {
                    // Only the top-level controls and their direct children add text; deeper
                    // controls are skipped. For example, a label "Erro" and a panel holding a
                    // button "OK" give "Erro  OK", where the panel's empty text adds an extra
                    // space.
                    mensagens.Add(string.Join(" ", caixa.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(c.Controls.Cast<Control>().Select(d => d.Text)))));
                    caixa.Close();
                }
            };
            relogio.Start();
            // The caller disposes the timer through using, which stops the polling.
            return relogio;
        }

        /// <summary>
        /// A DotNetBar ButtonItem is clicked with RaiseClick. Anything else is cast to Button, so a
        /// field of any other type throws InvalidCastException.
        /// </summary>
        internal static void Clicar(object tela, string botao)
        {
            object item = Campo<object>(tela, botao);
            if (item is ButtonItem barra) barra.RaiseClick(); else ((Button)item).PerformClick();
            // Handlers queued by the click run before the caller checks the result.
            Application.DoEvents();
        }

        [Fact]
        public void The_product_registers_save_a_record_and_find_it_again_by_its_code()
        {
            // Every screen in the table saves its record under this same code, each in its own
            // table.
            int codigo = BancoEvveTia.NovoCodigo();
            var mensagens = new List<string>();
            // Each entry gives the form, the name of its code field, its grid, and a lookup that
            // reads the saved value back from the data class.
            var telas = new (Form tela, string campoCodigo, string grade, Func<string> gravado)[]
            {
                (new frmProdTipo(), "txtCodigo", "grid", () => ProdTipo.Buscar().Single(l => l.CodTipoProduto == codigo).Descricao),
                (new frmProdPrincAtivo(), "txtCodigo", "grid", () => ProdPrincipioAtivo.Buscar().Single(l => l.CodPrincipioAtivo == codigo).Descricao),
                (new FrmProdGrupoPreco(), "txtCodigo", "grid", () => ProdGrupoPreco.Buscar().Single(l => l.CodGrupoPreco == codigo).Descricao),
                (new frmProdLinha(), "txtCodigo", "grid", () => ProdLinha.Buscar(codigo).Descricao + "/" + ProdLinha.Buscar(codigo).Comprador),
                (new FrmCadMoleculas(), "txtCodigo", "grid", () => ProdMoleculas.BuscarMoleculas().Single(l => l.CodMolecula == codigo).Descricao),
            };
            Ui.Run(() =>
            {
                using (Responder(mensagens))
                    foreach (var (tela, campoCodigo, grade, gravado) in telas)
                    {
                        tela.Show();
                        Campo<Control>(tela, campoCodigo).Text = codigo.ToString();
                        Campo<Control>(tela, "txtDescricao").Text = "CADASTRO TESTE";
                        // Only frmProdLinha has a buyer field, so it is filled only for that form.
                        if (tela is frmProdLinha) Campo<Control>(tela, "txtComprador").Text = "JOAO";
                        Clicar(tela, "btnGravar");
                        Assert.Equal(tela is frmProdLinha ? "CADASTRO TESTE/JOAO" : "CADASTRO TESTE", gravado());
                        // Typing the code in the search box filters the grid. The Single below
                        // requires the filter to leave exactly one row.
                        Campo<Control>(tela, "txtPesquisaDados").Text = codigo.ToString();
                        Assert.Equal("CADASTRO TESTE", Campo<GridEX>(tela, grade).GetRows().Single().Cells["Descricao"].Value);
                        // Each form is disposed before the next one opens.
                        tela.Dispose();
                    }
            });
        }

        [Fact]
        public void A_neighbourhood_is_registered_in_its_city_and_renamed()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            // The city is inserted first under the same code, so the city combo box has an entry
            // whose value is this code.
            new DataBaseHelper().ExecuteNonQuery("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (" + codigo + ", 'CIDADE TESTE', 'GO')");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmCadBairro();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtCodBairro").Text = codigo.ToString();
                    Campo<Control>(tela, "txtNome").Text = "CENTRO";
                    Campo<ComboBox>(tela, "cmbCidade").SelectedValue = codigo;
                    Clicar(tela, "btnGravar");
                    Campo<Control>(tela, "txtPesquisaDados").Text = codigo.ToString();
                    var grade = Campo<GridEX>(tela, "gridBairro");
                    // The private double-click handler is called by reflection with the grid's
                    // only row. This loads the saved neighbourhood into the form so that
                    // btnAlterar edits it instead of adding a new one.
                    tela.GetType().GetMethod("gridBairro_RowDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowActionEventArgs(grade.GetRows().Single()) });
                    Campo<Control>(tela, "txtNome").Text = "SETOR SUL";
                    Clicar(tela, "btnAlterar");
                }
                tela.Dispose();
            });
            // The check runs after the form is disposed, so it reads the database and not the
            // form's state.
            var comando = CommandSql.Select("SELECT Nome, CodCidade FROM DETNEW..Bairros WHERE CodBairro = @Cod");
            comando.Parameters.Add(DAL.ObjectParameter("@Cod", codigo));
            DataRow bairro = DAL.GetDataTable(comando).Rows.Cast<DataRow>().Single();
            // The row must have the new name and must still point to the city inserted above.
            Assert.Equal(("SETOR SUL", codigo), ((string)bairro["Nome"], Convert.ToInt32(bairro["CodCidade"])));
        }

        [Fact]
        public void An_email_account_is_saved_and_an_invalid_address_is_refused()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmCadEmail();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtCodEmail").Text = codigo.ToString();
                    Campo<Control>(tela, "txtEndereco").Text = "loja.sem.arroba";
                    Campo<Control>(tela, "txtSmtp").Text = "127.0.0.1";
                    // This first save has an address without "@". The test expects a message
                    // containing "E-mail inválido" and no stored account with this code.
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens, m => m.Contains("E-mail inválido"));
                    Assert.DoesNotContain(global::EvveTia.Classes.Geral.Email.Buscar(), l => l.Id == codigo);

                    // The same form is reused after the refusal: the address is corrected and the
                    // remaining fields are filled before saving again.
                    Campo<Control>(tela, "txtEndereco").Text = "loja@farmacia.test";
                    Campo<Control>(tela, "txtNome").Text = "LOJA";
                    Campo<Control>(tela, "txtSenha").Text = "segredo";
                    Clicar(tela, "btnGravar");
                }
                Assert.Contains(Campo<GridEX>(tela, "gridEmail").GetRows(), r => Convert.ToInt32(r.Cells["Id"].Value) == codigo);
                tela.Dispose();
            });
            var conta = global::EvveTia.Classes.Geral.Email.Buscar().Single(l => l.Id == codigo);
            // No port is typed on the form, so the 587 checked here must come from the save path
            // itself.
            Assert.Equal(("loja@farmacia.test", "segredo", 587), (conta.Endereco, conta.Senha, conta.Porta));
        }

        [Fact]
        public void A_user_registered_here_logs_in_with_his_department()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmUsuario();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtCodPessoa").Text = codigo.ToString();
                    Campo<Control>(tela, "txtLogin").Text = "USR" + codigo;
                    Campo<Control>(tela, "txtSenha").Text = "123";
                    Campo<ComboBox>(tela, "cmbTipo").Text = "G";
                    Campo<Control>(tela, "txtDepartamento").Text = "COMPRAS";
                    Clicar(tela, "btnGravar");
                }
                tela.Dispose();
            });
            // A row found by login and password stands in for logging in; its department must be
            // the one typed on the form.
            var comando = CommandSql.Select("SELECT Departamento FROM DETNEW..Usuario WHERE Login = @Login AND Senha = @Senha");
            comando.Parameters.Add(DAL.ObjectParameter("@Login", "USR" + codigo));
            comando.Parameters.Add(DAL.ObjectParameter("@Senha", "123"));
            Assert.Equal("COMPRAS", DAL.ExecuteScalar(comando));
        }

        [Fact]
        public void A_sales_group_keeps_the_pricings_added_to_it()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            new DataBaseHelper().ExecuteNonQuery("INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao) VALUES (" + codigo + ", 'PRECIFICACAO " + codigo + "')");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new FrmGrupoVenda();
                tela.Show();
                // This test uses FecharMbox instead of Responder, so the success message is
                // recorded and checked afterwards.
                using (FecharMbox(mensagens))
                {
                    Campo<ComboBox>(tela, "cmbPrecificacao").SelectedValue = codigo;
                    // The include button is clicked twice with the same pricing selected.
                    Clicar(tela, "btnCadLojaIncluir");
                    Clicar(tela, "btnCadLojaIncluir");
                    Campo<Control>(tela, "txtDescricao").Text = "GRUPO " + codigo;
                    Clicar(tela, "btnGravar");
                }
                Assert.Contains(mensagens, m => m.Contains("SALVO COM SUCESSO"));
                tela.Dispose();
            });
            var grupo = GrupoVenda.Listar().Where(g => g.Descricao == "GRUPO " + codigo).ToList();
            // Single throws if the listing returns more than one entry for this description, so
            // the double include must not produce a second one.
            Assert.Equal(codigo, grupo.Single().CodPrecificacao);
        }

        [Fact]
        public void A_button_key_saved_in_permissions_names_the_departments_that_open_it()
        {
            // The key is built by BancoEvveTia.NovaChave with the prefix "CAD" and is used as the
            // function name on the permissions screen.
            string funcao = BancoEvveTia.NovaChave("CAD");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new FrmPermissoes();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtFuncaoADM").Text = funcao;
                    Campo<Control>(tela, "txtDepartamento").Text = "COMPRAS, GERENCIA";
                    Clicar(tela, "btnGravar");
                }
                // The grid's data source is read as a DataTable, and it must already hold a row
                // for the new key.
                Assert.Contains(((DataTable)Campo<GridEX>(tela, "gridPermADM").DataSource).Rows.Cast<DataRow>(), r => (string)r["Funcao"] == funcao);
                tela.Dispose();
            });
            // The departments were typed as "COMPRAS, GERENCIA" but are read back as
            // "COMPRAS,GERENCIA", so the space after the comma does not survive the save and the
            // lookup.
            Assert.Equal("COMPRAS,GERENCIA", global::SelroVia._ClassesUtil.ConfigPermADM.BuscarNivel(funcao));
        }
    }
}
