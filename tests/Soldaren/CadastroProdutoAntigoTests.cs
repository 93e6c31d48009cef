/*
 * Tests the older product register, frmProduto, against products that ProdutoCadastrado builds
 * directly with SQL, and also the routes into that register from entry notes. Each test sets the
 * thread culture to pt-BR so prices use a decimal comma, and puts the previous culture back at the
 * end. The product is searched by sending Enter to the private txtPesquisaProduto_KeyPress handler
 * through Invocar, fields reached through Campo are edited, and save is clicked while Responder
 * gathers the message boxes. Results are checked after the form closes, either with SQL counts on
 * the product, price, audit and stock tables or through the product classes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using Soldaren.Geral;
using Soldaren.Produtos;
using Tests.Balcao.Notas;
using Tests.EvveTia;
using Xunit;
using static Tests.Soldaren.CadastrosTests;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class CadastroProdutoAntigoTests
    {
        public CadastroProdutoAntigoTests()
        {
            BancoEvveTia.Ligar();
        }

        /// <summary>Um produto nas lojas 1 e 2 (venda 12,00, máximo 20,00, tributado a 18%), com o tipo, o
        /// grupo, o fabricante, a linha, o princípio ativo e o grupo de preço que o cadastro exige.</summary>
        internal static long ProdutoCadastrado()
        {
            // One code keys every row inserted here: type, group, line, active ingredient, price
            // group, manufacturer, pricing, product and the per-store rows. Each reference on the
            // product therefore points at a row made for it.
            int codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            // Each entry holds a table name plus its key column and opening parenthesis, so one
            // format string can finish the column list. For example "ProdGrupo (CodGrupo" becomes
            // INSERT INTO DETNEW..ProdGrupo (CodGrupo, Descricao) VALUES (code, 'CADASTRO code').
            foreach (string tabela in new[] { "ProdTipo (CodTipoProduto", "ProdGrupo (CodGrupo", "ProdLinha (CodLinha", "ProdPrincipioAtivo (CodPrincipioAtivo", "ProdGrupoPreco (CodGrupoPreco" })
                db.ExecuteNonQuery($"INSERT INTO DETNEW..{tabela}, Descricao) VALUES ({codigo}, 'CADASTRO {codigo}')");
            db.ExecuteNonQuery($"INSERT INTO DETNEW..ProdFabricante (CodFabricante, NomeFantasia) VALUES ({codigo}, 'FABRICANTE {codigo}')");
            db.ExecuteNonQuery($"INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao, PrecoReferencia, MargemLucro, MargemLucro2, MargemLucro3, MargemLucro4) VALUES ({codigo}, 'PRECIFICACAO {codigo}', 'PrecoCusto', 0, 0, 0, 0)");
            // The barcode is 789 followed by the code padded to ten digits, so code 1234 gives
            // 7890000001234. The barcode refusal test rebuilds another product's barcode with the
            // same format.
            db.ExecuteNonQuery("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, CodTipoProduto, CodGrupo, CodFabricante, CodLinha, CodPrincipioAtivo, CodGrupoPreco, Status, MedControlado, MedAntibiotico, MedFP, MedPBM, ListNegPos, PisCofins, EmbCompraTipo, EmbCompraQtd, EmbVendaTipo, EmbVendaQtd, DataCadastro) "
                + $"VALUES ({codigo}, 'DIPIRONA {codigo}', '789{codigo:D10}', {codigo}, {codigo}, {codigo}, {codigo}, {codigo}, {codigo}, 'A', 'N', 'N', 'N', 'N', '+', 'N', 'UN', 1, 'UN', 1, '2026-01-10')");
            // Stores 1 and 2 each get a store row, a price row (factory 8, cost 6, sale 12,
            // maximum 20) and a row taxed at 18%. A save that writes every store therefore touches
            // two price rows.
            foreach (int loja in new[] { 1, 2 })
            {
                db.ExecuteNonQuery($"INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao, Classe, Demanda, Status, CodSecao) VALUES ({codigo}, {loja}, {codigo}, 'A', 1, 'A', '1')");
                db.ExecuteNonQuery($"INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoFabrica, PrecoCusto, PrecoVenda, PrecoMaximo, PrecoVenda2, PrecoVenda3, PrecoVenda4, PrecoPromocao) VALUES ({loja}, {codigo}, 8, 6, 12, 20, 0, 0, 0, 0)");
                db.ExecuteNonQuery($"INSERT INTO DETNEW..ProdTributacao (CodProduto, CodEmpresa, Tributacao, CstIcms, AliquotaIcms, PercRedBaseIcms, AliquotaIPI) VALUES ({codigo}, {loja}, 'T', '00', 18, 0, 0)");
            }
            return codigo;
        }

        /// <summary>
        /// Calls a private instance method by name, which here means event handlers that have no
        /// public trigger. An exception thrown by the handler arrives wrapped in
        /// TargetInvocationException, and an unknown name leaves GetMethod returning null.
        /// </summary>
        internal static void Invocar(object tela, string metodo, params object[] argumentos) =>
            tela.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, argumentos);

        [Fact]
        public void A_product_found_by_its_code_gets_a_new_sale_price_saved_in_every_store_with_the_change_audited_and_its_stock_kept()
        {
            long codigo = ProdutoCadastrado();
            // Five units are placed in store 2 before the edit, so the final sum can show that
            // saving did not touch stock.
            new DataBaseHelper().ExecuteNonQuery($"INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES ({codigo}, 2, 'L1', 5)");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
                // Under pt-BR the form shows the sale price as 12,00 and parses the typed 15,00 as
                // fifteen.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                // The audit row records this login as UsuarioAlt, and it is asserted below as
                // TESTE.
                Controle.LoginAtual = "TESTE";
                var tela = (frmProduto)Controle.AbrirForm("Soldaren.Produtos.frmProduto"); // as frmMdiFacil's and FrmPrincipal's menus open it
                tela.Show();
                using (Responder(mensagens))
                {
                    var pesquisa = Campo<TextBoxItem>(tela, "txtPesquisaProduto");
                    pesquisa.Text = codigo.ToString();
                    // Enter ('\r') in the search box loads the product whose code was typed.
                    Invocar(tela, "txtPesquisaProduto_KeyPress", pesquisa, new KeyPressEventArgs('\r'));
                    Assert.Equal("DIPIRONA " + codigo, Campo<TextEdit>(tela, "txtDescricaoProduto").Text);

                    Campo<SuperTabItem>(tela, "tabDadosLoja").RaiseClick();
                    Assert.Equal("12,00", Campo<TextEdit>(tela, "txtPrecoVenda").Text);
                    Campo<TextEdit>(tela, "txtPrecoVenda").Text = "15,00";
                    Campo<DateEdit>(tela, "txtDataRecontagem").DateTime = DateTime.Today.AddDays(1);
                    // Alterar writes the edited store fields back into the store row, and only
                    // then does the save write the product.
                    Campo<ButtonX>(tela, "btnCadLojaAlterar").PerformClick();
                    Campo<ButtonItem>(tela, "btnGravarCadastro").RaiseClick();

                    // the change shows in the product's history of alterations
                    Invocar(tela, "txtPesquisaProduto_KeyPress", pesquisa, new KeyPressEventArgs('\r'));
                    Campo<SuperTabItem>(tela, "superTabItem2").RaiseClick();
                    // The history grid lists ValorNovo as 15 without decimals, which is the same
                    // text the audit query below matches.
                    Campo<ButtonX>(tela, "btnConsultarAlt").PerformClick();
                    var historico = (System.Data.DataTable)Campo<Janus.Windows.GridEX.GridEX>(tela, "dgHistAlteracoes").DataSource;
                    Assert.Contains(historico.Rows.Cast<System.Data.DataRow>(), r => (string)r["DescCampo"] == "PrecoVenda" && (string)r["ValorNovo"] == "15");
                }
                tela.Close();
                Thread.CurrentThread.CurrentCulture = cultura;
            });
            Assert.Contains(mensagens, m => m.Contains("Cadastro Gravado com Sucesso"));
            var db = new DataBaseHelper();
            // Both store price rows hold the new price, not only the store shown in the form, so
            // the count is 2.
            Assert.Equal(2, Convert.ToInt32(db.ExecuteScalar($"SELECT COUNT(*) FROM DETNEW..ProdPreco WHERE CodProduto = {codigo} AND PrecoVenda = 15")));
            // Exactly one audit row records the sale price going from 12 to 15 by TESTE.
            Assert.Equal(1, Convert.ToInt32(db.ExecuteScalar($"SELECT COUNT(*) FROM HISTORICO..AlteracoesProd WHERE CodProduto = {codigo} AND DescCampo = 'PrecoVenda' AND ValorAntigo = '12' AND ValorNovo = '15' AND UsuarioAlt = 'TESTE'")));
            // The SUM is turned into a string, so comparing it with "5" does not depend on which
            // numeric type the database returns.
            Assert.Equal("5", Convert.ToString(db.ExecuteScalar($"SELECT SUM(Quantidade) FROM DETNEW..ProdEstoque WHERE CodProduto = {codigo} AND CodEmpresa = 2")));
        }

        [Fact]
        public void An_edited_product_keeps_its_MS_registration_number_and_its_stores_last_entry_date()
        {
            long codigo = ProdutoCadastrado();
            var db = new DataBaseHelper();
            // These columns are set only in the database, and the form does not touch them in the
            // steps below, so the save has to carry them through unchanged.
            db.ExecuteNonQuery($"UPDATE DETNEW..Produto SET NumRegistroMS = '1234567890123' WHERE CodProduto = {codigo}");
            db.ExecuteNonQuery($"UPDATE DETNEW..ProdLoja SET DataUltEntrada = '2026-01-05' WHERE CodProduto = {codigo}");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                var tela = (frmProduto)Controle.AbrirForm("Soldaren.Produtos.frmProduto");
                tela.Show();
                using (Responder(mensagens))
                {
                    var pesquisa = Campo<TextBoxItem>(tela, "txtPesquisaProduto");
                    pesquisa.Text = codigo.ToString();
                    Invocar(tela, "txtPesquisaProduto_KeyPress", pesquisa, new KeyPressEventArgs('\r'));
                    // After the search, a sale price of 15,00 is typed on this tab and applied
                    // with Alterar before saving.
                    Campo<SuperTabItem>(tela, "tabDadosLoja").RaiseClick(); // store 1's row, which Alterar rebuilds from the form
                    Campo<TextEdit>(tela, "txtPrecoVenda").Text = "15,00";
                    Campo<DateEdit>(tela, "txtDataRecontagem").DateTime = DateTime.Today.AddDays(1);
                    Campo<ButtonX>(tela, "btnCadLojaAlterar").PerformClick();
                    Campo<ButtonItem>(tela, "btnGravarCadastro").RaiseClick();
                }
                tela.Close();
                Thread.CurrentThread.CurrentCulture = cultura;
            });
            Assert.Contains(mensagens, m => m.Contains("Cadastro Gravado com Sucesso"));
            Assert.Equal("1234567890123", db.ExecuteScalar($"SELECT NumRegistroMS FROM DETNEW..Produto WHERE CodProduto = {codigo}"));
            // The count of 2 covers both stores: store 1, whose row Alterar rebuilt, and store 2,
            // which was not edited.
            Assert.Equal(2, Convert.ToInt32(db.ExecuteScalar($"SELECT COUNT(*) FROM DETNEW..ProdLoja WHERE CodProduto = {codigo} AND DataUltEntrada = '2026-01-05'")));
        }
            [Fact]
        public void The_register_refuses_a_barcode_of_another_product_and_a_maximum_price_below_the_cost()
        {
            // Two products are made so that the second one's stored barcode can be typed into the
            // first.
            long codigo = ProdutoCadastrado(), outro = ProdutoCadastrado();
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                var tela = new frmProduto();
                tela.Show();
                using (Responder(mensagens))
                {
                    var pesquisa = Campo<TextBoxItem>(tela, "txtPesquisaProduto");
                    pesquisa.Text = codigo.ToString();
                    Invocar(tela, "txtPesquisaProduto_KeyPress", pesquisa, new KeyPressEventArgs('\r'));
                    // 789 plus the other code in ten digits is exactly the barcode that
                    // ProdutoCadastrado stored for the other product.
                    Campo<ButtonEdit>(tela, "txtCodBarra").Text = $"789{outro:D10}";
                    Campo<ButtonItem>(tela, "btnGravarCadastro").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Código de Barra já foi Cadastrado no Código Produto " + outro));

                    Campo<SuperTabItem>(tela, "tabDadosLoja").RaiseClick();
                    // 5,00 is below the stored cost of 6 and factory price of 8, so Alterar is
                    // refused with the maximum-price message.
                    Campo<TextEdit>(tela, "txtPrecoMaximo").Text = "5,00";
                    Campo<DateEdit>(tela, "txtDataRecontagem").DateTime = DateTime.Today.AddDays(1);
                    Campo<ButtonX>(tela, "btnCadLojaAlterar").PerformClick();
                    Assert.Contains(mensagens, m => m.Contains("Preço Máximo não pode ser menor que Preço Fábrica/Custo"));
                }
                tela.Dispose();
                Thread.CurrentThread.CurrentCulture = cultura;
            });
            // Neither refused step may have saved anything: no success message appears, and the
            // first product keeps its own barcode.
            Assert.DoesNotContain(mensagens, m => m.Contains("Cadastro Gravado com Sucesso"));
            Assert.Equal($"789{codigo:D10}", new DataBaseHelper().ExecuteScalar($"SELECT CodBarra FROM DETNEW..Produto WHERE CodProduto = {codigo}"));
        }

        [Fact]
        public void Cadastrar_pela_NF_e_proposes_an_item_under_CST_60_as_tax_substitution()
        {
            string tributacao = null;
            Ui.Run(() =>
            {
                using (var banco = new NotasBanco())
                {
                    // The item's barcode is 791 followed by the bank's product code padded to ten
                    // digits.
                    banco.NotaImportada(2, "791" + banco.CodProduto.ToString().PadLeft(10, '0')); // its item has CST 60 and no product yet
                    var tela = (frmProduto)Controle.AbrirForm("Soldaren.Produtos.frmProduto");
                    tela.Show();
                    // The two callbacks script the dialogs that btnCadNfe works through: the first
                    // queries notes, moves to the first one and closes, and the second checks
                    // every item and closes.
                    FrmAdministrativoTests.AoAbrir<global::Balcao.Notas.frmPesquisaNFEntrada>(pesquisa =>
                    {
                        Campo<ButtonItem>(pesquisa, "btnConsultarNota").RaiseClick();
                        pesquisa.gridConsultaNota.MoveFirst();
                        pesquisa.Close();
                    });
                    FrmAdministrativoTests.AoAbrir<global::Balcao.Notas.frmPesqNFeItensEntradaSaida>(itens =>
                    {
                        itens.gridConsultaNota.CheckAllRecords();
                        itens.Close();
                    });
                    Campo<ButtonItem>(tela, "btnCadNfe").RaiseClick();
                    // The tax combo's text is read while the form is still open, and the item's
                    // CST 60 should have made it SUBST.TRIB.
                    tributacao = Campo<LookUpEdit>(tela, "cmbTributacao").Text;
                    tela.Dispose();
                }
            });
            Assert.Equal("SUBST.TRIB", tributacao);
        }

        /// <summary>Balcao's and SelroVia's correlation of entry-note items (SelroVia's when selroVia).</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void The_entry_note_correlation_opens_the_register_from_Soldaren_exe_and_links_the_item_to_the_product_saved_there(bool selroVia)
        {
            // Called only for the rows it inserts; the returned code is not used.
            ProdutoCadastrado();
            var mensagens = new List<string>();
            string pasta = Environment.CurrentDirectory, ean = null;
            NotasBanco banco = null;
            NfEntradaCab nota = null;
            // on the UI thread, which the other screens' tests share, as the store that the note's bank sets is global
            Ui.Run(() =>
            {
                banco = new NotasBanco();
                ean = "791" + banco.CodProduto.ToString().PadLeft(10, '0');
                // The imported note is fetched so that its NumLanc and CodEmpresa can find its
                // items both before and after the correlation.
                nota = NfEntradaCab.GetFindNFe(banco.NotaImportada(12, ean));
                CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                // While the correlation runs, relative paths resolve against the test's base
                // directory; pasta puts the previous directory back at the end.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                List<NfEntradaItens> itens = NfEntradaItens.GetItensNfe(nota.NumLanc, nota.CodEmpresa);
                // selroVia chooses which correlation form is exercised. Both forms receive the
                // supplier and the note's uncorrelated items.
                Form correlacao = selroVia
                    ? new global::SelroVia._FormsProdutos._Produtos.frmNFCorrelacProd(true) { CodPessoa = banco.CodFornecedor, ItensSemCorrelacao = itens }
                    : new global::Balcao.Notas.frmNFCorrelacProd { CodPessoa = banco.CodFornecedor, ItensSemCorrelacao = itens };
                correlacao.Show();
                // This timer drives the register that the click below opens, polling every 100 ms
                // until a frmProduto shows the note item's description.
                var relogio = new System.Windows.Forms.Timer { Interval = 100 };
                relogio.Tick += (s, e) =>
                {
                    Form cadastro = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "Soldaren.Produtos.frmProduto");
                    // The timer waits for the note item's description so the fields are not filled
                    // before the form has loaded the item.
                    if (cadastro == null || Campo<TextEdit>(cadastro, "txtDescricaoProduto").Text != "DIPIRONA 500MG CX") return;
                    // The timer is stopped first, so a later tick cannot fill and save the same
                    // form a second time.
                    relogio.Stop();
                    Campo<TextEdit>(cadastro, "txtEmbVendaQtd").Text = "1";
                    // Tab index 1 holds the store price fields; maximum 6,00 and sale 5,50 are
                    // typed with pt-BR commas.
                    Campo<SuperTabControl>(cadastro, "tabControlCadProd").SelectedTabIndex = 1;
                    Campo<TextEdit>(cadastro, "txtPrecoMaximo").Text = "6,00";
                    Campo<TextEdit>(cadastro, "txtPrecoVenda").Text = "5,50";
                    Campo<ButtonX>(cadastro, "btnCadLojaIncluir").PerformClick();
                    Campo<ButtonItem>(cadastro, "btnGravarCadastro").RaiseClick();
                };
                relogio.Start();
                using (Responder(mensagens))
                    Invocar(correlacao, "btnCadastroProduto_Click", null, EventArgs.Empty);
                relogio.Dispose();
                correlacao.Dispose();
                Environment.CurrentDirectory = pasta;
                banco.Dispose();
                Thread.CurrentThread.CurrentCulture = cultura;
            });
            // The joined messages become the failure text, so a refused save shows its reason.
            Assert.True(mensagens.Any(m => m.Contains("Cadastro Gravado com Sucesso")), string.Join(" | ", mensagens));
            // After the save, the note's single item carries the new product's code, and that is
            // how the product is found.
            long codigo = NfEntradaItens.GetItensNfe(nota.NumLanc, nota.CodEmpresa).Single().CodProduto;
            Produto produto = Produto.Buscar(codigo);
            Assert.Equal(("DIPIRONA 500MG CX", "30049099"), (produto.DescricaoProduto, produto.CodNCM));
            // Exactly one barcode link is expected for the new product, tying the note's barcode
            // to the supplier.
            ProdCorrelCodBarra ligacao = Assert.Single(ProdCorrelCodBarra.BuscaRelacoesCodProduto(codigo));
            Assert.Equal(ean, ligacao.CodBarra);
            Assert.Equal(banco.CodFornecedor, ligacao.CodPessoa);
        }
    }
}
