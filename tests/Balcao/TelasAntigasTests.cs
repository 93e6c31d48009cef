/*
 * Exercises the counter's older screens end to end. Each test seeds rows with direct SQL, opens a
 * form, fills its controls and clicks its buttons or calls its private handlers, then checks grid
 * data sources or the database. Campo and Metodo reach non-public fields and methods by name, Sql
 * runs one parameterised statement, and Produto creates the priced product most tests search for.
 * Tests that need MDI parents or nested windows run their steps inside Tests.ValdaRo.Ui.Run. Where
 * an Atendente is used, its collected Mensagens are asserted empty, so any unexpected dialog text
 * fails the test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tests.Balcao.Notas;
using Tests.EvveTia;
using Xunit;
using Geral = Balcao.Geral;

namespace Tests.Balcao
{
    /// <summary>
    /// The counter's older root screens (price list, transfers, PBM cancellation, pending returns)
    /// against the SQL Server stand-in and the PBM server's stand-in, with the settings of Soldaren.ini.
    /// </summary>
    public class TelasAntigasTests : IClassFixture<BalcaoFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the database link and the ini settings
        /// are set up again before each one; the fixture argument only makes xUnit create the
        /// shared BalcaoFixture first.
        /// </summary>
        public TelasAntigasTests(BalcaoFixture servicos)
        {
            BancoEvveTia.Ligar();
            Geral.LeArquivoIni();
        }

        [Fact]
        public void A_product_searched_in_the_old_price_list_is_quoted_and_the_quote_printed_with_its_prices()
        {
            // A maximum price of 10 and a sale price of 8 make the expected quote values at the
            // end: base 10, discount 2 and net 8.
            long produto = Produto("ORCADO", 10, 8);
            // Company 1 is inserted only if absent, so this test can run after any other that
            // already created it without adding a second row.
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) SELECT 1, 'FARMACIA CENTRO' WHERE NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1)");
            // The quote's report definition is added once, under a fresh number; later runs find
            // the ORCAMENTO row and skip the insert.
            Sql("INSERT INTO DETNEW..ReportView (NumRelatorio, NomeRelatorio, XmlParametros, XmlReport, EnviaLoja) SELECT @p0, 'ORCAMENTO', '<ArrayOfParametros />', '', 1 WHERE NOT EXISTS (SELECT 1 FROM DETNEW..ReportView WHERE NomeRelatorio = 'ORCAMENTO')", BancoEvveTia.NovoCodigo());
            List<string[]> linhas = null;
            using (var lista = new global::Balcao.frmListaPrecos())
            using (var previa = new Timer { Interval = 50 })
            {
                // The criterion is the full description Produto wrote, the text plus the code, so
                // the search can match only this test's product.
                Pesquisar(lista, "ORCADO " + produto);
                Campo<DevComponents.DotNetBar.ButtonX>(lista, "btnOrcamentoIncluir").PerformClick();
                // The tick handler runs only while a message loop pumps, which happens while the
                // print click below is being handled; until the preview window exists each tick
                // returns without doing anything.
                previa.Tick += (s, e) =>
                {
                    var janela = Application.OpenForms.OfType<global::SelroVia._FormsReport.frmRptPrint>().FirstOrDefault();
                    if (janela == null) return;
                    // The printed rows are read from a non-public field of the printing system by
                    // reflection, before the window is closed.
                    linhas = (List<string[]>)typeof(DevExpress.XtraPrinting.PrintingSystemBase).GetField("Rows", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(janela.printControlReport.PrintingSystem);
                    janela.Close();
                };
                previa.Start();
                // If the preview never opens, linhas stays null and the First call below throws.
                Campo<DevComponents.DotNetBar.ButtonX>(lista, "btnOrcamentoImprimir").PerformClick();
            }
            // The first row holding "CodProduto" is taken as the header. The data row is the one
            // with the same cell count whose first cell is the product code, and Single fails if
            // the product was quoted twice.
            string[] campos = linhas.First(l => l.Contains("CodProduto"));
            string[] linha = linhas.Single(l => l.Length == campos.Length && l[0] == produto.ToString());
            // Looks up a cell by header name, so the checks do not depend on column order.
            Func<string, double> valor = nome => Convert.ToDouble(linha[Array.IndexOf(campos, nome)]);
            Assert.Equal("ORCADO " + produto, linha[Array.IndexOf(campos, "Descricao")]);
            Assert.Equal(10, valor("ValorBase"));
            // Substitution value 2 is the maximum price 10 minus the sale price 8.
            Assert.Equal(2, valor("ValorSubs"));
            Assert.Equal(8, valor("ValorLiquid"));
            Assert.Equal(1, valor("Quantidade"));
        }

        [Fact]
        public void A_product_picked_in_the_search_of_the_old_transfer_screen_is_sent_to_the_other_store_and_listed()
        {
            // The destination store gets a fresh code, so the transfer created below is the only
            // one for this product and pair of stores.
            long produto = Produto("TRANSFERIDO", 10, 8);
            int destino = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) SELECT 1, 'FARMACIA CENTRO' WHERE NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1)");
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p0, 'FILIAL')", destino);
            using (var tela = new global::Balcao.FrmTransferencia())
            using (new Atendente("btnOk").Quando<global::EvveTia.Forms.frmPesquisaProduto>(pesquisa =>
            {
                // When the product search window appears, the handler types the product's
                // description and calls the private Escolher to pick it, as if the user had chosen
                // it.
                pesquisa.Controls.OfType<TextBox>().Single().Text = "TRANSFERIDO " + produto;
                typeof(global::EvveTia.Forms.frmPesquisaProduto).GetMethod("Escolher", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, null);
            }))
            {
                tela.Show();
                Campo<ComboBox>(tela, "cmbOrigem").SelectedValue = 1;
                Campo<ComboBox>(tela, "cmbDestino").SelectedValue = destino;
                // The order matters: tolAdd starts a new transfer, btnPesqProduto opens the search
                // handled above, and btnConfAdd confirms the picked item.
                Campo<ToolStripButton>(tela, "tolAdd").PerformClick();
                Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnPesqProduto").PerformClick();
                Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnConfAdd").PerformClick();
                Campo<ComboBox>(tela, "cmbStatus").SelectedIndex = 0;

                // The grid is bound to a list of Transferencia; Single fails if the product
                // appears more than once or not at all.
                var enviada = ((List<global::EvveTia.Classes.Geral.Transferencia>)Campo<Janus.Windows.GridEX.GridEX>(tela, "dgTransferencias").DataSource).Single(t => t.CodProduto == produto);
                Assert.Equal(1, enviada.CodOrigem);
                Assert.Equal(destino, enviada.CodDestino);
                Assert.Equal(1, enviada.Quantidade);
                Assert.Equal(0, enviada.Status);
            }
        }

        [Fact]
        public void Dispatching_takes_the_quantity_from_the_origin_under_a_shipment_number_and_receiving_adds_it_to_the_destination()
        {
            long produto = Produto("DESPACHADO", 10, 8);
            int outra = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) SELECT 1, 'FARMACIA CENTRO' WHERE NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1)");
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p0, 'FILIAL')", outra);
            // The outgoing transfer starts at status 1 and the return at status 2, the two
            // statuses Passo looks for below when dispatching and receiving.
            var ida = new global::EvveTia.Classes.Geral.Transferencia { CodOrigem = 1, CodDestino = outra, CodProduto = produto, DescricaoProduto = "DESPACHADO", Quantidade = 3, Status = 1 };
            var volta = new global::EvveTia.Classes.Geral.Transferencia { CodOrigem = outra, CodDestino = 1, CodProduto = produto, DescricaoProduto = "DESPACHADO", Quantidade = 2, Status = 2 };
            global::EvveTia.Classes.Geral.Transferencia.Inserir(ida);
            global::EvveTia.Classes.Geral.Transferencia.Inserir(volta);
            using (var tela = new global::Balcao.FrmTransferencia())
            using (var atendente = new Tests.SelroVia.ChamadasComunsTests.Atendente("btnSim"))
            {
                tela.Show();
                // Store 1 has no stock rows for this product, so Estoque starts at 0; dispatching
                // 3 gives -3, and receiving the return of 2 brings it to -1.
                Passo(tela, 1, outra, 1, "tolDespachar");
                Assert.Equal(-3, Estoque(produto));
                Passo(tela, outra, 1, 2, "tolReceber");
                Assert.Equal(-1, Estoque(produto));
            }
            // The dispatched row is reloaded by origin, destination, id and product; it must have
            // moved to status 2 and carry a positive shipment number.
            var despachada = global::EvveTia.Classes.Geral.Transferencia.Buscar(1, outra, ida.Id, produto);
            Assert.Equal(2, despachada.Status);
            Assert.True(despachada.Remessa > 0);
            // The returned transfer moves from status 2 to 3 on receipt.
            Assert.Equal(3, global::EvveTia.Classes.Geral.Transferencia.Buscar(outra, 1, volta.Id, produto).Status);
        }

        /// <summary>Lists the transfers between the stores in the status, checks them and confirms the step of the action menu.</summary>
        private static void Passo(global::Balcao.FrmTransferencia tela, int origem, int destino, int status, string acao)
        {
            // Filters are set before the rows are checked, so the grid lists only the transfers
            // between the given stores in the given status.
            Campo<ComboBox>(tela, "cmbOrigem").SelectedValue = origem;
            Campo<ComboBox>(tela, "cmbDestino").SelectedValue = destino;
            // The combo index is the status plus one. For example, status 1 selects index 2, and
            // status 2 selects index 3, as the pre-sale test does directly.
            Campo<ComboBox>(tela, "cmbStatus").SelectedIndex = status + 1;
            // Every listed row is checked, so the action applies to all of them.
            Campo<Janus.Windows.GridEX.GridEX>(tela, "dgTransferencias").CheckAllRecords();
            // The drop-down is opened before its menu item is clicked, and cmdOk then confirms the
            // step.
            Campo<ToolStripDropDownButton>(tela, "tolAcao").PerformClick();
            Campo<ToolStripMenuItem>(tela, acao).PerformClick();
            Campo<Button>(tela, "cmdOk").PerformClick();
        }

        /// <summary>
        /// Sums every lot row of store 1 for the product. COALESCE turns the no-rows case into 0,
        /// so a product never stocked reads 0 rather than failing on null.
        /// </summary>
        private static int Estoque(long produto)
        {
            using (var conexao = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa"))
            using (var comando = new SqlCommand("SELECT COALESCE(SUM(Quantidade), 0) FROM DETNEW..ProdEstoque WHERE CodProduto = @p0 AND CodEmpresa = 1", conexao))
            {
                comando.Parameters.AddWithValue("@p0", produto);
                conexao.Open();
                return Convert.ToInt32(comando.ExecuteScalar());
            }
        }

        [Fact]
        public void An_authorisation_typed_by_NSU_with_its_items_by_barcode_is_cancelled_on_the_PBM_server()
        {
            long produto = Produto("CANCELADO", 10, 8);
            // The NSU is "9" followed by a fresh code, so it is unique to this run.
            string nsu = "9" + BancoEvveTia.NovoCodigo();
            // The authorisation is recorded with status B and no products; the returned number is
            // used at the end to read its final status.
            long numero = Geral.ApiWsPbm.GravaPreVendas(new global::Balcao.ApiWsPbmBalcao.Autorizacao { NSU = nsu, CodPBM = 3, Status = "B", Produtos = new global::Balcao.ApiWsPbmBalcao.ProdAutorizacao[0] });
            using (var tela = new global::Balcao.FrmCancelar())
            using (var atendente = new Atendente("btnOk"))
            {
                tela.Show();
                Campo<TextBox>(tela, "txtNsu").Text = nsu;
                // Calls the key handler with a carriage return, as if Enter were pressed in the
                // NSU box. The label then reports the authorisation as not found, so the items are
                // typed by hand next.
                Metodo(tela, "txtNsu_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Contains("não encontrada", Campo<Label>(tela, "label2").Text);
                Campo<TextBox>(tela, "txtNumCupom").Text = "321";
                // The barcode is "789" followed by the product code, the same value Produto stored
                // in CodBarra, so the screen resolves it back to the product code.
                Campo<TextBox>(tela, "txtean").Text = "789" + produto;
                Campo<TextBox>(tela, "txtQuant").Text = "2";
                Campo<Button>(tela, "btnInserir").PerformClick();
                var item = ((List<global::Balcao.ApiWsPbmBalcao.ProdAutorizacao>)Campo<DataGridView>(tela, "dgProdutos").DataSource).Single();
                Assert.Equal(produto.ToString(), item.Codigo);
                Assert.Equal(2, item.Quantidade);

                Campo<Button>(tela, "cmdOk").PerformClick();

                // Confirming must report success and show no dialog text.
                Assert.True(tela.Retorno);
                Assert.Empty(atendente.Mensagens);
            }
            // The authorisation on the PBM server moves from B to C.
            Assert.Equal("C", Geral.ApiWsPbm.BuscaAutorizacao(numero).Status);
        }

        [Fact]
        public void Pending_returns_list_the_invoices_whose_checked_items_are_still_to_be_returned()
        {
            // The two invoices use consecutive numbers starting from a fresh code.
            long devolver = BancoEvveTia.NovoCodigo(), conferida = devolver + 1;
            foreach (long nota in new[] { devolver, conferida })
            {
                // The same value serves as both entry number and invoice number.
                Sql("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, Status, DataEmissao) VALUES (1, @p0, @p0, 'F', GETDATE())", nota);
                // Only the first invoice's item is marked with a divergence (S, operation 2); the
                // second has N and operation 5, and the list must leave it out.
                Sql("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, SeqItem, ConfDivergencia, ConfTipoOperacao, StatusDiverg) VALUES (1, @p0, @p0, 1, @p1, @p2, 'A')",
                    nota, nota == devolver ? "S" : "N", nota == devolver ? 2 : 5);
            }
            using (var tela = new global::Balcao.frmNfDevPendente())
            {
                tela.Show();
                var notas = ((List<global::EvveTia.Classes.Notas.NfEntradaCab>)tela.gridConsultaNota.DataSource).Select(n => n.NumNF).ToList();
                Assert.Contains(devolver.ToString(), notas);
                Assert.DoesNotContain(conferida.ToString(), notas);
            }
        }

        [Fact]
        public void Near_expiry_items_added_by_product_and_quantity_go_checked_to_the_pre_sale_and_leave_the_list()
        {
            long produto = Produto("VENCENDO", 10, 8);
            // A seller row for store 1 is added with a fresh code before the screens open.
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (@p0, 1, 'VENDEDOR PV', 0)", BancoEvveTia.NovoCodigo());
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Atendente("btnSim"))
                using (var principal = new Form { IsMdiContainer = true })
                {
                    // The main form is shown as an MDI container first, so the screen opened by
                    // name and the pre-sale it opens have a parent.
                    principal.Show();
                    var tela = (global::Balcao.FrmProxVenc)Geral.AbrirForm("Balcao.FrmProxVenc");
                    tela.MdiParent = principal;
                    tela.Show();
                    Campo<global::Controles.TextFieldSql>(tela, "txtProduto").SelectedValue = produto;
                    Campo<Control>(tela, "txtQuant").Text = "3";
                    // Consulting with quantity 3 records 3 units of the product in
                    // ProdProxVencimento, as the next query checks.
                    Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnConsultar").PerformClick();
                    Assert.Equal(3, Convert.ToInt32(Sql("SELECT QuantAtual FROM DETNEW..ProdProxVencimento WHERE CodEmpresa = 1 AND CodProduto = @p0", produto)));
                    var grade = Campo<Janus.Windows.GridEX.GridEX>(tela, "gridConsulta");
                    // Only this product's rows are checked, so rows left by other tests are not
                    // sent to the pre-sale.
                    foreach (var linha in grade.GetRows()) linha.IsChecked = ((global::EvveTia.Classes.Gestao.ProdProxVencimento)linha.DataRow).CodProduto == produto;
                    Campo<DevComponents.DotNetBar.ButtonItem>(tela, "tolPrevenda").RaiseClick();
                    // The pre-sale opened by the button is found by type name in
                    // Geral.TelasAbertas.
                    var venda = (global::Balcao.FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"];
                    var item = Assert.Single(venda.Produtos);
                    Assert.Equal(produto.ToString(), item.Codigo);
                    Assert.Equal(3, item.Quantidade);
                    // After the items go to the pre-sale, the product's current quantity drops
                    // from 3 to 0.
                    Assert.Equal(0, Convert.ToInt32(Sql("SELECT QuantAtual FROM DETNEW..ProdProxVencimento WHERE CodEmpresa = 1 AND CodProduto = @p0", produto)));
                    // Messages are joined with "|" so a failure shows every dialog text in one
                    // string.
                    Assert.Equal("", string.Join("|", atendente.Mensagens));
                    principal.Close();
                }
            });
        }

        [Fact]
        public void A_received_transfer_checked_in_the_old_transfer_screen_goes_to_the_pre_sale_and_is_closed()
        {
            long produto = Produto("TRANSFPV", 10, 8);
            int outra = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) SELECT 1, 'FARMACIA CENTRO' WHERE NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1)");
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p0, 'FILIAL')", outra);
            // The transfer already has status 2, so index 3 (the status plus one, as in Passo)
            // lists it.
            var ida = new global::EvveTia.Classes.Geral.Transferencia { CodOrigem = 1, CodDestino = outra, CodProduto = produto, DescricaoProduto = "TRANSFPV", Quantidade = 3, Status = 2 };
            global::EvveTia.Classes.Geral.Transferencia.Inserir(ida);
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Atendente("btnSim"))
                using (var principal = new Form { IsMdiContainer = true })
                {
                    principal.Show();
                    var tela = new global::Balcao.FrmTransferencia { MdiParent = principal };
                    tela.Show();
                    Campo<ComboBox>(tela, "cmbOrigem").SelectedValue = 1;
                    Campo<ComboBox>(tela, "cmbDestino").SelectedValue = outra;
                    Campo<ComboBox>(tela, "cmbStatus").SelectedIndex = 3;
                    Campo<Janus.Windows.GridEX.GridEX>(tela, "dgTransferencias").CheckAllRecords();
                    Campo<ToolStripButton>(tela, "tolPRevenda").PerformClick();
                    var venda = (global::Balcao.FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"];
                    var item = Assert.Single(venda.Produtos);
                    Assert.Equal(produto.ToString(), item.Codigo);
                    Assert.Equal(3, item.Quantidade);
                    // Sending the transfer to the pre-sale moves it from status 2 to 4.
                    Assert.Equal(4, global::EvveTia.Classes.Geral.Transferencia.Buscar(1, outra, ida.Id, produto).Status);
                    Assert.Equal("", string.Join("|", atendente.Mensagens));
                    principal.Close();
                }
            });
        }

        [Fact]
        public void An_IMS_entry_picked_in_its_search_loads_with_its_items_and_is_deleted()
        {
            long produto = Produto("IMSC", 10, 8);
            int lanc = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (@p0, 1, 'VENDEDOR IMSC', 0)", BancoEvveTia.NovoCodigo());
            // The entry has type 2 and today's dates, with prescriber registration 777 from GO;
            // the item below is 2 units at 8 with a total of 16.
            Sql("INSERT INTO DETNEW..RecImsCab (CodEmpresa, NumLanc, TipoLanc, DataLanc, HoraLanc, DataPresc, RegistroPresc, ConselhoPresc, UfPresc, CodVendedor, RegEnviado) VALUES (1, @p0, 2, @p1, @p1, @p1, '777', 'CRM', 'GO', 0, 'N')", lanc, DateTime.Today);
            Sql("INSERT INTO DETNEW..RecImsItens (CodEmpresa, NumLanc, SeqItem, TipoLanc, CodProduto, DescricaoProduto, Quantidade, ValorUnitario, TotalItem, TipoProd) VALUES (1, @p0, 1, 2, @p1, 'IMSC', 2, 8, 16, 'M')", lanc, produto);
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Atendente("btnSim"))
                {
                    // The default state is set to GO before the screen opens, the same state as
                    // the seeded prescriber.
                    global::EvveTia.Classes.Geral.Geral.UfPadrao = "GO";
                    var tela = (global::Balcao.frmIMSLanc)Geral.AbrirForm("Balcao.frmIMSLanc");
                    tela.Show();
                    // The handler is registered before the consult click that opens the search.
                    // Inside it, the row is selected by its entry number and both grid handlers
                    // are called directly: first the cell change, then the double click.
                    atendente.Quando<global::Balcao.frmImsPesquisa>(p =>
                    {
                        Campo<DevComponents.DotNetBar.ButtonItem>(p, "btnConsultar").RaiseClick();
                        var linha = p.gridImsCab.GetRows().Single(r => ((global::EvveTia.Classes.Geral.RecImsCab)r.DataRow).NumLanc == lanc);
                        p.gridImsCab.Row = linha.RowIndex;
                        Metodo(p, "gridImsCab_CurrentCellChanged", null, EventArgs.Empty);
                        Metodo(p, "gridImsCab_DoubleClick", null, EventArgs.Empty);
                    });
                    Metodo(tela, "btnConsultarLancIms_Click", null, EventArgs.Empty);
                    // The picked entry loads into the screen with its number and its single item.
                    Assert.Equal(lanc.ToString(), tela.txtNumLancIms.Text);
                    var item = Assert.Single((List<global::EvveTia.Classes.Geral.RecImsItens>)tela.gridItensIMS.DataSource);
                    Assert.Equal(produto, item.CodProduto);
                    Metodo(tela, "btnExcluirLancIms_Click", null, EventArgs.Empty);
                    // Deleting removes every item of the entry.
                    Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM DETNEW..RecImsItens WHERE CodEmpresa = 1 AND NumLanc = @p0", lanc)));
                    // Confirmation prompts starting with CONFIRMA are expected and left out of the
                    // check.
                    Assert.Equal("", string.Join("|", atendente.Mensagens.Where(m => !m.StartsWith("CONFIRMA"))));
                    tela.Close();
                }
            });
        }

        [Fact]
        public void An_IMS_entry_typed_with_a_registered_prescriber_is_saved_under_the_registration()
        {
            long produto = Produto("IMSP", 10, 8);
            int prescritor = BancoEvveTia.NovoCodigo();
            string registro = prescritor.ToString();
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (@p0, 1, 'VENDEDOR IMSP', 0)", BancoEvveTia.NovoCodigo());
            // The prescriber's registration is the fresh code as text, so the saved header can be
            // found by it afterwards.
            Sql("INSERT INTO SNGPC..Prescritores (Id_Presc, Nome_Presc, Registro_Presc, Uf_Presc, Conselho_Presc) VALUES (@p0, 'DR IMS', @p1, 'GO', 'CRM')", prescritor, registro);
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Atendente("btnSim"))
                {
                    global::EvveTia.Classes.Geral.Geral.UfPadrao = "GO";
                    var tela = (global::Balcao.frmIMSLanc)Geral.AbrirForm("Balcao.frmIMSLanc");
                    tela.Show();
                    Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtCodigoProduto").Text = produto.ToString();
                    // The item is added from the typed product code before the prescriber and date
                    // are filled in.
                    Metodo(tela, "btnIncluirItemIMS_Click", null, EventArgs.Empty);
                    Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtRegPrescIms").Text = registro;
                    tela.txtDataPrescIms.DateTime = DateTime.Today;
                    Metodo(tela, "btnGravarIMS_Click", null, EventArgs.Empty);
                    // Besides confirmations, the saved-entry notice is also expected and excluded.
                    Assert.Equal("", string.Join("|", atendente.Mensagens.Where(m => !m.StartsWith("CONFIRMA") && !m.StartsWith("LANÇAMENTO GRAVADO"))));
                    tela.Close();
                }
            });
            // Joins header and items to find the product saved under this registration;
            // ExecuteScalar takes the first row.
            Assert.Equal(produto, Convert.ToInt64(Sql("SELECT i.CodProduto FROM DETNEW..RecImsCab c JOIN DETNEW..RecImsItens i ON i.CodEmpresa = c.CodEmpresa AND i.NumLanc = c.NumLanc WHERE c.CodEmpresa = 1 AND c.RegistroPresc = @p0", registro)));
        }

        [Fact]
        public void The_movements_of_the_product_listed_in_the_old_price_list_open_for_its_code()
        {
            long produto = Produto("MOVIDO", 10, 8), aberto = 0;
            Tests.ValdaRo.Ui.Run(() =>
            {
                // When the movements window opens, the handler reads its non-public product code
                // field into aberto and closes it; the value is checked after the UI run ends.
                using (var atendente = new Atendente("btnOk").Quando<global::Balcao.FrmMovProduto>(mov => { aberto = Campo<long>(mov, "CodProdCons"); mov.Close(); }))
                using (var lista = new global::Balcao.frmListaPrecos())
                {
                    Pesquisar(lista, "MOVIDO " + produto);
                    Metodo(lista, "buttonEdit2_Click", null, EventArgs.Empty);
                    Assert.Equal("", string.Join("|", atendente.Mensagens));
                }
            });
            Assert.Equal(produto, aberto);
        }

        [Fact]
        public void A_quote_of_the_old_price_list_goes_to_the_IMS_entry_as_its_items()
        {
            long produto = Produto("ORCIMS", 10, 8);
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (@p0, 1, 'VENDEDOR ORCIMS', 0)", BancoEvveTia.NovoCodigo());
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Atendente("btnSim"))
                using (var principal = new Form { IsMdiContainer = true })
                {
                    principal.Show();
                    var lista = new global::Balcao.frmListaPrecos { MdiParent = principal };
                    Pesquisar(lista, "ORCIMS " + produto);
                    // The searched product is first added to the quote; the prescription handler
                    // then opens the IMS screen with the quote's items.
                    Campo<DevComponents.DotNetBar.ButtonX>(lista, "btnOrcamentoIncluir").PerformClick();
                    Metodo(lista, "btnLancPresc_Click", null, EventArgs.Empty);
                    var ims = (global::Balcao.frmIMSLanc)Geral.TelasAbertas["Balcao.frmIMSLanc"];
                    var item = Assert.Single((List<global::EvveTia.Classes.Geral.RecImsItens>)ims.gridItensIMS.DataSource);
                    Assert.Equal(produto, item.CodProduto);
                    Assert.Equal(1, item.Quantidade);
                    // The unit value 8 is the sale price given to Produto; the quantity 1 is what
                    // one add to the quote puts in.
                    Assert.Equal(8f, item.ValorUnitario);
                    Assert.Equal("", string.Join("|", atendente.Mensagens));
                    principal.Close();
                }
            });
        }

        [Fact]
        public void The_old_price_list_asks_a_purchase_and_blocks_the_product_picked()
        {
            long produto = Produto("SOLBLOQ", 10, 8);
            // The product starts with store status A in ProdLoja, so the final check sees it
            // change to C.
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Status) VALUES (@p0, 1, 'A')", produto);
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Atendente("btnSim"))
                using (var lista = new global::Balcao.frmListaPrecos())
                {
                    Pesquisar(lista, "SOLBLOQ " + produto);
                    // The search must leave this product as the grid's current row, since both
                    // menu actions below act on it.
                    Assert.Equal(produto, ((global::EvveTia.Classes.Produtos.ProdutoGeral)Campo<Janus.Windows.GridEX.GridEX>(lista, "gridListaPrecos").CurrentRow.DataRow).BProduto.CodProduto);
                    Metodo(lista, "solicitarCompraToolStripMenuItem_Click", null, EventArgs.Empty);
                    Campo<Control>(lista, "txtQuantSol").Text = "4";
                    // Enter in the quantity box submits the purchase request of 4 units.
                    Metodo(lista, "txtQuantSol_KeyPress", null, new KeyPressEventArgs('\r'));
                    Metodo(lista, "solicitaBloqueiCompraToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Equal("", string.Join("|", atendente.Mensagens));
                }
            });
            Assert.Equal(4, Convert.ToInt32(Sql("SELECT SUM(Quantidade) FROM DETNEW..SolicitaCompra WHERE CodEmpresa = 1 AND CodProduto = @p0", produto)));
            Assert.Equal("C", Convert.ToString(Sql("SELECT Status FROM DETNEW..ProdLoja WHERE CodEmpresa = 1 AND CodProduto = @p0", produto)));
        }

        [Fact]
        public void The_old_price_list_asks_a_transfer_from_the_store_of_the_stock_row_picked()
        {
            long produto = Produto("SOLTRANSF", 10, 8);
            // Store 2 holds 9 units, giving the stock grid a row to pick as the source.
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, 2, '0', 9)", produto);
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Atendente("btnSim"))
                using (var lista = new global::Balcao.frmListaPrecos())
                {
                    Pesquisar(lista, "SOLTRANSF " + produto);
                    Metodo(lista, "estoqueLojasToolStripMenuItem_Click", null, EventArgs.Empty);
                    var estoques = Campo<Janus.Windows.GridEX.GridEX>(lista, "gdEstLoja");
                    // The store 2 row is made current, so the transfer request takes it as origin.
                    estoques.Row = estoques.GetRows().Single(r => ((global::EvveTia.Classes.Produtos.ProdEstoque)r.DataRow).CodEmpresa == 2).RowIndex;
                    Metodo(lista, "solicitarTransferenciaToolStripMenuItem_Click", null, EventArgs.Empty);
                    Campo<Control>(lista, "txtQuantSol").Text = "3";
                    Metodo(lista, "txtQuantSol_KeyPress", null, new KeyPressEventArgs('\r'));
                    Assert.Equal("", string.Join("|", atendente.Mensagens));
                }
            });
            // The request of 3 units goes to store 1 with store 2 as its origin.
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT CodOrigem FROM DETNEW..Transferencia WHERE CodDestino = 1 AND Quantidade = 3 AND CodProduto = @p0", produto)));
        }

        [Fact]
        public void The_old_stock_adjustment_takes_the_quantity_typed_off_the_stock()
        {
            long produto = Produto("AJUSTADO", 10, 8);
            // Store 1 starts with 7 units in one lot.
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, 1, '0', 7)", produto);
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Tests.SelroVia.ChamadasComunsTests.Atendente("btnSim"))
                {
                    var tela = (global::Balcao.FrmAjustesEstoque)Geral.AbrirForm("Balcao.FrmAjustesEstoque");
                    tela.Show();
                    var campo = Campo<global::Controles.TextFieldSql>(tela, "txtProduto");
                    campo.Text = produto.ToString();
                    // The handler is called with the field as its only argument; it loads the
                    // stock and shows 7.
                    Metodo(tela, "txtProduto_KeyPressRet", campo);
                    Assert.Equal("7", Campo<Control>(tela, "txtEstoque").Text);
                    Campo<Control>(tela, "txtQuant").Text = "-3";
                    Campo<ComboBox>(tela, "cmbTipo").SelectedItem = "PERDA";
                    Metodo(tela, "button2_Click", null, EventArgs.Empty);
                    // button2 runs before button1, and the adjustment of -3 of type PERDA takes
                    // the stock from 7 to 4.
                    Metodo(tela, "button1_Click", null, EventArgs.Empty);
                    tela.Close();
                }
            });
            Assert.Equal(4, Convert.ToInt32(Sql("SELECT SUM(Quantidade) FROM DETNEW..ProdEstoque WHERE CodEmpresa = 1 AND CodProduto = @p0", produto)));
        }

        [Fact]
        public void The_old_leaflets_browse_a_manufacturer_to_its_products_and_show_the_chosen_leaflet()
        {
            int fabricante = BancoEvveTia.NovoCodigo(), produto = BancoEvveTia.NovoCodigo();
            // The manufacturer's name is a fresh key, so FindString below matches only this test's
            // row.
            string nome = BancoEvveTia.NovaChave("LAB ");
            Sql("INSERT INTO DETNEW..BepFabricante (CodFabric, FabrFantasia) VALUES (@p0, @p1)", fabricante, nome);
            // The leaflet text is stored as RTF; the rich text box's Text then holds its plain
            // text.
            Sql("INSERT INTO DETNEW..BepProduto (CodProd, NomeProd, DescProd, CodFabric) VALUES (@p0, 'DORFLEX', @p1, @p2)", produto, @"{\rtf1\ansi TOMAR 2 COMPRIMIDOS}", fabricante);
            Tests.ValdaRo.Ui.Run(() =>
            {
                using (var atendente = new Atendente("btnOk"))
                {
                    var tela = (global::Balcao.frmListaBulario)Geral.AbrirForm("Balcao.frmListaBulario");
                    tela.Show();
                    // Pumps messages every 20 ms for up to 40 seconds, until loading is done and
                    // the product list holds the new product; on timeout the steps below still run
                    // and fail on their asserts.
                    DateTime limite = DateTime.Now.AddSeconds(40);
                    do { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    while ((!Campo<bool>(tela, "AtualizacaoConcluida") || !Campo<List<global::EvveTia.Classes.Cadastros.BEP>>(tela, "lstProdutos").Any(b => b.CodProd == produto)) && DateTime.Now < limite);
                    tela.cmbMenuOpcoes.SelectedIndex = 0;
                    var principal = Campo<DevExpress.XtraEditors.ListBoxControl>(tela, "lstboxMenuPrincipal");
                    // Selecting the manufacturer fills the detail list with its products.
                    principal.SelectedIndex = principal.FindString(nome);
                    var detalhes = Campo<DevExpress.XtraEditors.ListBoxControl>(tela, "lstboxMenuDetalhesProdutos");
                    Assert.Equal("DORFLEX", ((global::EvveTia.Classes.Cadastros.BEP)detalhes.GetItem(0)).NomeProd);
                    // The index is reset to -1 first, so selecting 0 is a real change even if 0
                    // was already selected.
                    detalhes.SelectedIndex = -1;
                    detalhes.SelectedIndex = 0;
                    Assert.Contains("TOMAR 2 COMPRIMIDOS", Campo<RichTextBox>(tela, "richTextBula").Text);
                    Assert.Equal("", string.Join("|", atendente.Mensagens));
                    tela.Close();
                }
            });
        }

        /// <summary>An active product of store 1 with its barcode ("789" and the code) and its prices.</summary>
        private static long Produto(string descricao, double maximo, double venda)
        {
            // The code comes from NovoCodigo and doubles as the search key. For example, code 500
            // gives the description "ORCADO 500", barcode "789500" and a store 1 price row of 10
            // maximum and 8 for sale.
            long codigo = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, MedControlado, Status) VALUES (@p0, @p1, @p2, 'N', 'A')", codigo, descricao + " " + codigo, "789" + codigo);
            Sql("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoMaximo, PrecoVenda) VALUES (1, @p0, @p1, @p2)", codigo, maximo, venda);
            return codigo;
        }

        /// <summary>Shows the old price list, waits for its product list and types the search.</summary>
        private static void Pesquisar(global::Balcao.frmListaPrecos lista, string criterio)
        {
            lista.Show();
            // Waits up to 600 rounds of 50 ms, about 30 seconds, pumping messages until the
            // product list has loaded; the criterion is typed even if the wait runs out.
            for (int i = 0; i < 600 && !Campo<bool>(lista, "AtualizacaoConcluida"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            lista.txtCriteriosPesquisa.Text = criterio;
        }

        /// <summary>
        /// Finds public or non-public instance fields on the runtime type. A wrong name gives null
        /// and then a NullReferenceException, and a wrong T gives an InvalidCastException,
        /// including when unboxing a value type such as long or bool.
        /// </summary>
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(dono);

        /// <summary>
        /// Only non-public instance methods are found. The params array is passed as the handler's
        /// arguments, so (null, EventArgs.Empty) becomes sender and e, and a single value becomes
        /// the only argument. Exceptions inside the handler come out wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static void Metodo(object dono, string nome, params object[] argumentos) =>
            dono.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dono, argumentos);

        private static object Sql(string sql, params object[] valores)
        {
            // Each call opens its own connection, so every statement stands alone with no
            // transaction around it.
            using (var conexao = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa"))
            using (var comando = new SqlCommand(sql, conexao))
            {
                // Values bind to @p0, @p1 and so on by position, and a statement may use the same
                // name more than once, as the invoice and IMS inserts do.
                for (int i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valores[i]);
                conexao.Open();
                // Returns the first column of the first row, or null when there is none, as after
                // an INSERT; the callers convert the result themselves.
                return comando.ExecuteScalar();
            }
        }
    }
}
