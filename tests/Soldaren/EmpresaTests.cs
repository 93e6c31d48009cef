/*
 * Drives the company registration forms on a UI run: fields are filled through reflection, private
 * click handlers are invoked, and then the stored rows, the shown messages and the grid contents
 * are asserted. Each test keys the rows it inserts with a code from NovoCodigo and deletes them in
 * a finally block. The first test also takes a snapshot of the general configuration table and
 * writes it back afterwards, because the parameters save changes that table. Two form types are
 * covered: the one under Soldaren.Pessoa and Soldaren.frmEmpresa.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class EmpresaTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so BancoEvveTia.Ligar runs before each test
        /// in this class.
        /// </summary>
        public EmpresaTests()
        {
            BancoEvveTia.Ligar();
        }

        /// <summary>
        /// Invokes a private instance handler of the form by its name. With no arguments it passes
        /// (null, EventArgs.Empty), the sender and args of a plain event handler. A name that
        /// matches no non-public instance method makes GetMethod return null, and the call then
        /// fails with NullReferenceException.
        /// </summary>
        private static void Chamar(object tela, string metodo, params object[] argumentos)
        {
            tela.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tela, argumentos.Length > 0 ? argumentos : new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void A_company_is_saved_through_the_new_screen_with_its_iMendes_data_and_parameters_and_listed_again()
        {
            // Keys the city row and the e-mail row inserted below. The lookups are later
            // positioned by this same code, so only these rows can match.
            int codigo = BancoEvveTia.NovoCodigo();
            string nome = "FARMACIA " + codigo;
            var db = new DataBaseHelper();
            db.ExecuteNonQuery($"INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES ({codigo}, 'CIDADE {codigo}', 'GO')");
            db.ExecuteNonQuery($"INSERT INTO DETNEW..Email (Id, Endereco) VALUES ({codigo}, 'loja{codigo}@exemplo.com')");
            // Inserts price zone 0 only when it is absent, because it may already exist. The zone
            // lookup is set to code 0 further down.
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..ZonaPreco WHERE CodZona = 0) INSERT INTO DETNEW..ZonaPreco (CodZona, Descricao) VALUES (0, 'ZONA DAS LOJAS SEM ZONA')");
            // Snapshot of every configuration key and value taken before the form runs. The
            // finally block compares the table against it to undo whatever the parameters save
            // wrote.
            DataTable configuracao = db.GetDataTable("SELECT Chave_Cfg, Valor_Cfg FROM SoldarenNEW..ConfigGeral");
            var mensagens = new List<string>();
            // Stays 0 until the form shows its code. If the run fails before that, the cleanup
            // DELETE matches no company.
            int codEmpresa = 0;
            try
            {
                Ui.Run(() =>
                {
                    // The program runs in Portuguese: the company code shows as "2,00".
                    var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = global::EvveTia.Extension.Cultura;
                    var tela = new global::Soldaren.Pessoa.frmEmpresa();
                    try
                    {
                        using (Responder(mensagens))
                        {
                            tela.Show();
                            // Read before the save, because the save's Novo moves this box on to
                            // the next free code. So this is the code that the saved company
                            // receives.
                            codEmpresa = global::EvveTia.Extension.ToInt32(Campo<Control>(tela, "txtCodEmpresa").Text);
                            foreach (var (campo, valor) in new[] { ("txtRazaoSocial", nome + " LTDA"), ("txtNomeFant", nome), ("txtCnpj", "33445566000186"), ("txtInscEst", "123"),
                                ("txtEndereco", "RUA 1"), ("txtNumCasa", "10"), ("txtBairro", "CENTRO"), ("txtTelefone", "6232220000"), ("txtCep", "74000000"), ("txtCnae", "4771701") })
                                Campo<Control>(tela, campo).Text = valor;
                            var cidade = Campo<LookUpEdit>(tela, "cmbCidade");
                            // FindIndex returns -1 when the city is missing from the lookup's
                            // list, and that leaves the lookup with no row chosen.
                            cidade.ItemIndex = ((List<Cidades>)cidade.Properties.DataSource).FindIndex(c => c.CodMunicipio == codigo);
                            var email = Campo<LookUpEdit>(tela, "cmbEmail");
                            email.ItemIndex = ((List<Email>)email.Properties.DataSource).FindIndex(c => c.Id == codigo);
                            var zona = Campo<LookUpEdit>(tela, "cbbZonaPreco");
                            zona.ItemIndex = ((List<ZonaPreco>)zona.Properties.DataSource).FindIndex(c => c.CodZona == 0);
                            // The stored TipoRegEmp and the reloaded combo text are both later
                            // checked against this item.
                            Campo<ComboBoxEx>(tela, "cmbRegimeTribImendes").SelectedItem = "LP";
                            Chamar(tela, "btnGravarNovaEmpresa_Click");

                            // Selects the parameters tab through its handler before that tab's
                            // buttons are invoked.
                            Chamar(tela, "superTabItem2_Click");
                            Chamar(tela, "buttonItem2_Click"); // the code shown is the next free one, set by the save's Novo
                            Chamar(tela, "btnSalvarLogo_Click_1");
                            // With no company loaded from the grid, buttonItem2 and the logo save
                            // each raise the double-click notice, which makes exactly two.
                            Assert.Equal(2, mensagens.Count(m => m.ToUpper().Contains("CLIQUE DUPLO NO GRID")));
                            // With these two boxes checked, the second buttonItem2 call is
                            // expected to save the parameters. The run later asserts
                            // "CONFIGURAÇÕES GRAVADAS." and a value of "1" for W_DESCONTO_TOTAL.
                            Campo<CheckBoxX>(tela, "chkNReplic").Checked = true;
                            Campo<CheckBoxX>(tela, "checkBoxX65").Checked = true;
                            Chamar(tela, "buttonItem2_Click");

                            // Filters the grid by the saved code, so Single below needs exactly
                            // one row for this company.
                            Campo<Control>(tela, "txtPesquisaDados").Text = codEmpresa.ToString();
                            var grade = Campo<GridEX>(tela, "gridEmpresa");
                            // Double-clicking that row loads the company back into the edit
                            // fields, so the asserts below show that the saved values survive a
                            // round trip.
                            Chamar(tela, "gridEmpresa_RowDoubleClick", grade, new RowActionEventArgs(grade.GetRows().Single(l => ((EmpresaNf)l.DataRow).CodEmpresa == codEmpresa)));
                            Assert.Equal(nome + " LTDA", Campo<Control>(tela, "txtRazaoSocial").Text);
                            Assert.Equal("LP", Campo<ComboBoxEx>(tela, "cmbRegimeTribImendes").Text);
                            Assert.Equal("4771701", Campo<Control>(tela, "txtCnae").Text);
                        }
                    }
                    finally
                    {
                        tela.Dispose();
                        // Puts the previous culture back so that later code on this thread does
                        // not parse or format numbers the Portuguese way.
                        System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                    }
                });
                Assert.Contains("EMPRESA CADASTRADA COM SUCESSO!!!", mensagens);
                Assert.Contains("CONFIGURAÇÕES GRAVADAS.", mensagens);
                EmpresaNf empresa = EmpresaNf.GetFindEmpresa(codEmpresa);
                // The city and the e-mail both equal the test code, the zone is 0 and the regime
                // is LP, all compared as one tuple.
                Assert.Equal((codigo, codigo, 0, "LP"), (empresa.CodCidade, empresa.IdEmail, empresa.CodZona, empresa.TipoRegEmp));
                Assert.Equal("1", Convert.ToString(db.ExecuteScalar("SELECT Valor_Cfg FROM SoldarenNEW..ConfigGeral WHERE Chave_Cfg = 'W_DESCONTO_TOTAL'")));
            }
            finally
            {
                db.ExecuteNonQuery("DELETE FROM DETNEW..EmpresaNf WHERE CodEmpresa = " + codEmpresa);
                // Maps each key of the snapshot to its value. ToDictionary throws on a repeated
                // key, so each key is expected to occur once in the table.
                var antes = configuracao.Rows.Cast<DataRow>().ToDictionary(l => l[0].ToString(), l => l[1].ToString());
                foreach (DataRow linha in db.GetDataTable("SELECT Chave_Cfg, Valor_Cfg FROM SoldarenNEW..ConfigGeral").Rows)
                {
                    // A key that was absent before the test is deleted, with single quotes doubled
                    // inside the SQL literal. A key whose value changed is written back through
                    // GravarConfigGeral. Keys that did not change are left alone.
                    if (!antes.TryGetValue(linha[0].ToString(), out string valor))
                        db.ExecuteNonQuery("DELETE FROM SoldarenNEW..ConfigGeral WHERE Chave_Cfg = '" + linha[0].ToString().Replace("'", "''") + "'");
                    else if (valor != linha[1].ToString())
                        DataBaseExtensoes.GravarConfigGeral(linha[0].ToString(), valor);
                }
                // Runs CarregarConfigGeral once the table matches the snapshot again.
                DataBaseExtensoes.CarregarConfigGeral();
            }
        }

        [Fact]
        public void The_old_company_screen_replicates_its_parameters_to_no_company_before_one_is_loaded()
        {
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                // The older form type. The test expects at least one double-click notice when
                // buttonItem2 runs before any company has been loaded.
                var tela = new global::Soldaren.frmEmpresa();
                using (Responder(mensagens))
                {
                    tela.Show();
                    Chamar(tela, "superTabItem2_Click");
                    Chamar(tela, "buttonItem2_Click"); // the code shown is the next free one
                }
                tela.Dispose();
            });
            Assert.Contains(mensagens, m => m.ToUpper().Contains("CLIQUE DUPLO NO GRID"));
        }

        [Fact]
        public void The_company_screen_finds_a_company_by_its_trade_name_while_another_company_has_none()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            // Inserts two companies. The company with this code has a NULL trade name; code + 1
            // has "FANTASIA code". The search has to pass over the NULL and return only code + 1.
            db.ExecuteNonQuery($"INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant) VALUES ({codigo}, 'SEM FANTASIA LTDA', NULL), ({codigo + 1}, 'FANTASIA {codigo} LTDA', 'FANTASIA {codigo}')");
            var mensagens = new List<string>();
            try
            {
                Ui.Run(() =>
                {
                    var tela = new global::Soldaren.frmEmpresa();
                    using (Responder(mensagens))
                    {
                        tela.Show();
                        // The text is lower case, so the filter is expected to ignore case.
                        // Setting Text alone fills the grid; no search button is clicked.
                        Campo<Control>(tela, "txtPesquisaDados").Text = "fantasia " + codigo;
                        Assert.Equal(new[] { codigo + 1 }, Campo<GridEX>(tela, "gridEmpresa").GetRows().Select(l => ((EmpresaNf)l.DataRow).CodEmpresa));
                    }
                    tela.Dispose();
                });
                // No message box may appear, which shows that the NULL trade name raised no error.
                Assert.Empty(mensagens);
            }
            finally
            {
                // Removes both inserted companies whether the asserts passed or not.
                db.ExecuteNonQuery($"DELETE FROM DETNEW..EmpresaNf WHERE CodEmpresa IN ({codigo}, {codigo + 1})");
            }
        }
    }
}
