/*
 * Drives the product screen frmProduto against the database through several flows: saving with
 * prices, barcodes and stock, a barcode conflict and a code taken meanwhile, PBM data, choosing
 * among duplicate barcodes, the tax lookup, the movement tab, promotions, the margin fields,
 * supplier correlations with the change log, and cloning. Each test opens the screen with user
 * TESTE and reaches its private controls through Campo. It calls private handlers through Chamar
 * and answers dialogs with Atendente. It then checks the recorded messages and the rows read back
 * through the product classes. The constructor sets the culture and the store and seeds the
 * lookups, and Dispose restores the culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using SelroVia._FormsProdutos._Cadastro;
using Tests.EvveTia;
using Xunit;
using Atendente = Tests.SelroVia.ChamadasComunsTests.Atendente;
using static Tests.SelroVia.TelasTests;

namespace Tests.SelroVia
{
    /// <summary>
    /// The product screen runs as in the administrative program: pt-BR culture, store 1 in both of
    /// its store settings.
    /// </summary>
    public class ProdutoTests : IDisposable
    {
        /// <summary>
        /// The culture in force before the test, restored by Dispose because the constructor
        /// changes it for the current thread.
        /// </summary>
        private readonly CultureInfo _cultura = CultureInfo.CurrentCulture;

        public void Dispose() { CultureInfo.CurrentCulture = _cultura; }

        public ProdutoTests()
        {
            BancoEvveTia.Ligar();
            // Under pt-BR, decimals are written with a comma. The change-log assertion depends on
            // this: 10.5 is logged as "10,5".
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            // Store 1 is the store whose rows every test reads back.
            global::DalviZa.GerenciadorStatico.NumeroLoja = 1;
            // The screen's lookups pick their first row; a product needs one of each.
            foreach (string sql in new[]
            {
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdTipo) INSERT INTO DETNEW..ProdTipo (CodTipoProduto, Descricao) VALUES (1, 'MEDICAMENTO')",
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdGrupoPreco) INSERT INTO DETNEW..ProdGrupoPreco (CodGrupoPreco, Descricao) VALUES (1, 'GERAL')",
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdGrupo) INSERT INTO DETNEW..ProdGrupo (CodGrupo, Descricao) VALUES (1, 'GENERICOS')",
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdFabricante) INSERT INTO DETNEW..ProdFabricante (CodFabricante, NomeFantasia) VALUES (1, 'EMS')",
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdLinha) INSERT INTO DETNEW..ProdLinha (CodLinha, Descricao) VALUES (1, 'FARMA')",
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdPrincipioAtivo) INSERT INTO DETNEW..ProdPrincipioAtivo (CodPrincipioAtivo, Descricao) VALUES (1, 'DIPIRONA')",
                // A new product takes the second pricing rule.
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdPrecificacao WHERE CodPrecificacao = 9001) INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao) VALUES (9001, 'PADRAO')",
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdPrecificacao WHERE CodPrecificacao = 9002) INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao) VALUES (9002, 'PADRAO 2')",
                "IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdCstPis) INSERT INTO DETNEW..ProdCstPis (Cst, Descricao) VALUES ('01', 'TRIBUTAVEL')",
            })
                DAL.ExecuteNonQuery(CommandSql.Select(sql));
        }

        private static object Chamar(object dono, string metodo, params object[] argumentos)
        {
            // Calls a private instance handler by name. Reflection wraps any exception the handler
            // throws in a TargetInvocationException.
            return dono.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dono, argumentos);
        }

        /// <summary>
        /// A new product's data on the screen: description, main barcode, and the store fields that
        /// "incluir" copies to every store.
        /// </summary>
        private static void Preencher(frmProduto tela, string descricao, string barra)
        {
            // The prices are factory 6, cost 5, maximum 12 and sale 10.5, with ICMS at 18. The
            // tests later read back 10.5 and 12 for store 1.
            Campo<TextEdit>(tela, "txtDescricaoProduto").Text = descricao;
            Campo<ButtonEdit>(tela, "txtCodBarra").EditValue = barra;
            Campo<SpinEdit>(tela, "txtPrecoFabrica").Value = 6m;
            Campo<SpinEdit>(tela, "txtPrecoCusto").Value = 5m;
            Campo<SpinEdit>(tela, "txtPrecoMaximo").Value = 12m;
            Campo<SpinEdit>(tela, "txtPrecoVenda").Value = 10.5m;
            Campo<SpinEdit>(tela, "txtAliquotaIcms").Value = 18m;
            // The store tab is selected and messages are pumped before the include click, so the
            // click runs with that tab showing.
            Campo<XtraTabControl>(tela, "xtcProduto").SelectedTabPage = Campo<XtraTabPage>(tela, "xtpDadosLoja");
            Application.DoEvents();
            Campo<SimpleButton>(tela, "btnIncluirItenLoja").PerformClick();
        }

        [Fact]
        public void A_product_is_saved_with_its_prices_barcodes_and_stock_and_found_again_by_its_code()
        {
            // The prefixes plus NovoCodigo keep both barcodes unique for each run.
            string barra = "789" + BancoEvveTia.NovoCodigo(), adicional = "790" + BancoEvveTia.NovoCodigo();
            long codigo;
            using (var tela = new frmProduto("TESTE"))
            using (var atendente = new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                // On Show, the screen proposes the next product code. The test keeps it to search
                // with and to check the saved rows.
                codigo = Convert.ToInt64(Campo<ButtonEdit>(tela, "txtCodProduto").EditValue);
                Preencher(tela, "DIPIRONA 500MG", barra);
                ((List<ProdCodBarra>)Campo<BindingSource>(tela, "bindingSourceCodBarra").DataSource).Add(new ProdCodBarra { CodProduto = codigo, CodBarra = adicional });
                // The stock is typed in the store grid, on store 1's row.
                var grade = Campo<GridView>(tela, "dgvProdutoLoja");
                // Single picks store 1's row and fails if the grid has none or several.
                int linha = Enumerable.Range(0, grade.RowCount).Single(l => ((ProdutoBase)grade.GetRow(l)).BProdLoja.CodEmpresa == 1);
                grade.SetRowCellValue(linha, grade.Columns["BProdEstoque.Quantidade"], 7);
                // The save reports its result in a message box, which Atendente answers and
                // records.
                Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();
                Assert.Contains("CADASTRO GRAVADO COM SUCESSO.", atendente.Mensagens);

                // The search box on the toolbar: the code, then Enter.
                Chamar(tela, "btnNovoProduto_ItemClick", null, null);
                var pesquisa = new ButtonEdit { EditValue = codigo.ToString() };
                // A new ButtonEdit carrying the code is passed as the sender, together with an
                // Enter key event.
                Chamar(tela, "btnTxtPesquisarProduto_KeyDown", pesquisa, new KeyEventArgs(Keys.Return));
                Assert.Equal("DIPIRONA 500MG", Campo<TextEdit>(tela, "txtDescricaoProduto").Text);
                // The main barcode comes back in its field, while the list holds only the extra
                // one.
                Assert.Equal(barra, Campo<ButtonEdit>(tela, "txtCodBarra").EditValue);
                Assert.Equal(new[] { adicional }, ((List<ProdCodBarra>)Campo<BindingSource>(tela, "bindingSourceCodBarra").DataSource).Select(b => b.CodBarra));
                var lojas = (List<ProdutoBase>)Campo<BindingSource>(tela, "produtoBaseBindingSource").DataSource;
                ProdutoBase loja1 = lojas.Single(l => l.BProdLoja.CodEmpresa == 1);
                // ProdPreco holds float prices, so the expected values are float literals.
                Assert.Equal(10.5f, loja1.BProdPreco.PrecoVenda);
                Assert.Equal(12f, loja1.BProdPreco.PrecoMaximo);
                Assert.Equal(7, loja1.BProdEstoque.Quantidade);
            }
            // After the screen is gone, the extra barcode still leads to the saved product.
            Assert.Equal(codigo, ProdCodBarra.ListProdCodBarra(adicional).Single().CodProduto);
        }

        [Fact]
        public void A_barcode_of_another_product_stops_the_save_and_a_code_taken_meanwhile_moves_the_product_to_the_next_one()
        {
            long outro = BancoEvveTia.NovoCodigo();
            string barraOutro = "789" + outro, barra = "791" + BancoEvveTia.NovoCodigo();
            // Another product already owns barraOutro, inserted directly without going through the
            // screen.
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (" + outro + ", 'OUTRO', @Barra)", "@Barra", barraOutro);
            long proposto;
            using (var tela = new frmProduto("TESTE"))
            using (var atendente = new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                proposto = Convert.ToInt64(Campo<ButtonEdit>(tela, "txtCodProduto").EditValue);
                Preencher(tela, "NOVALGINA", barraOutro);
                Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();
                // The save is refused with the owning product's code in the message, and nothing
                // is written under the proposed code.
                Assert.Contains("CÓDIGO DE BARRA JÁ FOI CADASTRADO NO CÓDIGO PRODUTO " + outro, atendente.Mensagens);
                Assert.False(Produto.Exists(proposto));

                // Another station saves a product under the proposed code first.
                ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (" + proposto + ", @Descricao, '')", "@Descricao", "DE OUTRA ESTACAO");
                Campo<ButtonEdit>(tela, "txtCodBarra").EditValue = barra;
                // The same screen gets a new, free barcode. The proposed code is taken by now, so
                // the save has to go under another code.
                Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();
                Assert.Contains("CADASTRO GRAVADO COM SUCESSO.", atendente.Mensagens);
            }
            long codigo = ProdCodBarra.ListProdCodBarra(barra).Single().CodProduto;
            // The product went to a different code, and the row from the other station keeps its
            // own description.
            Assert.NotEqual(proposto, codigo);
            Assert.Equal("NOVALGINA", Produto.Buscar(codigo).DescricaoProduto);
            Assert.Equal("DE OUTRA ESTACAO", Produto.Buscar(proposto).DescricaoProduto);
            // Store 1 got the sale price typed in Preencher.
            Assert.Equal(10.5f, ProdPreco.Buscar(codigo, 1).PrecoVenda);
        }

        [Fact]
        public void A_pbm_product_keeps_its_programme_and_agreement()
        {
            string convenio = BancoEvveTia.NovaChave("CONV");
            // An agreement under PBM code 2 whose code and description are both the unique key, so
            // it can be found by description.
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..PBMConvenios (CodPbm, CodConv, Descricao) VALUES (2, @Descricao, @Descricao)", "@Descricao", convenio);
            using (var tela = new frmProduto("TESTE"))
            using (new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                long codigo = Convert.ToInt64(Campo<ButtonEdit>(tela, "txtCodProduto").EditValue);
                // Index 1 in the PBM lookup and in the programme lookup. They are read back below
                // as SIM and as the programme's name.
                Campo<LookUpEdit>(tela, "cmbProdPbm").ItemIndex = 1;
                Campo<LookUpEdit>(tela, "cmbProgramasPbm").ItemIndex = 1;
                var convenios = Campo<LookUpEdit>(tela, "cmbConvenioPbm");
                // The agreement is chosen by its position in the lookup's own list, found by its
                // description.
                convenios.ItemIndex = ((List<global::EvveTia.Classes.Geral.PbmConvenios>)convenios.Properties.DataSource).FindIndex(c => c.Descricao == convenio);
                Preencher(tela, "GLIFAGE", "792" + BancoEvveTia.NovoCodigo());
                Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();
                // The saved name is the programme name, then " - ", then the agreement's
                // description.
                Assert.Equal("EPHARMA - " + convenio, ProdPbm.Find(codigo).NomePbm);

                // Reloading by code shows the three lookups set again from the stored data.
                Chamar(tela, "btnTxtPesquisarProduto_KeyDown", new ButtonEdit { EditValue = codigo.ToString() }, new KeyEventArgs(Keys.Return));
                Assert.Equal("SIM", Campo<LookUpEdit>(tela, "cmbProdPbm").Text);
                Assert.Equal("EPHARMA", Campo<LookUpEdit>(tela, "cmbProgramasPbm").Text);
                Assert.Equal(convenio, convenios.Text);
            }
        }

        [Fact]
        public void A_barcode_of_several_products_loads_the_one_double_clicked_in_their_list()
        {
            // Two products that share one barcode, inserted directly.
            long primeiro = BancoEvveTia.NovoCodigo(), segundo = BancoEvveTia.NovoCodigo();
            string barra = "793" + primeiro;
            foreach (long codigo in new[] { primeiro, segundo })
                ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (" + codigo + ", 'DUPLICADO', @Barra)", "@Barra", barra);
            // The one that the search text itself finds is not the one chosen.
            long escolhido = Produto.RetornaBuscaProduto(barra).CodProduto == primeiro ? segundo : primeiro;
            using (var tela = new frmProduto("TESTE"))
            using (var atendente = new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                var escolha = new Timer { Interval = 50 };
                escolha.Tick += (s, e) =>
                {
                    // Waits for the visible duplicate-barcode list opened by the search. The
                    // pattern match both tests for the form and captures it.
                    if (!(Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Produtos com Código Barra Duplicado") is Form lista)) return;
                    escolha.Stop();
                    var grade = lista.Controls.OfType<Janus.Windows.GridEX.GridEX>().Single();
                    // The row of the chosen product, matched through its bound ProdCodBarra.
                    int linha = Enumerable.Range(0, grade.Rows.Count).Single(l => ((ProdCodBarra)grade.Rows[l].DataBoundItem).CodProduto == escolhido);
                    // Invokes the protected cell double-click on column 0 of that row, as a user's
                    // double-click would.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { new DataGridViewCellEventArgs(0, linha) });
                };
                escolha.Start();
                Campo<BarEditItem>(tela, "txtPesquisarProduto").EditValue = barra;
                // The Enter handler opens the list modally and returns only after the pick, so the
                // timer is disposed after that.
                Chamar(tela, "btnTxtPesquisarProduto_KeyDown", new ButtonEdit { EditValue = barra }, new KeyEventArgs(Keys.Return));
                escolha.Dispose();
                Assert.Empty(atendente.Mensagens);
                // Both the code field and the purchases control show the chosen product, and no
                // message box appeared.
                Assert.Equal(escolhido.ToString(), Campo<ButtonEdit>(tela, "txtCodProduto").EditValue);
                Assert.Equal(escolhido, Campo<global::SelroVia._FormsProdutos._Compras.UcProdutoDemostrativoComprasProduto>(tela, "ucProdutoDemostrativoComprasProduto1")._codProduto);
            }
        }

        [Fact]
        public void The_tax_data_of_a_new_product_comes_from_imendes_by_its_barcode()
        {
            string barra = "793" + BancoEvveTia.NovoCodigo();
            using (var imendes = new StandIn("IMendes", 8098))
            using (var tela = new frmProduto("TESTE"))
            using (var atendente = new Atendente("btnSim"))
            {
                Directory.CreateDirectory(imendes.PastaDados);
                // The data file lists one product whose barcode list holds this barcode with a
                // leading 0. It carries NCM 30049099 and an SP rule with ICMS 18.00.
                File.WriteAllText(Path.Combine(imendes.PastaDados, "produtos.json"), "[{\"id\": \"4410\", \"descricao\": \"DORFLEX 36 CPR\", \"produto\": [\"0" + barra + "\"], \"ncm\": \"30049099\", " +
                    "\"lista\": \"P\", \"aliqipi\": \"0.00\", \"cstSai\": \"04\", \"regras\": {\"SP\": {\"cst\": \"60\", \"aliqicms\": \"18.00\", \"reducaobcicms\": \"0.00\", \"simbPDV\": \"F\"}}}]");
                string antes = global::DalviZa.Util.ConfiguracaoGeral.S_CONSULTORIATRIBUTARIA;
                // The flag is set only while the screen loads and is put back in finally. The test
                // depends on the screen reading it during Show.
                global::DalviZa.Util.ConfiguracaoGeral.S_CONSULTORIATRIBUTARIA = "1";
                try
                {
                    tela.Show();
                    Application.DoEvents();
                }
                finally { global::DalviZa.Util.ConfiguracaoGeral.S_CONSULTORIATRIBUTARIA = antes; }
                Campo<ButtonEdit>(tela, "txtCodBarra").EditValue = barra;
                Campo<TextEdit>(tela, "txtDescricaoProduto").Text = "DORFLEX";
                // The lookup uses the typed barcode to fill the NCM, the taxation and the ICMS
                // rate. The assertions compare these with the values in the file.
                Campo<BarLargeButtonItem>(tela, "btnConsultaTributaria").PerformClick();
                Assert.Contains("INFORMAÇÕES TRIBUTÁRIAS ATUALIZADAS.", atendente.Mensagens);
                Assert.Equal("30049099", Campo<LookUpEdit>(tela, "cmbCodNCM").Text);
                Assert.Equal("SUBST.TRIB", Campo<LookUpEdit>(tela, "cmbTributacao").Text);
                Assert.Equal(18m, Campo<SpinEdit>(tela, "txtAliquotaIcms").Value);
            }
        }

        [Fact]
        public void The_movement_tab_carries_the_stock_from_before_the_period_through_sales_and_adjustments()
        {
            int produto = BancoEvveTia.NovoCodigo(), cupom = BancoEvveTia.NovoCodigo();
            DateTime hoje = DateTime.Today;
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (" + produto + ", 'AAS 100MG', @Barra)", "@Barra", "794" + produto);
            // Adjustments set the stock to 10 yesterday and to 20 today at 09:00.
            foreach (var (hora, valor) in new[] { (hoje.AddDays(-1), 10), (hoje.AddHours(9), 20) })
                ChamadasComunsTests.SqlCommandComParametros("INSERT INTO HISTORICO..MovimentacoesProd (CodEmpresa, CodProduto, DataHora, Tipo, UsrMov, NovoValor) VALUES (1, " + produto + ", '" + hora.ToString("yyyy-MM-dd HH:mm:ss") + "', 'AJUSTE', @Usuario, " + valor + ")", "@Usuario", "TESTE");
            // Sells 3 units in store 1 today at 08:00, between the two adjustments.
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, CodProduto_cf, Quantidade_cf, Status_cf) VALUES (1, " + cupom + ", 1, '" + hoje.AddHours(8).ToString("yyyy-MM-dd HH:mm:ss") + "', " + produto + ", 3, @Status)", "@Status", "F");
            using (var tela = new frmProduto("TESTE"))
            using (new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                Chamar(tela, "btnTxtPesquisarProduto_KeyDown", new ButtonEdit { EditValue = produto.ToString() }, new KeyEventArgs(Keys.Return));
                Campo<XtraTabControl>(tela, "xtcProduto").SelectedTabPage = Campo<XtraTabPage>(tela, "xtpAlteracaoMovimentacao");
                Campo<XtraTabControl>(tela, "xtpAltMovPrincipal").SelectedTabPage = Campo<XtraTabPage>(tela, "xtpMovimentacao");
                Application.DoEvents();
                // The period is today only, so yesterday's adjustment becomes the stock from
                // before the period.
                Campo<DateTimePicker>(tela, "dtPerCConvIni").Value = hoje;
                Campo<DateTimePicker>(tela, "dtPerCConvFim").Value = hoje;
                Chamar(tela, "btnConsultarMov_Click", null, EventArgs.Empty);
                var grade = Campo<Janus.Windows.GridEX.GridEX>(tela, "dgHistMov");
                // The stock before the period is yesterday's adjustment value, 10.
                Assert.Equal("EST.ANT.: 10", Campo<Label>(tela, "lblEstoque").Text);
                // Rows come in time order, and column 7 holds the resulting stock. The 08:00 sale
                // takes 10 - 3 = 7, and the 09:00 adjustment sets 20. Setting Row moves CurrentRow
                // so that its cells can be read.
                Assert.Equal(new[] { "VENDA 7", "AJUSTE 20" }, Enumerable.Range(0, grade.RowCount).Select(l => { grade.Row = l; return grade.CurrentRow.Cells[0].Value + " " + grade.CurrentRow.Cells[7].Value; }));
            }
        }

        [Fact]
        public void A_single_unit_promotion_goes_into_every_store_price_and_a_multiple_one_stands_beside_it()
        {
            long codigo;
            using (var tela = new frmProduto("TESTE"))
            using (var atendente = new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                codigo = Convert.ToInt64(Campo<ButtonEdit>(tela, "txtCodProduto").EditValue);
                Preencher(tela, "LOSARTANA 50MG", "795" + BancoEvveTia.NovoCodigo());
                // Adds quantity 1 at 9.50 and quantity 3 at 9.00 to the promotion list before the
                // save.
                foreach (var (quantidade, preco) in new[] { ("1", 9.5m), ("3", 9m) })
                {
                    Campo<TextEdit>(tela, "txtMulPromocao").EditValue = quantidade;
                    Campo<SpinEdit>(tela, "txtPrecoPromocao").Value = preco;
                    Campo<SimpleButton>(tela, "btnAddPromocao").PerformClick();
                }
                Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();
                Assert.Contains("CADASTRO GRAVADO COM SUCESSO.", atendente.Mensagens);
            }
            ProdPreco preco1 = ProdPreco.Buscar(codigo, 1);
            // The single-unit promotion is also written into store 1's price row, with multiple 1.
            Assert.Equal((9.5f, 1), (preco1.PrecoPromocao, preco1.PPromMultiplo));
            // Both promotions are stored per store. Store 1's rows are ordered by multiple and
            // compared as (multiple, price) pairs.
            Assert.Equal(new[] { (1, 9.5f), (3, 9f) }, ProdPromocaoMult.Buscar(codigo).Where(p => p.CodEmpresa == 1).OrderBy(p => p.PPromMultiplo).Select(p => (p.PPromMultiplo, p.PrecoPromocao)));
        }

        [Fact]
        public void A_margin_or_a_sale_price_typed_before_the_maximum_price_sets_the_other_one()
        {
            using (var tela = new frmProduto("TESTE"))
            using (new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                Campo<SpinEdit>(tela, "txtPrecoCusto").Value = 5m;
                // Cost 5 with a 30% margin gives a sale price of 5 * 1.30 = 6.5 once Enter is
                // handled.
                Campo<SpinEdit>(tela, "txtLucro").Value = 30m;
                // The KeyPress handler is called directly with a null sender and Enter as the key.
                Chamar(tela, "txtLucro_KeyPress", null, new KeyPressEventArgs((char)Keys.Enter));
                Assert.Equal(6.5m, Campo<SpinEdit>(tela, "txtPrecoVenda").Value);
                // With cost 5, a sale price of 7.5 gives a margin of (7.5 - 5) / 5 = 50%.
                Campo<SpinEdit>(tela, "txtPrecoVenda").Value = 7.5m;
                Chamar(tela, "txtPrecoVenda_KeyPress", null, new KeyPressEventArgs((char)Keys.Enter));
                Assert.Equal(50m, Campo<SpinEdit>(tela, "txtLucro").Value);
            }
        }

        [Fact]
        public void A_saved_product_gets_its_supplier_correlation_and_its_price_change_logged_on_the_next_save()
        {
            int fornecedor = BancoEvveTia.NovoCodigo();
            string barraFornecedor = "796" + fornecedor;
            // A Tipo 1 person, picked below from the correlation tab's supplier lookup.
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo) VALUES (" + fornecedor + ", @Nome, 1)", "@Nome", "DISTRIBUIDORA " + fornecedor);
            long codigo;
            using (var tela = new frmProduto("TESTE"))
            using (var atendente = new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                codigo = Convert.ToInt64(Campo<ButtonEdit>(tela, "txtCodProduto").EditValue);
                Preencher(tela, "OMEPRAZOL 20MG", "797" + BancoEvveTia.NovoCodigo());
                // The first save creates the product with a sale price of 10.5.
                Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();

                Chamar(tela, "btnTxtPesquisarProduto_KeyDown", new ButtonEdit { EditValue = codigo.ToString() }, new KeyEventArgs(Keys.Return));
                Campo<XtraTabControl>(tela, "xtcProduto").SelectedTabPage = Campo<XtraTabPage>(tela, "xtpCorrelacao");
                Application.DoEvents();
                var fornecedores = Campo<LookUpEdit>(tela, "cmbPessoaCorrel");
                // The supplier is selected by its position in the lookup's list.
                fornecedores.ItemIndex = ((List<global::EvveTia.Classes.Geral.Pessoa>)fornecedores.Properties.DataSource).FindIndex(p => p.CodPessoa == fornecedor);
                Campo<TextEdit>(tela, "txtCodBarraCorrel").EditValue = barraFornecedor;
                Campo<TextEdit>(tela, "txtCodProdFornCorrel").EditValue = "F-77";
                Campo<TextEdit>(tela, "txtEmbalagemCompra").EditValue = "12";
                // Adds the correlation on the screen. It is checked after the second save, once
                // the screen is closed.
                Campo<SimpleButton>(tela, "btnAddCorrelacao").PerformClick();
                var grade = Campo<GridView>(tela, "dgvProdutoLoja");
                // Store 1's sale price changes from 10.5 to 11.9 directly in the store grid.
                grade.SetRowCellValue(Enumerable.Range(0, grade.RowCount).Single(l => ((ProdutoBase)grade.GetRow(l)).BProdLoja.CodEmpresa == 1), grade.Columns["BProdPreco.PrecoVenda"], 11.9f);
                Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();
                // Both saves reported success.
                Assert.Equal(2, atendente.Mensagens.Count(m => m == "CADASTRO GRAVADO COM SUCESSO."));
            }
            ProdCorrelCodBarra correlacao = ProdCorrelCodBarra.BuscaRelacoesCodProduto(codigo).Single();
            Assert.Equal((fornecedor, barraFornecedor, "F-77", 12), (correlacao.CodPessoa, correlacao.CodBarra, correlacao.CodProdForn, correlacao.QtdEmbCompra));
            Assert.Equal(11.9f, ProdPreco.Buscar(codigo, 1).PrecoVenda);
            System.Data.DataRow alteracao = AlteracoesProd.Buscar(codigo, DateTime.Today, DateTime.Today).Rows.Cast<System.Data.DataRow>().Single(r => (string)r["DescCampo"] == "PrecoVenda" && Convert.ToInt32(r["CodEmpresa"]) == 1);
            // The change log stores the old and new values as pt-BR text, hence "10,5" and "11,9",
            // together with the screen's user TESTE.
            Assert.Equal(("10,5", "11,9", "TESTE"), ((string)alteracao["ValorAntigo"], (string)alteracao["ValorNovo"], (string)alteracao["UsuarioAlt"]));
        }

        [Fact]
        public void A_clone_takes_the_next_code_with_the_prices_but_no_barcodes_stock_nor_supplier_correlations()
        {
            string barra = "798" + BancoEvveTia.NovoCodigo(), barraClone = "799" + BancoEvveTia.NovoCodigo();
            int fornecedor = BancoEvveTia.NovoCodigo();
            long origem, clone;
            using (var tela = new frmProduto("TESTE"))
            {
                // Not in a using block: it has to be disposed before the clone, and a new one is
                // made for the last save.
                var atendente = new Atendente("btnSim");
                tela.Show();
                Application.DoEvents();
                origem = Convert.ToInt64(Campo<ButtonEdit>(tela, "txtCodProduto").EditValue);
                Preencher(tela, "SINVASTATINA 20MG", barra);
                var grade = Campo<GridView>(tela, "dgvProdutoLoja");
                grade.SetRowCellValue(Enumerable.Range(0, grade.RowCount).Single(l => ((ProdutoBase)grade.GetRow(l)).BProdLoja.CodEmpresa == 1), grade.Columns["BProdEstoque.Quantidade"], 5);
                Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();
                // A correlation for the original product, inserted directly; the clone must not
                // inherit it.
                ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ProdCorrelCodBarra (CodPessoa, CodBarra, CodProdForn, CodProduto, QtdEmbCompra) VALUES (" + fornecedor + ", @Barra, 'F-1', " + origem + ", 1)", "@Barra", barra);

                // The search picks the product by its barcode (the answering helper would close it).
                atendente.Dispose();
                var escolha = new Timer { Interval = 50 };
                escolha.Tick += (s, e) =>
                {
                    // Waits for the visible product search opened by the clone button.
                    if (!(Application.OpenForms.OfType<global::EvveTia.Forms.frmPesquisaProduto>().FirstOrDefault() is global::EvveTia.Forms.frmPesquisaProduto pesquisa) || !pesquisa.Visible) return;
                    escolha.Stop();
                    pesquisa.Controls.OfType<TextBox>().Single().Text = barra;
                    // Types the barcode into the search form's only TextBox, and the private
                    // Escolher picks the matching product.
                    typeof(global::EvveTia.Forms.frmPesquisaProduto).GetMethod("Escolher", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, null);
                };
                escolha.Start();
                // Returns after the search closes, with the screen now holding the clone under a
                // new code.
                Campo<BarLargeButtonItem>(tela, "btnClonarProduto").PerformClick();
                escolha.Dispose();
                clone = Convert.ToInt64(Campo<ButtonEdit>(tela, "txtCodProduto").EditValue);
                // The clone starts without a barcode, so a new one is set before the save.
                Assert.Equal("", Campo<ButtonEdit>(tela, "txtCodBarra").EditValue);
                Campo<ButtonEdit>(tela, "txtCodBarra").EditValue = barraClone;
                using (atendente = new Atendente("btnSim"))
                {
                    Campo<BarLargeButtonItem>(tela, "btnGravarProduto").PerformClick();
                    Assert.Contains("CADASTRO GRAVADO COM SUCESSO.", atendente.Mensagens);
                }
            }
            Assert.NotEqual(origem, clone);
            Assert.Equal("SINVASTATINA 20MG", Produto.Buscar(clone).DescricaoProduto);
            Assert.Equal(10.5f, ProdPreco.Buscar(clone, 1).PrecoVenda);
            // Stock stays with the original, 5 against 0, and so does the correlation, 1 against
            // 0.
            Assert.Equal((5, 0), (ProdEstoque.Buscar(origem, 1).Quantidade, ProdEstoque.Buscar(clone, 1).Quantidade));
            Assert.Equal((1, 0), (ProdCorrelCodBarra.BuscaRelacoesCodProduto(origem).Count, ProdCorrelCodBarra.BuscaRelacoesCodProduto(clone).Count));
        }
    }
}
