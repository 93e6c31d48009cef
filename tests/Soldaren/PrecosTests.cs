/*
 * Tests the repricing screens and the pricing-rule screen against the database. It covers margins
 * applied to a list of products, repricing from an entry invoice by its key or by date and price
 * group, and the entry repricing screen with its order check, returns and maximum-price warning.
 * It also covers saving, deleting and editing pricing rules. Produto and Nota seed a store 1
 * product with its rule and prices, and an entry invoice of two units at 6,00. The prices asserted
 * follow from those numbers, such as cost 6 with margin 30 giving 7.8.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using Soldaren.Geral;
using Soldaren.Produtos;
using Tests.Balcao.Notas;
using Tests.EvveTia;
using Xunit;
using static Tests.Soldaren.CadastrosTests;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class PrecosTests
    {
        public PrecosTests()
        {
            // xUnit makes a new instance for each test, so each test connects first.
            BancoEvveTia.Ligar();
        }

        /// <summary>Um produto da loja 1 com os preços dados e a precificação (que é criada com a
        /// referência e as margens dadas).</summary>
        internal static long Produto(int codPrecificacao, string referencia, float custo, float venda, float maximo, float margem = 30)
        {
            // A fresh code keeps the product apart from other tests' rows. Produto and PrecoVenda
            // are internal so other test classes can seed and read products the same way.
            long codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            // The rule is created only when its code is new. A later call with the same code
            // reuses the first call's reference and margin, whatever it passes. Margins 2 to 4 are
            // zero and TipoMargem is 'V'.
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdPrecificacao WHERE CodPrecificacao = " + codPrecificacao + ") INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao, PrecoReferencia, MargemLucro, MargemLucro2, MargemLucro3, MargemLucro4, TipoMargem) VALUES ("
                + codPrecificacao + ", 'PRECIFICACAO " + codPrecificacao + "', '" + referencia + "', " + margem + ", 0, 0, 0, 'V')");
            db.ExecuteNonQuery("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + codigo + ", 'PRODUTO " + codigo + "')");
            // The product's store 1 link is active and tied to the rule.
            db.ExecuteNonQuery("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, CodPrecificacao, Status) VALUES (" + codigo + ", 1, " + codPrecificacao + ", 'A')");
            // PrecoFabrica takes the maximum, so the factory price equals the maximum (the
            // "factory 20" of the tests). The other sale prices and the promotion start at zero.
            // Invariant formatting writes a float such as 6.5 with a dot even after a test
            // switches the thread to pt-BR.
            db.ExecuteNonQuery(FormattableString.Invariant($"INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoFabrica, PrecoCusto, PrecoVenda, PrecoMaximo, PrecoVenda2, PrecoVenda3, PrecoVenda4, PrecoPromocao) VALUES (1, {codigo}, {maximo}, {custo}, {venda}, {maximo}, 0, 0, 0, 0)"));
            return codigo;
        }

        /// <summary>Uma nota de entrada da loja 1 com duas unidades do produto a 6,00 (total 12,00).</summary>
        internal static string Nota(long codigo, out int numLanc)
        {
            // The same new code serves as both the launch number and the invoice number.
            numLanc = BancoEvveTia.NovoCodigo();
            // Pads the key with zeros to the 44 digits of an NF-e access key.
            string chave = BancoEvveTia.NovaChave("5201").PadRight(44, '0');
            var db = new DataBaseHelper();
            // Status 'F', and a total of 12 that matches the single item below.
            db.ExecuteNonQuery($"INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, ChaveNfe, DataEmissao, DataLanc, TotalNF, Status) VALUES (1, {numLanc}, {numLanc}, '{chave}', '2026-01-10', '2026-01-10', 12, 'F')");
            // Two units at 6 with no discount: both quantity columns are 2 and the item totals 12,
            // so the invoice cost per unit is 6.
            db.ExecuteNonQuery($"INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, ChaveNfe, SeqItem, CodProduto, Quantidade, QtdComer, ValorUnitario, ValorProd, ValorDesconto, TotalItem) VALUES (1, {numLanc}, {numLanc}, '{chave}', 1, {codigo}, 2, 2, 6, 12, 0, 12)");
            return chave;
        }

        /// <summary>
        /// Reads store 1's sale price as a float, which is why the tests compare with float
        /// literals.
        /// </summary>
        internal static float PrecoVenda(long codigo) => Convert.ToSingle(new DataBaseHelper().ExecuteScalar("SELECT PrecoVenda FROM DETNEW..ProdPreco WHERE CodEmpresa = 1 AND CodProduto = " + codigo));

        internal static void Selecionar(GridEX grade, long codigo)
        {
            // Clearing first leaves exactly the matching rows selected. Every row's bound item
            // must be a DataRowView that has CodProduto.
            grade.ClearSelection();
            foreach (DataGridViewRow linha in grade.Rows)
                linha.Selected = Convert.ToInt64(((DataRowView)linha.DataBoundItem)["CodProduto"]) == codigo;
        }

        [Fact]
        public void A_new_margin_recomputes_the_sale_price_from_the_cost_and_the_save_writes_it()
        {
            int precificacao = BancoEvveTia.NovoCodigo();
            // Cost 10, sale 12 and maximum 20, under a rule with a margin of 30 on cost.
            long codigo = Produto(precificacao, "PrecoCusto", 10, 12, 20);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                // Produto put the prices in store 1, hence ultLoja = 1.
                Controle.ultLoja = 1;
                Controle.LoginAtual = "TESTE";
                var tela = new frmProdAltMargens();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<ButtonItem>(tela, "btnCarregarProdutos").RaiseClick();
                    GridEX grade = tela.gridConsulta;
                    Selecionar(grade, codigo);
                    Campo<TextBoxItem>(tela, "txtMargem").Text = "30";
                    Campo<ButtonItem>(tela, "btnAlterarPrecos").RaiseClick();
                    DataRowView linha = grade.SelectedItems.OfType<GridEXSelectedItem>().Select(i => (DataRowView)i.GetRow().DataRow).Single();
                    // The grid applies the new margin over cost: 10 × 1.30 = 13. The stored price
                    // stays 12 until the save.
                    Assert.Equal(13m, Convert.ToDecimal(linha["PrecoVenda"]));
                    Assert.Equal(12f, PrecoVenda(codigo));

                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Alterações Gravadas com Sucesso"));
                    // Saving writes the 13.
                    Assert.Equal(13f, PrecoVenda(codigo));
                }
                tela.Dispose();
            });
        }
        [Fact]
        public void The_factory_cost_margin_shown_on_loading_and_after_a_cost_is_typed_gives_that_cost_back()
        {
            long codigo = Produto(BancoEvveTia.NovoCodigo(), "PrecoCusto", 10, 12, 20); // factory 20
            Ui.Run(() =>
            {
                Controle.ultLoja = 1;
                var tela = new frmProdAltMargens();
                tela.Show();
                using (Responder(new List<string>()))
                {
                    Campo<ButtonItem>(tela, "btnCarregarProdutos").RaiseClick();
                    GridEX grade = tela.gridConsulta;
                    // Makes the product's row current, because the edits below go to the current
                    // row.
                    grade.MoveToRowIndex(grade.Rows.Cast<DataGridViewRow>().First(l => Convert.ToInt64(((DataRowView)l.DataBoundItem)["CodProduto"]) == codigo).Index);
                    DataRowView linha = (DataRowView)grade.CurrentRow.DataRow;
                    // the margin shown on loading, then a cost and the margin shown after it
                    foreach (var (coluna, custo) in new[] { ("MargemFabrCusto", 10m), ("PrecoCusto", 16m), ("MargemFabrCusto", 16m) })
                    {
                        // Each step focuses the column, opens its editor, types a value and
                        // commits. The margin steps retype the value the row shows, so the cost
                        // must stay where it was: 10 on loading and 16 after the cost is typed.
                        grade.Col = grade.RootTable.Columns.IndexOf(grade.RootTable.Columns[coluna]);
                        grade.BeginEdit(true);
                        grade.EditingControl.Text = coluna == "PrecoCusto" ? "16" : Convert.ToDecimal(linha["MargemFabrCusto"]).ToString();
                        grade.EndEdit();
                        // After each step the cost is checked: 10, then 16, then 16.
                        Assert.Equal(custo, Convert.ToDecimal(linha["PrecoCusto"]));
                    }
                }
                tela.Dispose();
            });
        }
        [Fact]
        public void A_new_margin_on_a_product_priced_from_its_maximum_takes_the_margin_off_the_maximum()
        {
            // A product priced from its maximum: maximum 20, sale 12.
            long codigo = Produto(BancoEvveTia.NovoCodigo(), "PrecoMaximo", 10, 12, 20);
            Ui.Run(() =>
            {
                Controle.ultLoja = 1;
                Controle.LoginAtual = "TESTE";
                var tela = new frmProdAltMargens();
                tela.Show();
                using (Responder(new List<string>()))
                {
                    Campo<ButtonItem>(tela, "btnCarregarProdutos").RaiseClick();
                    Selecionar(tela.gridConsulta, codigo);
                    Campo<TextBoxItem>(tela, "txtMargem").Text = "10";
                    Campo<ButtonItem>(tela, "btnAlterarPrecos").RaiseClick();
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                }
                tela.Dispose();
            });
            // Takes a margin of 10 off the maximum: 20 − 10% of 20 = 18. The maximum itself stays
            // 20.
            Assert.Equal(18f, PrecoVenda(codigo));
            Assert.Equal(20f, Convert.ToSingle(new DataBaseHelper().ExecuteScalar("SELECT PrecoMaximo FROM DETNEW..ProdPreco WHERE CodEmpresa = 1 AND CodProduto = " + codigo)));
        }
        [Fact]
        public void An_invoice_with_a_higher_cost_raises_the_cost_and_the_sale_price_to_the_suggested_ones()
        {
            int precificacao = BancoEvveTia.NovoCodigo();
            // Cost 5 and sale 6.5 under a margin-30 rule. The invoice below costs 6 a unit.
            long codigo = Produto(precificacao, "PrecoCusto", 5, 6.5f, 20);
            string chave = Nota(codigo, out _);
            var db = new DataBaseHelper();
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                Controle.LoginAtual = "TESTE";
                var tela = new frmProdAltPrecosGlobal();
                tela.Show();
                using (Responder(mensagens))
                {
                    var chaveNfe = Campo<Control>(tela, "txtChaveNFe");
                    chaveNfe.Text = chave;
                    // Simulates Enter by calling the key box's KeyPress handler with '\r', which
                    // loads the invoice's items.
                    tela.GetType().GetMethod("txtChaveNFe_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { chaveNfe, new KeyPressEventArgs('\r') });
                    GridEX grade = tela.gridConsulta;
                    // The invoice has one item, so there is one row. Its suggested sale is the
                    // invoice cost with the margin: 6 × 1.30 = 7.8.
                    DataRowView linha = (DataRowView)grade.GetRows().Single().DataRow;
                    Assert.Equal(7.8m, Convert.ToDecimal(linha["VendaSugerido"]));

                    Selecionar(grade, codigo);
                    // Applies the suggestion to the selected row, then saves it.
                    Campo<ButtonItem>(tela, "btnAlterarPrecos").RaiseClick();
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Alterações Gravadas com Sucesso"));
                }
                tela.Dispose();
            });
            Assert.Equal(7.8f, PrecoVenda(codigo));
            // The cost rises from 5 to the invoice's 6.
            Assert.Equal(6f, Convert.ToSingle(db.ExecuteScalar("SELECT PrecoCusto FROM DETNEW..ProdPreco WHERE CodEmpresa = 1 AND CodProduto = " + codigo)));
        }

        [Fact]
        public void Products_loaded_by_date_after_an_invoice_by_key_take_neither_that_invoice_s_price_groups_nor_its_store()
        {
            // One rule and one price group shared by all three products.
            int precificacao = BancoEvveTia.NovoCodigo(), grupo = BancoEvveTia.NovoCodigo();
            // daNota comes on the invoice found by key, doGrupo only shares its group, and
            // doPeriodo comes on an invoice found by date.
            long daNota = Produto(precificacao, "PrecoCusto", 5, 6.5f, 20), doGrupo = Produto(precificacao, "PrecoCusto", 5, 6.5f, 20), doPeriodo = Produto(precificacao, "PrecoCusto", 5, 6.5f, 20);
            var db = new DataBaseHelper();
            db.ExecuteNonQuery($"UPDATE DETNEW..Produto SET CodGrupoPreco = {grupo} WHERE CodProduto IN ({daNota}, {doGrupo}, {doPeriodo})");
            // the invoice by key is store 2's, where the first product of the group has a promotion
            db.ExecuteNonQuery($"INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoFabrica, PrecoCusto, PrecoVenda, PrecoMaximo, PrecoPromocao) SELECT 2, CodProduto, 20, 5, 6.5, 20, CASE WHEN CodProduto = {daNota} THEN 6 ELSE 0 END FROM DETNEW..Produto WHERE CodProduto IN ({daNota}, {doGrupo})");
            string chave = Nota(daNota, out int daChave);
            // Moving both the header and the items makes the invoice by key belong to store 2.
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaCab SET CodEmpresa = 2 WHERE NumLanc = {daChave}");
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaItens SET CodEmpresa = 2 WHERE NumLanc = {daChave}");
            Nota(doPeriodo, out int numLanc);
            // doPeriodo's invoice stays in store 1 and gets an old launch date that only the date
            // search below matches.
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaCab SET DataLanc = '2003-04-05' WHERE CodEmpresa = 1 AND NumLanc = {numLanc}");
            var grupoListado = new List<long>();
            // A WinForms timer ticks on the UI thread, so it runs while the group-price click
            // waits on its lookup window. Each tick records the listed product codes and closes
            // every visible lookup, which lets the click return.
            var consulta = new Timer { Interval = 50 };
            consulta.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, since closing a form changes
                // Application.OpenForms.
                foreach (var lista in Application.OpenForms.OfType<global::EvveTia.FrmConsulta<ProdPreco>>().Where(f => f.Visible).ToList())
                {
                    grupoListado.AddRange(lista.DataSource.Select(p => p.CodProduto));
                    lista.Close();
                }
            };
            Ui.Run(() =>
            {
                Controle.LoginAtual = "TESTE";
                var tela = new frmProdAltPrecosGlobal();
                tela.Show();
                using (Responder(new List<string>()))
                {
                    // the invoice by its key, then the date range, which hides the key box
                    var chaveNfe = Campo<Control>(tela, "txtChaveNFe");
                    chaveNfe.Text = chave;
                    tela.GetType().GetMethod("txtChaveNFe_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { chaveNfe, new KeyPressEventArgs('\r') });
                    // Picks index 1 of the filter combo, then a one-day range that matches
                    // doPeriodo's invoice, then loads by date.
                    Campo<ComboBox>(tela, "cmbEscFil").SelectedIndex = 1;
                    Campo<DateTimePicker>(tela, "DtDataIni").Value = Campo<DateTimePicker>(tela, "DtDataFim").Value = new DateTime(2003, 4, 5);
                    Campo<Button>(tela, "btnGData").PerformClick();
                    Selecionar(tela.gridConsulta, doPeriodo);
                    // The timer runs only around the group-price click, so no other window gets
                    // closed.
                    consulta.Start();
                    Campo<ButtonItem>(tela, "btnGrupoPreco").RaiseClick();
                    consulta.Stop();
                    Campo<ButtonItem>(tela, "btnAlterarPrecos").RaiseClick();
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                }
                tela.Dispose();
            });
            // The lookup listed all three group members, not just the period's product.
            Assert.Equal(new[] { daNota, doGrupo, doPeriodo }.OrderBy(c => c), grupoListado.OrderBy(c => c)); // the store's prices, the period's product with them
            // doPeriodo is repriced in store 1: 6 × 1.30 = 7.8.
            Assert.Equal(7.8f, PrecoVenda(doPeriodo));
            // doGrupo's store 2 promotion stays 0, so the save did not carry daNota's store 2
            // promotion across the group.
            Assert.Equal(0f, Convert.ToSingle(db.ExecuteScalar("SELECT PrecoPromocao FROM DETNEW..ProdPreco WHERE CodEmpresa = 2 AND CodProduto = " + doGrupo)));
        }

        [Fact]
        public void A_pricing_rule_is_saved_with_its_commission_bands_and_a_store_row_for_each_store()
        {
            var mensagens = new List<string>();
            // Set inside Ui.Run and read after it by the final asserts.
            int codigo = 0;
            Ui.Run(() =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); // as máscaras "f2" da loja
                var tela = new frmProdPrecificacao();
                tela.Show();
                using (Responder(mensagens))
                {
                    // The screen proposes a rule code on opening, and the test keeps it.
                    codigo = Convert.ToInt32(Campo<Control>(tela, "txtCodPrecificacao").Text);
                    Campo<Control>(tela, "txtDescricao").Text = "REGRA " + codigo;
                    Campo<Control>(tela, "txtMargemLucro").Text = "25";
                    var faixas = Campo<BindingSource>(tela, "bindingSourceFaixasConv");
                    // An empty band list is refused with a warning, and no rule is saved.
                    faixas.DataSource = new List<ProdPrecificacaoFaixaCom>();
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Cadastre pelo menos uma faixa"));
                    Assert.Null(ProdPrecificacao.Find(codigo));

                    // One band of 100 with commission 2 is enough to save.
                    faixas.DataSource = new List<ProdPrecificacaoFaixaCom> { new ProdPrecificacaoFaixaCom { Faixa = 100, Comissao = 2 } };
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("Precificação Gravada com Sucesso"));
                }
                tela.Dispose();
            });
            ProdPrecificacao regra = ProdPrecificacao.Find(codigo);
            Assert.Equal(25f, regra.MargemLucro);
            // The reference is never set on the screen, yet PrecoCusto is what gets saved.
            Assert.Equal("PrecoCusto", regra.PrecoReferencia);
            Assert.Equal(2f, ProdPrecificacaoFaixaCom.Buscar().Single(f => f.CodPrecificacao == codigo).Comissao);
            // There is one store row per store, so the count must equal the number of EmpresaNf
            // stores.
            Assert.Equal(EmpresaNf.Buscar().Count, ProdPrecificacaoSoldaren.Buscar().Count(p => p.CodPrecificacao == codigo));
        }
        [Fact]
        public void A_deleted_pricing_rule_takes_its_store_rows_so_the_next_new_rule_saves_under_its_code()
        {
            var mensagens = new List<string>();
            int codigo = 0, seguinte = 0;
            Ui.Run(() =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); // as máscaras "f2" da loja
                using (Responder(mensagens))
                {
                    // Saves a rule, then looks it up by code and opens it as a double-click on its
                    // grid row would.
                    var tela = GravarRegra("REGRA", out codigo);
                    Campo<Control>(tela, "txtPesquisaDados").Text = codigo.ToString();
                    var grade = Campo<GridEX>(tela, "gridPrecificacao");
                    tela.GetType().GetMethod("gridProdPrecificacao_RowDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowActionEventArgs(grade.GetRows().Single(r => ((ProdPrecificacao)r.DataRow).CodPrecificacao == codigo)) });
                    Campo<ButtonItem>(tela, "btnExcluir").RaiseClick();
                    // Deleting removes the rule.
                    Assert.Null(ProdPrecificacao.Find(codigo));
                    tela.Dispose();
                    // The code proposed next is the deleted one: its store rows went with it, so
                    // the new rule saves under that code.
                    GravarRegra("OUTRA REGRA", out seguinte).Dispose(); // the next new rule takes the same code
                }
            });
            Assert.Equal(codigo, seguinte);
            // Both saves report success, and the code now holds the second description.
            Assert.Equal(2, mensagens.Count(m => m.Contains("Precificação Gravada com Sucesso")));
            Assert.Equal("OUTRA REGRA " + codigo, ProdPrecificacao.Find(codigo).DescricaoPrecificacao);
        }

        [Fact]
        public void A_second_pricing_rule_saved_on_the_same_screen_is_saved_too()
        {
            var mensagens = new List<string>();
            int segunda = 0;
            Ui.Run(() =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); // as máscaras "f2" da loja
                using (Responder(mensagens))
                {
                    // the first save clears the form, the final-digit box with it
                    var tela = GravarRegra("REGRA", out _);
                    // After the first save the screen proposes a new code, which the second rule
                    // uses.
                    segunda = Convert.ToInt32(Campo<Control>(tela, "txtCodPrecificacao").Text);
                    Campo<Control>(tela, "txtDescricao").Text = "SEGUNDA REGRA " + segunda;
                    // The band list is set again before the second save.
                    Campo<BindingSource>(tela, "bindingSourceFaixasConv").DataSource = new List<ProdPrecificacaoFaixaCom> { new ProdPrecificacaoFaixaCom { Faixa = 100, Comissao = 2 } };
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    tela.Dispose();
                }
            });
            Assert.Equal(2, mensagens.Count(m => m.Contains("Precificação Gravada com Sucesso")));
            Assert.Equal("SEGUNDA REGRA " + segunda, ProdPrecificacao.Find(segunda).DescricaoPrecificacao);
        }

        /// <summary>Opens the pricing screen and saves a new rule with one commission band; the screen stays open.</summary>
        private static frmProdPrecificacao GravarRegra(string descricao, out int codigo)
        {
            // Callers run this inside Ui.Run with dialogs collected, since saving raises a
            // message. The returned screen is still open and the caller disposes it. The margin is
            // left as the screen shows it.
            var tela = new frmProdPrecificacao();
            tela.Show();
            codigo = Convert.ToInt32(Campo<Control>(tela, "txtCodPrecificacao").Text);
            Campo<Control>(tela, "txtDescricao").Text = descricao + " " + codigo;
            Campo<BindingSource>(tela, "bindingSourceFaixasConv").DataSource = new List<ProdPrecificacaoFaixaCom> { new ProdPrecificacaoFaixaCom { Faixa = 100, Comissao = 2 } };
            Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
            return tela;
        }

        /// <summary>The invoice of <see cref="Nota"/> from a supplier, its item with a bar code and an NCM, as a return needs them.</summary>
        private static string NotaDeFornecedor(long codigo)
        {
            // Starts from the store 1 invoice of two units at 6,00.
            string chave = Nota(codigo, out int numLanc);
            int fornecedor = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            // A new supplier, linked to the invoice header below.
            db.ExecuteNonQuery($"INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES ({fornecedor}, 'FORNECEDOR DEVOLUCAO')");
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaCab SET CodPessoa = {fornecedor} WHERE CodEmpresa = 1 AND NumLanc = {numLanc}");
            // Sets the bar code and NCM on every item of that launch, which has one item.
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaItens SET CodBarra = '7891000100103', CodNCM = '30049099' WHERE CodEmpresa = 1 AND NumLanc = {numLanc}");
            return chave;
        }

        /// <summary>Opens the entry repricing screen, loads the invoice as Enter on its key box does and runs <paramref name="acao"/> on the
        /// screen and its grid while the dialogs are answered by <paramref name="botao"/>; returns what they said.</summary>
        private static Atendente NaEntrada(string chave, Action<frmProdAltEntMarg, DevExpress.XtraGrid.Views.Grid.GridView> acao, string botao = "btnSim")
        {
            var db = new DataBaseHelper();
            // a zona da loja 1 (que não tem zona), só enquanto o teste corre: a tela de zonas lista todas
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..ZonaPreco WHERE CodZona = 0) INSERT INTO DETNEW..ZonaPreco (CodZona, Descricao) VALUES (0, 'ZONA DAS LOJAS SEM ZONA')");
            // Assigned in the using inside Ui.Run and returned after disposal, and callers read
            // its Mensagens afterwards.
            Atendente atendente = null;
            try
            {
                Ui.Run(() =>
                {
                    var tela = new frmProdAltEntMarg();
                    tela.Show();
                    // Every dialog during the load and the action is answered with botao, which
                    // defaults to btnSim.
                    using (atendente = new Atendente(botao))
                    {
                        var chaveNfe = Campo<Control>(tela, "txtChaveNFe");
                        chaveNfe.Text = chave;
                        tela.GetType().GetMethod("txtChaveNFe_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(tela, new object[] { chaveNfe, new KeyPressEventArgs('\r') });
                        // The action gets the screen and its 'dgv' grid view once the invoice is
                        // loaded.
                        acao(tela, Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgv"));
                    }
                    tela.Dispose();
                });
            }
            finally { db.ExecuteNonQuery("DELETE FROM DETNEW..ZonaPreco WHERE CodZona = 0"); }
            return atendente;
        }

        [Fact]
        public void An_entry_invoice_is_criticised_against_its_order_and_the_suggested_price_is_saved_and_marked()
        {
            int precificacao = BancoEvveTia.NovoCodigo();
            long codigo = Produto(precificacao, "PrecoCusto", 5, 6.5f, 20);
            string chave = Nota(codigo, out int numLanc);
            var db = new DataBaseHelper();
            // o pedido pediu 3 ao mesmo preço de 6,00, sem desconto: a nota diverge só na quantidade
            db.ExecuteNonQuery($"INSERT INTO DETNEW..NfEntradaPedido (CodEmpresa, NumLanc, NumPedido, CodProduto, Quantidade, ChaveNfe, Desconto, Preco) VALUES (1, {numLanc}, 77, {codigo}, 3, '{chave}', 0, 6)");
            Controle.LoginAtual = "TESTE";
            var atendente = NaEntrada(chave, (tela, grade) =>
            {
                Assert.Equal(1, grade.RowCount);
                DataRow linha = grade.GetDataRow(0);
                // The invoice cost is the item's 6, and the suggestion is 6 × 1.30 = 7.8.
                Assert.Equal(6m, Convert.ToDecimal(linha["CustoNF"]));
                Assert.Equal(7.8m, Convert.ToDecimal(linha["VendaSugerido"]));
                // The price matches and only the quantity differs (2 against the order's 3), so
                // the divergence type is 2.
                Assert.Equal(2, Convert.ToInt32(linha["TipoDiv"]));
                Assert.Equal(3m, Convert.ToDecimal(linha["QtdPedido"]));

                grade.SelectRow(0);
                // With this filter value, the alter button moves the selected row's sale from 6.5
                // to its suggestion of 7.8.
                Campo<DevExpress.XtraBars.BarEditItem>(tela, "barEditItemCbbFiltroAlteracaoPreco").EditValue = "Venda Menor Pr.Sug";
                Campo<DevExpress.XtraBars.BarItem>(tela, "btnAlterarPreco").PerformClick();
                Assert.Equal(7.8m, Convert.ToDecimal(linha["PrecoVenda"]));
                Campo<DevExpress.XtraBars.BarItem>(tela, "btnGravarAlteracoes").PerformClick();
            });
            Assert.Contains(atendente.Mensagens, m => m.Contains("GRAVADAS COM SUCESSO"));
            Assert.Equal(7.8f, PrecoVenda(codigo));
            // Saving also records one NfeModificada row for the product and the invoice key.
            Assert.Equal(1, Convert.ToInt32(db.ExecuteScalar($"SELECT COUNT(*) FROM DETNEW..NfeModificada WHERE CodProduto = {codigo} AND Chave = '{chave}'")));
        }
        [Fact]
        public void Declining_to_raise_the_maximum_price_leaves_the_entry_repricing_on_its_store()
        {
            long codigo = Produto(BancoEvveTia.NovoCodigo(), "PrecoCusto", 5, 6.5f, 20);
            int loja = -1;
            var atendente = NaEntrada(Nota(codigo, out _), (tela, grade) =>
            {
                DataRow linha = grade.GetDataRow(0);
                linha["PrecoVenda"] = 25; // above the maximum of 20
                linha["Alterado"] = true;
                grade.SelectRow(0);
                // The save warns that the sale exceeds the maximum. The dialog is answered btnNao,
                // so nothing is written.
                Campo<DevExpress.XtraBars.BarItem>(tela, "btnGravarAlteracoes").PerformClick();
                // The store number is read right after that save and then reset to 1 for the tests
                // that follow.
                loja = global::EvveTia.Classes.Geral.Geral.NumeroLoja;
                global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
            }, "btnNao");
            Assert.Contains(atendente.Mensagens, m => m.Contains("PREÇO DE VENDA MAIOR QUE O PREÇO MÁXIMO"));
            Assert.Equal(1, loja); // the invoice's store, not 0
            // The declined save leaves the sale at 6.5.
            Assert.Equal(6.5f, PrecoVenda(codigo));
        }
        [Fact]
        public void A_sale_price_typed_on_a_product_priced_from_a_zero_factory_price_is_saved()
        {
            // Priced from the factory price, which is then zeroed below.
            long codigo = Produto(BancoEvveTia.NovoCodigo(), "PrecoFabrica", 5, 6.5f, 20);
            new DataBaseHelper().ExecuteNonQuery("UPDATE DETNEW..ProdPreco SET PrecoFabrica = 0 WHERE CodEmpresa = 1 AND CodProduto = " + codigo);
            var atendente = NaEntrada(Nota(codigo, out _), (tela, grade) =>
            {
                grade.FocusedRowHandle = 0;
                // The typed sale of 8 is saved even though the factory price is 0.
                grade.SetRowCellValue(0, grade.Columns["PrecoVenda"], 8m);
                grade.SelectRow(0);
                Campo<DevExpress.XtraBars.BarItem>(tela, "btnGravarAlteracoes").PerformClick();
            });
            Assert.Contains(atendente.Mensagens, m => m.Contains("GRAVADAS COM SUCESSO"));
            Assert.Equal(8f, PrecoVenda(codigo));
        }
        [Fact]
        public void The_factory_cost_margin_shown_after_a_maximum_is_typed_on_the_entry_repricing_gives_the_cost_back()
        {
            long codigo = Produto(BancoEvveTia.NovoCodigo(), "PrecoCusto", 5, 6.5f, 20); // factory 20
            NaEntrada(Nota(codigo, out _), (tela, grade) =>
            {
                grade.FocusedRowHandle = 0;
                // A new maximum of 25 is typed, while the factory price stays 20 in the database.
                grade.SetRowCellValue(0, grade.Columns["PrecoMaximo"], 25m);
                // Writing the margin back with its own shown value must leave the cost at 5.
                grade.SetRowCellValue(0, grade.Columns["MargemFabrCusto"], grade.GetDataRow(0)["MargemFabrCusto"]);
                Assert.Equal(5m, Convert.ToDecimal(grade.GetDataRow(0)["PrecoCusto"]));
            });
        }
        [Fact]
        public void Items_of_an_entry_invoice_chosen_on_the_repricing_screen_become_a_return_invoice_that_refers_to_it()
        {
            long codigo = Produto(BancoEvveTia.NovoCodigo(), "PrecoCusto", 5, 6.5f, 20);
            string chave = NotaDeFornecedor(codigo);
            NaEntrada(chave, (tela, grade) =>
            {
                grade.SelectRow(0);
                // The return screen opens as frmNFe.Instancia and refers to the entry invoice's
                // key.
                Campo<DevExpress.XtraBars.BarItem>(tela, "btnGerarDevolucao").PerformClick();
                var devolucao = global::Balcao.Notas.frmNFe.Instancia;
                Assert.Equal(chave, devolucao.txtDevDocRef.Text);
                var item = devolucao.Itens.Single();
                Assert.Equal(codigo, item.CodProduto);
                // The whole item comes back: two units at 6.
                Assert.Equal(2f, item.Quantidade);
                Assert.Equal(6f, item.ValorUnitario);
                devolucao.Close();
            });
        }
        [Fact]
        public void Part_of_an_entry_invoice_item_returned_from_the_repricing_screen_is_billed_at_its_share_of_the_item()
        {
            long codigo = Produto(BancoEvveTia.NovoCodigo(), "PrecoCusto", 5, 6.5f, 20);
            NaEntrada(NotaDeFornecedor(codigo), (tela, grade) =>
            {
                grade.GetDataRow(0)["Quantidade"] = 1; // one of the two units of 6,00
                grade.SelectRow(0);
                Campo<DevExpress.XtraBars.BarItem>(tela, "btnGerarDevolucao").PerformClick();
                var devolucao = global::Balcao.Notas.frmNFe.Instancia;
                var item = devolucao.Itens.Single();
                Assert.Equal(1f, item.Quantidade);
                // One of the two units bills its share of the 12: 12 × 1/2 = 6 total, at 6 a unit.
                Assert.Equal(6f, item.TotalItem);
                Assert.Equal(6f, item.ValorUnitario);
                devolucao.Close();
            });
        }
        [Fact]
        public void A_pricing_rule_that_a_product_uses_is_not_deleted()
        {
            int precificacao = BancoEvveTia.NovoCodigo();
            // A product now uses the rule, so deleting the rule is refused.
            Produto(precificacao, "PrecoCusto", 5, 6.5f, 20);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmProdPrecificacao();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtPesquisaDados").Text = precificacao.ToString();
                    var grade = Campo<GridEX>(tela, "gridPrecificacao");
                    tela.GetType().GetMethod("gridProdPrecificacao_RowDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowActionEventArgs(grade.GetRows().Single(r => ((ProdPrecificacao)r.DataRow).CodPrecificacao == precificacao)) });
                    Campo<ButtonItem>(tela, "btnExcluir").RaiseClick();
                }
                tela.Dispose();
            });
            // The refusal counts the one product that uses the rule.
            Assert.Contains(mensagens, m => m.Contains("não pode ser excluída pois existe(m) 1 "));
            Assert.NotNull(ProdPrecificacao.Find(precificacao));
        }
        [Fact]
        public void A_new_margin_on_a_pricing_rule_opens_the_repricing_of_its_products_at_that_margin()
        {
            int precificacao = BancoEvveTia.NovoCodigo();
            long codigo = Produto(precificacao, "PrecoCusto", 5, 6.5f, 20);
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); // as máscaras "f2" da loja
                var tela = new frmProdPrecificacao();
                tela.Show();
                frmProdAltPrecosGlobal repreco;
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtPesquisaDados").Text = precificacao.ToString();
                    var grade = Campo<GridEX>(tela, "gridPrecificacao");
                    GridEXRow regra = grade.GetRows().Single(r => ((ProdPrecificacao)r.DataRow).CodPrecificacao == precificacao);
                    // Makes the rule's row current before the double-click handler loads it.
                    grade.MoveToRowIndex(regra.RowIndex);
                    tela.GetType().GetMethod("gridProdPrecificacao_RowDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowActionEventArgs(regra) });
                    // Raises the margin from 30 to 40 and gives the rule a new band.
                    Campo<Control>(tela, "txtMargemLucro").Text = "40";
                    Campo<BindingSource>(tela, "bindingSourceFaixasConv").DataSource = new List<ProdPrecificacaoFaixaCom> { new ProdPrecificacaoFaixaCom { Faixa = 100, Comissao = 1 } };
                    // Altering saves the rule and opens the repricing screen with its products;
                    // that screen must be the only one open.
                    Campo<ButtonItem>(tela, "btnAlterar").RaiseClick();
                    repreco = Application.OpenForms.OfType<frmProdAltPrecosGlobal>().Single();
                }
                Assert.Contains(mensagens, m => m.Contains("Precificação Alterada com Sucesso"));
                DataRowView linha = repreco.gridConsulta.GetRows().Select(r => (DataRowView)r.DataRow).Single(r => Convert.ToInt64(r["CodProduto"]) == codigo);
                // The suggested sale at the new margin is cost 5 × 1.40 = 7.
                Assert.Equal(7m, Convert.ToDecimal(linha["VendaSugerido"]));
                // The repricing screen is closed here, since the rule screen opened it.
                repreco.Close();
                tela.Dispose();
            });
            // The new margin is stored on the rule.
            Assert.Equal(40f, ProdPrecificacao.Find(precificacao).MargemLucro);
        }
    }
}
