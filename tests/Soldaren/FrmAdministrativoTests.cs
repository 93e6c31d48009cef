/*
 * Opens the main administrative window and drives its ribbon, its login and the screens it opens,
 * all inside a UI run. Rows are written with Gravar and read back with Ler. Each test gets its own
 * temporary working folder with a one-entry connection list for the configured connection string;
 * tests that delete or replace that list set DAL.StringConnection and DataBaseHelper.UrlBanco back
 * afterwards. AoAbrir answers modal dialogs and must be armed before the call that opens them.
 * Tela clears a function's permission row before clicking its button.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalviZa.Db;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ButtonItem = DevComponents.DotNetBar.ButtonItem;
using ButtonX = DevComponents.DotNetBar.ButtonX;
using Janus.Windows.GridEX;
using EvveTia.Classes.AcessoDados;
using Soldaren;
using Soldaren.Geral;
using Tests.Balcao;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class FrmAdministrativoTests : IClassFixture<BalcaoFixture>, IDisposable
    {
        /// <summary>
        /// The configured connection string. It is written into the connection list and used to
        /// restore the shared connection after tests that change it.
        /// </summary>
        private readonly string _conexao = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        /// <summary>
        /// The working folder before the test. Dispose restores it, because the constructor changes
        /// the process-wide current directory.
        /// </summary>
        private readonly string _pastaAnterior = Environment.CurrentDirectory;

        /// <summary>
        /// Runs for every test. The BalcaoFixture is shared by the whole class, while the folder
        /// and the list file are new for each test.
        /// </summary>
        public FrmAdministrativoTests(BalcaoFixture servicos)
        {
            BancoEvveTia.Ligar();
            // A new folder named by a GUID for each test, so relative names such as the connection
            // list never reach another test's file.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "soldaren-" + Guid.NewGuid().ToString("N"))).FullName;
            // A connection list with one entry, for company 1, holding the configured string. The
            // window's connection chooser offers it and Abrir confirms it.
            File.WriteAllText("XmlMultiConexoes.xml", "<ArrayOfConnectionStringDb><ConnectionStringDb><CodEmpresa>1</CodEmpresa>" +
                "<TypeDb>127.0.0.1</TypeDb><ConnectionString>" + _conexao + "</ConnectionString></ConnectionStringDb></ArrayOfConnectionStringDb>");
        }

        /// <summary>
        /// Runs after each test. Only the current directory is put back; the temporary folder stays
        /// on disk.
        /// </summary>
        public void Dispose()
        {
            Environment.CurrentDirectory = _pastaAnterior;
        }

        [Fact]
        public void The_start_takes_the_chosen_connection_and_the_licence_refusal_disables_the_ribbon()
        {
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                // Abrir confirmed the single list entry, so the data layer uses exactly the
                // configured string.
                Assert.Equal(_conexao, DAL.StringConnection);
                Assert.Equal("http://127.0.0.1/SNGPC/ws/WsSNGPC.asmx", Controle.WsSn.Url);
                // With no licence, the whole ribbon stays disabled.
                Assert.False(Campo<RibbonControl>(adm, "ribbon").Enabled);
                adm.Dispose();
            });
        }

        [Fact]
        public void Without_the_connection_list_the_ini_names_the_services_and_the_PBM_server_the_database()
        {
            // Without the list file the window takes its fallback configuration. The asserts below
            // fix the service and database it then uses.
            File.Delete("XmlMultiConexoes.xml");
            Ui.Run(() =>
            {
                try
                {
                    var adm = new FrmAdministrativo();
                    adm.Show();
                    Assert.Equal("http://127.0.0.1:8090/Ws/WsSNGPC.asmx", Controle.WsSn.Url);
                    Assert.Equal("Data Source=127.0.0.1,1433;User ID=sa;Password=sa;Initial Catalog=soldarenNEW", DAL.StringConnection);
                    adm.Dispose();
                }
                finally
                {
                    // The fallback replaced the shared connection. Both static strings are set
                    // back so that later tests reach the test database.
                    DAL.StringConnection = DataBaseHelper.UrlBanco = _conexao;
                }
            });
        }

        [Fact]
        public void With_the_shipped_connection_list_the_PBM_server_and_WsSNGPC_it_names_answer()
        {
            // Overwrites the generated list with the one kept in the project folder.
            File.Copy(Path.Combine(StandIn.Raiz, "Soldaren", "XmlMultiConexoes.xml"), "XmlMultiConexoes.xml", true);
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                try
                {
                    // The service client's connection string has to come from that list.
                    Assert.Contains("Data Source=127.0.0.1,1433", Controle.Ws.ConnectionString());
                    // Balcao's client of WsSNGPC.asmx, at the address the counter opened from here is given
                    Assert.NotEmpty(new global::Balcao.WsSngpc.WsSNGPC { Url = Controle.WsSn.Url }.BuscaEnumGeral("1").Rows);
                }
                finally
                {
                    adm.Dispose();
                    DAL.StringConnection = DataBaseHelper.UrlBanco = _conexao;
                }
            });
        }

        [Fact]
        public void Started_in_its_folder_as_the_README_starts_it_the_window_saves_its_skin_on_closing()
        {
            // Starts in the program's build folder, so the window reads whatever files are there.
            // Dispose later restores the temporary folder.
            Environment.CurrentDirectory = Path.Combine(StandIn.Raiz, "Soldaren", "bin", "Debug");
            // Removes any earlier terminal file, so the file read after the run can only have been
            // written by this close.
            if (File.Exists("C:/Soldaren/ConfigTerminal.json")) File.Delete("C:/Soldaren/ConfigTerminal.json");
            Ui.Run(() =>
            {
                var adm = new FrmAdministrativo();
                try
                {
                    adm.Show();
                    adm.Close();
                }
                finally
                {
                    // Runs even if Show or Close throws, so the shared connection is never left
                    // pointing elsewhere.
                    DAL.StringConnection = DataBaseHelper.UrlBanco = _conexao;
                }
            });
            // Reads the file the window wrote while closing. Its Tema must equal the skin that is
            // active now.
            var salvo = Newtonsoft.Json.JsonConvert.DeserializeObject<global::DalviZa.ArquivoConfiguracao>(File.ReadAllText("C:/Soldaren/ConfigTerminal.json"));
            Assert.Equal(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.ActiveSkinName, salvo.Tema);
        }

        [Fact]
        public void Behind_the_licence_a_wrong_password_is_refused_and_the_departments_user_opens_one_screen_and_not_another()
        {
            // Entering the window is allowed for user types A and G. The test user is type A, in
            // department COMPRAS.
            Gravar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'ADMINISTRATIVO' AND Funcao = 'ENTRAR'; INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('ADMINISTRATIVO', 'ENTRAR', 'A,G')");
            Gravar("DELETE FROM DETNEW..Usuario WHERE Login = 'ADMTESTE'; INSERT INTO DETNEW..Usuario (CodPessoa, Login, Senha, Tipo, Departamento) VALUES (" + BancoEvveTia.NovoCodigo() + ", 'ADMTESTE', 'segredo', 'A', 'COMPRAS')");
            // CADEmpresa is allowed to COMPRAS and GERENCIA, and CADGrupo only to GERENCIA. The
            // COMPRAS user therefore passes the first check and fails the second.
            Gravar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao IN ('CADEmpresa', 'CADGrupo'); INSERT INTO DETNEW..ConfigPermADM (Funcao, Departamento) VALUES ('CADEmpresa', 'COMPRAS,GERENCIA'); INSERT INTO DETNEW..ConfigPermADM (Funcao, Departamento) VALUES ('CADGrupo', 'GERENCIA')");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var login = Campo<BarButtonItem>(adm, "btnLogin");

                // Armed before the click because the login dialog is modal: btnLogin_ItemClick
                // does not return until the timer's action has filled in and confirmed the dialog.
                AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, "ADMTESTE", "errada"));
                Chamar(adm, "btnLogin_ItemClick", login, new ItemClickEventArgs(login, null));
                // A wrong password leaves the logado field false and the register group disabled.
                Assert.False(Campo<bool>(adm, "logado"));
                Assert.False(Campo<RibbonPageGroup>(adm, "RpgCadastro").Enabled);

                AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, "ADMTESTE", "segredo"));
                Chamar(adm, "btnLogin_ItemClick", login, new ItemClickEventArgs(login, null));
                Assert.True(Campo<bool>(adm, "logado"));
                Assert.True(Campo<RibbonPageGroup>(adm, "RpgCadastro").Enabled);
                // The department comes from the user row, and later permission checks compare
                // against it.
                Assert.Equal("COMPRAS", Controle.DepartAtual);
                Assert.EndsWith("ADMTESTE! LOGADO COMO (ADMINISTRADOR)", Campo<BarHeaderItem>(adm, "lblInfoLogin").Caption);

                // Chamar returns the handler's result, which here is the bool of the access check.
                Assert.True((bool)Chamar(adm, "ValidarUserAcessoTela", Campo<BarButtonItem>(adm, "BtnEmpresa")));
                // Closes a login dialog if the check on the refused button opens one, so that the
                // call can return.
                AoAbrir<global::EvveTia.FrmLogin>(f => f.Close());
                Assert.False((bool)Chamar(adm, "ValidarUserAcessoTela", Campo<BarButtonItem>(adm, "BtnGrupo")));
                adm.Dispose();
            });
        }

        [Fact]
        public void The_product_screen_opened_by_type_records_its_changes_under_the_login_of_the_window()
        {
            Gravar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'ADMINISTRATIVO' AND Funcao = 'ENTRAR'; INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('ADMINISTRATIVO', 'ENTRAR', 'A,G')");
            Gravar("DELETE FROM DETNEW..Usuario WHERE Login = 'ADMPROD'; INSERT INTO DETNEW..Usuario (CodPessoa, Login, Senha, Tipo, Departamento) VALUES (" + BancoEvveTia.NovoCodigo() + ", 'ADMPROD', 'segredo', 'A', 'COMPRAS')");
            // Only COMPRAS may use CADProduto, which is the department of ADMPROD.
            Gravar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao = 'CADProduto'; INSERT INTO DETNEW..ConfigPermADM (Funcao, Departamento) VALUES ('CADProduto', 'COMPRAS')");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var login = Campo<BarButtonItem>(adm, "btnLogin");
                AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, "ADMPROD", "segredo"));
                Chamar(adm, "btnLogin_ItemClick", login, new ItemClickEventArgs(login, null));
                var produtos = Campo<BarButtonItem>(adm, "BtnProdutos");
                Chamar(adm, "BtnProdutos_ItemClick", produtos, new ItemClickEventArgs(produtos, null));
                // The product screen opens as the only MDI child of its type. Its _loginAtual must
                // hold the login made in this window.
                var tela = adm.MdiChildren.OfType<global::SelroVia._FormsProdutos._Cadastro.frmProduto>().Single();
                Assert.Equal("ADMPROD", Campo<string>(tela, "_loginAtual"));
                adm.Dispose();
            });
        }

        [Fact]
        public void The_RMD_button_runs_the_procedures_that_fill_the_daily_counts_and_the_month_indicators()
        {
            int loja = BancoEvveTia.NovoCodigo();
            // Three coupons for a new store, all by seller 7. Coupon 1 has two items (30 + 50),
            // coupon 2 has one (40), and coupon 3 has status 'C' (90). The expected 2 attendances
            // and a ticket of (80 + 40) / 2 = 60 leave coupon 3 out.
            Gravar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroVendedor_cf) VALUES " +
                "(" + loja + ", 1, 1, GETDATE(), 'F', 1, 1, 30, 7), (" + loja + ", 1, 2, GETDATE(), 'F', 2, 1, 50, 7), (" + loja + ", 2, 1, GETDATE(), 'F', 1, 1, 40, 7), (" + loja + ", 3, 1, GETDATE(), 'C', 1, 1, 90, 7)");
            string mensagem = null;
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                // Records the text of the confirmation box and closes it so that the handler can
                // return.
                AoAbrir<global::SelroVia._FormsUtil.FrmMbox>(f => { mensagem = f.Msn; f.Close(); });
                // The sender is null; only the args carry the RMD button.
                Chamar(adm, "BtmRmd_ItemClick", null, new ItemClickEventArgs(Campo<BarButtonItem>(adm, "BtmRmd"), null));
                adm.Dispose();
            });
            Assert.Equal("COMANDOS EXECUTADOS.", mensagem);
            // Ler returns the one value. A missing row reads as 0 and fails the assert.
            Assert.Equal(2m, Ler("SELECT Valor FROM DETNEW..RMD_Diario WHERE Indice = 'ATENDIMENTOS' AND CodEmpresa = " + loja));
            Assert.Equal(60m, Ler("SELECT Valor FROM DETNEW..RMD_Indices WHERE Indice = 'TICKETMEDIO_VENDEDOR' AND CodEmpresa = " + loja + " AND CodVendedor = 7"));
        }

        [Fact]
        public void The_price_change_lists_the_products_of_the_store_picked_in_the_window_and_saves_a_sale_price_a_percent_off_the_factory_price()
        {
            int loja = BancoEvveTia.NovoCodigo();
            Gravar($"INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES ({loja}, 'LOJA {loja}')");
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES ({loja}, 'PRECO {loja}')");
            // Store, product and price row share one code. The factory price of 20 is the base of
            // the change.
            Gravar($"INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto, PrecoVenda, PrecoFabrica, PrecoMaximo) VALUES ({loja}, {loja}, 8, 12, 20, 25)");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                try
                {
                    Chamar(adm, "CarregarCbbInfoLoja"); // as the start does behind the licence
                    // Picking the store here makes the opened screen list that store's products.
                    // It also changes static store numbers, which the finally block resets.
                    Campo<BarEditItem>(adm, "ItemLoja").EditValue = loja;
                    var tela = Tela<global::Soldaren.Produtos.frmProdAltPrecos>(adm, "BtnAlteracaoPrecos");
                    Campo<ButtonItem>(tela, "btnConsultar").RaiseClick();
                    var grade = Campo<GridEX>(tela, "gridConsulta");
                    var produtos = (DataTable)grade.DataSource;
                    // Exactly one row, the product of this store.
                    Assert.Equal(loja, Convert.ToInt32(Assert.Single(produtos.Rows.Cast<DataRow>())["CodProduto"]));
                    using (CadastrosTests.Responder(mensagens))
                    {
                        // Selects the product's row through the price tests' helper.
                        PrecosTests.Selecionar(grade, loja);
                        // Makes PrecoVenda the current column, the column the change is written
                        // to, by finding its index by key.
                        grade.Col = Enumerable.Range(0, grade.RootTable.Columns.Count).First(i => grade.RootTable.Columns[i].Key == "PrecoVenda");
                        Campo<DevComponents.DotNetBar.ComboBoxItem>(tela, "cmbPrRef").SelectedIndex = 1; // PrecoFabrica
                        // 10 percent off the factory price of 20 gives 18, the sale price asserted
                        // after the save.
                        Campo<DevComponents.DotNetBar.TextBoxItem>(tela, "txtAlterarPreco").Text = "10";
                        // The custom button handler of the value box applies the change to the
                        // grid before it is saved.
                        Chamar(tela, "txtAlterarPreco_ButtonCustom2Click", null, EventArgs.Empty);
                        Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    }
                }
                finally
                {
                    // The store statics go back to 1 and 0, so that following tests do not inherit
                    // the picked store.
                    global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
                    Controle.ultLoja = 0;
                    adm.Dispose();
                }
            });
            Assert.Contains(mensagens, m => m.StartsWith("Alterações Gravadas com Sucesso"));
            Assert.Equal(18m, Ler($"SELECT PrecoVenda FROM DETNEW..ProdPreco WHERE CodProduto = {loja}"));
            // The audit row stores old and new price as text in decimal-comma form, from 12 to 18.
            Assert.Equal(1m, Ler($"SELECT COUNT(*) FROM HISTORICO..AlteracoesProd WHERE CodProduto = {loja} AND DescCampo = 'PrecoVenda' AND ValorAntigo = '12,00' AND ValorNovo = '18,00'"));
        }

        [Fact]
        public void The_product_register_lists_the_movement_of_the_store_picked_in_the_window()
        {
            // antes keeps the static store number for restoring later. linhas starts at -1, so a
            // count that was never read fails the assert.
            int loja = BancoEvveTia.NovoCodigo(), antes = global::DalviZa.GerenciadorStatico.NumeroLoja, linhas = -1;
            Gravar($"INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES ({loja}, 'LOJA {loja}')");
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES ({loja}, 'MOVIMENTO {loja}')");
            // One movement today for the product at the new store.
            Gravar($"INSERT INTO HISTORICO..MovimentacoesProd (CodEmpresa, CodProduto, DataHora, Tipo, UsrMov, NovoValor) VALUES ({loja}, {loja}, '{DateTime.Today.AddHours(9):yyyy-MM-dd HH:mm:ss}', 'AJUSTE', 'TESTE', 20)");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                try
                {
                    Chamar(adm, "CarregarCbbInfoLoja"); // as the start does behind the licence
                    Campo<BarEditItem>(adm, "ItemLoja").EditValue = loja;
                    var tela = Tela<global::SelroVia._FormsProdutos._Cadastro.frmProduto>(adm, "BtnProdutos");
                    // Searches the product by code, as if Return had been pressed in a search box
                    // holding that code.
                    Chamar(tela, "btnTxtPesquisarProduto_KeyDown", new DevExpress.XtraEditors.ButtonEdit { EditValue = loja.ToString() }, new KeyEventArgs(Keys.Return));
                    // Selects the movement tab and its inner movement page before consulting.
                    Campo<DevExpress.XtraTab.XtraTabControl>(tela, "xtcProduto").SelectedTabPage = Campo<DevExpress.XtraTab.XtraTabPage>(tela, "xtpAlteracaoMovimentacao");
                    Campo<DevExpress.XtraTab.XtraTabControl>(tela, "xtpAltMovPrincipal").SelectedTabPage = Campo<DevExpress.XtraTab.XtraTabPage>(tela, "xtpMovimentacao");
                    Chamar(tela, "btnConsultarMov_Click", null, EventArgs.Empty);
                    linhas = Campo<GridEX>(tela, "dgHistMov").RowCount;
                }
                finally
                {
                    global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
                    // Resets both static store numbers, the one in the program's general class and
                    // the one in GerenciadorStatico.
                    global::DalviZa.GerenciadorStatico.NumeroLoja = antes;
                    Controle.ultLoja = 0;
                    adm.Dispose();
                }
            });
            // Only the movement of the picked store is listed, which gives one row.
            Assert.Equal(1, linhas);
        }

        [Fact]
        public void Reverting_a_checked_price_change_writes_the_old_price_back_and_audits_it()
        {
            int produto = BancoEvveTia.NovoCodigo();
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES ({produto}, 'REVERTER {produto}')");
            // The current sale price is 15 at company 1. The audit row records a change from 12 to
            // 15, with status 'F'.
            Gravar($"INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoVenda) VALUES (1, {produto}, 15)");
            Gravar($"INSERT INTO HISTORICO..AlteracoesProd (CodEmpresa, CodProduto, DataAlt, HoraAlt, DescCampo, ValorAntigo, ValorNovo, UsuarioAlt, Status) VALUES (1, {produto}, GETDATE(), '10:00:00', 'PrecoVenda', '12', '15', 'TESTE', 'F')");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var tela = Tela<global::Soldaren.Produtos.FrmAltMovProd>(adm, "BtnAltMov");
                using (CadastrosTests.Responder(mensagens))
                {
                    Campo<ButtonX>(tela, "btnConsultarAlt").PerformClick();
                    // Checks the audit row of this product; Reverter acts on the checked rows.
                    Campo<GridEX>(tela, "dgHistAlteracoes").GetRows().Single(r => Convert.ToInt32(r.Cells["CodProduto"].Value) == produto).IsChecked = true;
                    Campo<ButtonX>(tela, "btnReverter").PerformClick();
                }
                adm.Dispose();
            });
            Assert.Contains(mensagens, m => m.StartsWith("Alterações Revertidas!"));
            // The old price of 12 is written back, and a new audit row records the change from 15
            // to 12.
            Assert.Equal(12m, Ler($"SELECT PrecoVenda FROM DETNEW..ProdPreco WHERE CodProduto = {produto}"));
            Assert.Equal(1m, Ler($"SELECT COUNT(*) FROM HISTORICO..AlteracoesProd WHERE CodProduto = {produto} AND DescCampo = 'PrecoVenda' AND ValorAntigo = '15' AND ValorNovo = '12'"));
        }

        [Fact]
        public void A_quantity_edited_in_a_saved_order_is_saved_as_its_quantity()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Gravar($"INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES ({codigo}, 'DIST {codigo}')");
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES ({codigo}, 'PEDIDO {codigo}')");
            // One saved order item: quantities 3 and 3, price 5, distributor code D1.
            Gravar($"INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, CodProdDist, QuantAtual, QuantFaturada, Preco, Desconto, DataEnvio) VALUES (1, {codigo}, {codigo}, {codigo}, 'D1', 3, 3, 5, 0, '{DateTime.Today:yyyy-MM-dd}')");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var tela = PedidoGravado(adm, "NumPedido", codigo);
                var itens = Campo<GridEX>(tela, "dgSugestao");
                itens.MoveFirst();
                // Editing the Sugestao cell of the loaded order writes the new quantity. The query
                // below expects 7 in both QuantAtual and QuantFaturada.
                itens.CurrentRow.Cells["Sugestao"].Value = 7;
                adm.Dispose();
            });
            // Ler reads 0 when no row matches, so a quantity saved in only one column fails.
            Assert.Equal(7m, Ler($"SELECT QuantFaturada FROM DETNEW..PedidoRetornos WHERE NumPedido = {codigo} AND QuantAtual = 7 AND CodProdDist = 'D1'"));
        }

        [Fact]
        public void An_item_deleted_from_a_saved_order_leaves_its_other_items()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Gravar($"INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES ({codigo}, 'DIST {codigo}')");
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES ({codigo}, 'A {codigo}'), ({codigo + 1}, 'B {codigo}')");
            // Two items in one order, for products code and code + 1.
            Gravar($"INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, CodProdDist, QuantAtual, QuantFaturada, Preco, Desconto, DataEnvio) VALUES (1, {codigo}, {codigo}, {codigo}, 'D1', 3, 3, 5, 0, '{DateTime.Today:yyyy-MM-dd}'), (1, {codigo}, {codigo}, {codigo + 1}, 'D2', 2, 2, 5, 0, '{DateTime.Today:yyyy-MM-dd}')");
            var mensagens = new List<string>();
            int itensNaTela = -1;
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var tela = PedidoGravado(adm, "NumPedido", codigo);
                var itens = Campo<GridEX>(tela, "dgSugestao");
                itens.MoveFirst();
                using (CadastrosTests.Responder(mensagens))
                    Campo<ToolStripButton>(tela, "TolExcluir").PerformClick();
                // Row count after the delete, read inside the run while the grid still exists.
                itensNaTela = itens.RowCount;
                adm.Dispose();
            });
            Assert.Contains(mensagens, m => m.Contains("excluir estes 1 pedidos"));
            Assert.Equal(1, itensNaTela);
            // Only product code + 1 remains, so the sum of the remaining codes equals it.
            Assert.Equal(codigo + 1m, Ler($"SELECT SUM(CodProduto) FROM DETNEW..PedidoRetornos WHERE NumPedido = {codigo}"));
        }

        [Fact]
        public void An_order_issued_from_the_ribbon_opens_in_the_saved_orders_with_its_item_at_cost()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Gravar($"INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES ({codigo}, 'DIST {codigo}')");
            Gravar($"INSERT INTO DETNEW..Distribuidores (Codigo, Nome, CodPessoa) VALUES ({codigo}, 'DIST {codigo}', {codigo})");
            // The barcode is '789' followed by the code. The product has a cost price of 5 at
            // company 1.
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES ({codigo}, 'EMITIDO {codigo}', '789{codigo}')");
            Gravar($"INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto) VALUES (1, {codigo}, 5)");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var emitir = Tela<global::EvveTiaras.FrmEmitirPedido>(adm, "BtnEmitirPedido");
                Campo<ComboBox>(emitir, "cmbLoja").SelectedValue = 1;
                var dist = Campo<ComboBox>(emitir, "cmbDist");
                // Single needs the new distributor to appear exactly once in the combo.
                dist.SelectedItem = dist.Items.Cast<global::EvveTia.Classes.Compras.Distribuidores>().Single(d => d.Codigo == codigo);
                Campo<TextBox>(emitir, "txtCodProduto").Text = codigo.ToString();
                Campo<TextBox>(emitir, "txtQuantidade").Text = "3";
                using (CadastrosTests.Responder(mensagens))
                {
                    // Adds 3 units of the product, then the save issues the order, which then
                    // opens in the saved orders by its person code.
                    Campo<Button>(emitir, "btnAdicionar").PerformClick();
                    Campo<Button>(emitir, "btnGravar").PerformClick();
                    var tela = PedidoGravado(adm, "CodPessoa", codigo);
                    var item = ((List<global::EvveTia.Classes.Produtos.ProdSugestao>)Campo<GridEX>(tela, "dgSugestao").DataSource).Single();
                    // Compared as an object array, so the types must match too: CodProduto as
                    // long, QuantPend as int, PrecoCusto as float 5, and the item total label "3".
                    Assert.Equal(new object[] { (long)codigo, 3, 5f, "3" }, new object[] { item.CodProduto, item.QuantPend, item.BProdPreco.PrecoCusto, Campo<Label>(tela, "lblTotItens").Text });
                }
                adm.Dispose();
            });
            Assert.True(mensagens.Count == 1, string.Join(" | ", mensagens)); // Pedido N emitido com Sucesso!!!
            // The issued order stays pending for the product at store 1 with a quantity of 3.
            Assert.Contains(global::EvveTia.Classes.Notas.NfEntradaPedido.GetPedidosPendenteProduto(1, codigo), p => p.Quantidade == 3);
        }

        [Fact]
        public void A_saved_order_sent_to_a_distributor_takes_its_codes_for_the_items_by_their_barcode()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            Gravar($"INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES ({codigo}, 'DIST {codigo}')");
            Gravar($"INSERT INTO DETNEW..Distribuidores (Codigo, Nome, CodPessoa) VALUES ({codigo}, 'DIST {codigo}', {codigo})");
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES ({codigo}, 'ENVIO {codigo}', '789{codigo}')");
            // The distributor's catalogue lists the product's barcode under code 'D' plus the
            // code, while the order item carries an empty distributor code.
            Gravar($"INSERT INTO DETNEW..ItensDist (CodDist, CodProduto, CodBarra, DescricaoProduto) VALUES ({codigo}, 'D{codigo}', '789{codigo}', 'ENVIO')");
            Gravar($"INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, CodProdDist, QuantAtual, QuantFaturada, Preco, Desconto, DataEnvio) VALUES (1, {codigo}, {codigo}, {codigo}, '', 3, 3, 5, 0, '{DateTime.Today:yyyy-MM-dd}')");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var tela = PedidoGravado(adm, "NumPedido", codigo);
                Campo<GridEX>(tela, "dgSugestao").MoveFirst();
                // Opens the panel that holds the distributor combo.
                Campo<ToolStripButton>(tela, "toolStripButton1").PerformClick(); // o painel Transmitir
                var distribuidoras = Campo<ComboBox>(tela, "cmbDist");
                distribuidoras.SelectedIndex = -1; // the list may show this one first
                using (CadastrosTests.Responder(mensagens))
                    distribuidoras.SelectedItem = distribuidoras.Items.Cast<global::EvveTia.Classes.Compras.Distribuidores>().Single(d => d.Codigo == codigo);
                adm.Dispose();
            });
            Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
            // The query finds the row only if CodProdDist became 'D' plus the code.
            Assert.Equal(codigo, Ler($"SELECT Distribuidora FROM DETNEW..PedidoRetornos WHERE NumPedido = {codigo} AND CodProdDist = 'D{codigo}'"));
        }

        [Fact]
        public void The_excess_of_one_store_against_the_need_of_another_shows_under_their_names_and_is_asked_as_a_transfer()
        {
            int origem = BancoEvveTia.NovoCodigo(), destino = BancoEvveTia.NovoCodigo();
            Gravar($"INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES ({origem}, 'ORIGEM {origem}'), ({destino}, 'DESTINO {destino}')");
            Gravar($"INSERT INTO DETNEW..ProdLinha (CodLinha, Descricao) VALUES ({origem}, 'LINHA {origem}')");
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodLinha) VALUES ({origem}, 'EXCESSO {origem}', {origem})");
            Gravar($"INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Demanda) VALUES ({origem}, {origem}, 2), ({origem}, {destino}, 5)");
            // Origin: demand 2, stock 10. Destination: demand 5, stock 1.
            Gravar($"INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES ({origem}, {origem}, '0', 10), ({origem}, {destino}, '0', 1)");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var tela = Tela<global::Soldaren.Produtos.frmVizTrans>(adm, "BtnVerificarEstoque");
                Campo<RadioButton>(tela, "rbOpt1").Checked = true; // from the sales of a period back to the stored demands
                // Returns to the stored demands. Checking rbOpt1 first turns this into a real
                // change of option.
                Campo<RadioButton>(tela, "rbOpt0").Checked = true;
                Campo<ComboBox>(tela, "cmbOrigem").SelectedValue = origem;
                Campo<ComboBox>(tela, "cmbDestino").SelectedValue = destino;
                // The origin combo shows the company's name, not its code.
                Assert.Equal("ORIGEM " + origem, Campo<ComboBox>(tela, "cmbOrigem").Text);
                var linhas = Campo<ComboBox>(tela, "cmbProdLinha");
                linhas.SelectedValue = origem;
                // Invoked directly, with the combo as sender, after its value is set.
                Chamar(tela, "cmbProdLinha_SelectedIndexChanged", linhas, EventArgs.Empty); // the line picked runs the query
                var grade = Campo<DataGridView>(tela, "dgTransferencias");
                // The need at the destination is demand 5 less stock 1, which is 4. The origin's
                // stock of 10 against a demand of 2 covers it. Only the single row that is not the
                // new-row placeholder is read.
                Assert.Equal(4, Convert.ToInt32(grade.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).Cells["Necessidade"].Value));
                Campo<ToolStripButton>(tela, "tolGravar").PerformClick();
                adm.Dispose();
            });
            // Saving requests the transfer of those 4 units from origin to destination.
            Assert.Equal(4m, Ler($"SELECT Quantidade FROM DETNEW..Transferencia WHERE CodOrigem = {origem} AND CodDestino = {destino} AND CodProduto = {origem}"));
        }

        [Fact]
        public void By_the_sales_of_a_period_less_returns_the_excess_of_one_store_is_set_against_what_the_other_sold_beyond_its_stock()
        {
            int origem = BancoEvveTia.NovoCodigo(), destino = BancoEvveTia.NovoCodigo();
            Gravar($"INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES ({origem}, 'ORIGEM {origem}'), ({destino}, 'DESTINO {destino}')");
            Gravar($"INSERT INTO DETNEW..ProdLinha (CodLinha, Descricao) VALUES ({origem}, 'LINHA {origem}')");
            Gravar($"INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodLinha) VALUES ({origem}, 'PERIODO {origem}', {origem})");
            // Both demands are 0, so only the sales of the period count.
            Gravar($"INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Demanda) VALUES ({origem}, {origem}, 0), ({origem}, {destino}, 0)");
            Gravar($"INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES ({origem}, {origem}, '0', 10), ({origem}, {destino}, '0', 1)");
            // Sales today: 1 unit at the origin and 6 at the destination.
            Gravar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf) VALUES " +
                $"({origem}, 1, 1, GETDATE(), 'F', {origem}, 1, 10), ({destino}, 1, 1, GETDATE(), 'F', {origem}, 6, 60)");
            // a return of 2 at the destination, under the number of a sale of the origin
            Gravar($"INSERT INTO DETNEW..PreVenda (CodEmpresa, NumPreVenda, Data, Status) VALUES ({destino}, {origem}, GETDATE(), 'D'), ({origem}, {origem}, GETDATE(), 'F')");
            // The destination's return ('D') of 2 carries the origin's number, and the origin has
            // a pre-sale with status 'F' of 3 under the same number. Only the destination's return
            // is expected to count.
            Gravar($"INSERT INTO DETNEW..PreVendaProd (CodEmpresa, NumPreVenda, CodProduto, QuantSol) VALUES ({destino}, {origem}, {origem}, 2), ({origem}, {origem}, {origem}, 3)");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var tela = Tela<global::Soldaren.Produtos.frmVizTrans>(adm, "BtnVerificarEstoque");
                Campo<RadioButton>(tela, "rbOpt1").Checked = true;
                // A week back up to today, which covers the rows inserted with GETDATE().
                Campo<DateTimePicker>(tela, "dtDataI").Value = DateTime.Today.AddDays(-7);
                Campo<DateTimePicker>(tela, "dtDataFim").Value = DateTime.Today;
                Campo<ComboBox>(tela, "cmbOrigem").SelectedValue = origem;
                Campo<ComboBox>(tela, "cmbDestino").SelectedValue = destino;
                var linhas = Campo<ComboBox>(tela, "cmbProdLinha");
                linhas.SelectedValue = origem;
                Chamar(tela, "cmbProdLinha_SelectedIndexChanged", linhas, EventArgs.Empty);
                var linha = Campo<DataGridView>(tela, "dgTransferencias").Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow);
                // Excess at the origin: stock 10 less 1 sold gives 9.
                Assert.Equal(9, Convert.ToInt32(linha.Cells["Excesso"].Value));
                // Need at the destination: 6 sold less 2 returned less stock 1 gives 3.
                Assert.Equal(3, Convert.ToInt32(linha.Cells["Necessidade"].Value));
                adm.Dispose();
            });
        }

        [Fact]
        public void A_distributor_is_registered_listed_loaded_by_a_double_click_and_altered()
        {
            // A unique name that finds the distributor both in the grid and among the stored
            // distributors.
            string nome = "DISTRIBUIDORA " + BancoEvveTia.NovoCodigo();
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                var tela = Tela<global::EvveTiaras.FrmDistribuidoras>(adm, "BtnDistribuidoras");
                void Preencher(string campo, string valor) => Campo<TextBox>(tela, campo).Text = valor;
                Preencher("txtNome", nome);
                Preencher("txtCnpj", "11222333000181");
                Preencher("txtEmail", "pedidos@dist.com.br");
                // Typed with a decimal comma; the stored values read back as 1500.5 and 2.5.
                Preencher("TxtFatMin", "1500,5");
                Preencher("txtCondicao", "28D");
                Preencher("txtPrazo", "28");
                Preencher("txtRepasse", "2,5");
                Campo<CheckBox>(tela, "ChkDistCot").Checked = true;
                Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                // The save clears the form, which the empty name shows.
                Assert.Equal("", Campo<TextBox>(tela, "txtNome").Text);

                var lista = Campo<GridEX>(tela, "dgDistribuidoras");
                // Double-clicking the row with this name loads the distributor back into the
                // fields.
                Chamar(tela, "dgDistribuidoras_RowDoubleClick", lista, new RowActionEventArgs(lista.GetRows().Single(r => (string)r.Cells["Nome"].Value == nome)));
                Assert.Equal("1500,5", Campo<TextBox>(tela, "TxtFatMin").Text);
                Assert.True(Campo<CheckBox>(tela, "ChkDistCot").Checked);
                Preencher("txtPrazo", "35");
                // With the distributor loaded, the same save button alters it, and Prazo becomes
                // 35.
                Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                adm.Dispose();
            });
            // CarregarDists(true) lists the stored distributors; Single needs exactly one with
            // this name.
            var dist = global::Dist_Comp._Distribuidoras.CarregarDists(true).Single(d => d.Nome == nome);
            // Compared as an object array, so the double, int and bool types must match as well as
            // the values.
            Assert.Equal(new object[] { "11222333000181", "pedidos@dist.com.br", 1500.5, "28D", 35, 2.5, true },
                new object[] { dist.Cnpj, dist.Email, dist.FatMinima, dist.Condicao, dist.Prazo, dist.Repasse, dist.DistCot });
        }

        [Fact]
        public void The_shortcut_list_shows_the_ribbon_buttons_by_page_and_opens_the_screen_clicked_once_logged_in()
        {
            // With no permission row for the accountant function, no department limits its screen.
            Gravar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao = 'CADContador'");
            Gravar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'ADMINISTRATIVO' AND Funcao = 'ENTRAR'; INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('ADMINISTRATIVO', 'ENTRAR', 'A,G')");
            Gravar("DELETE FROM DETNEW..Usuario WHERE Login = 'ADMATALHO'; INSERT INTO DETNEW..Usuario (CodPessoa, Login, Senha, Tipo, Departamento) VALUES (" + BancoEvveTia.NovoCodigo() + ", 'ADMATALHO', 'segredo', 'A', 'COMPRAS')");
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                Campo<RibbonControl>(adm, "ribbon").Enabled = true; // behind the licence
                var atalho = Campo<BarButtonItem>(adm, "btnAtalho");
                // The shortcut button toggles the panel: the first click shows it and the later
                // click hides it.
                atalho.PerformClick();
                Assert.True(Campo<DevExpress.XtraEditors.GroupControl>(adm, "cgAtalhos").Visible);
                var lista = Campo<DevExpress.XtraBars.Navigation.AccordionControl>(adm, "accordionAtalhos");
                // The list groups its buttons under page headings shown as labels.
                Assert.Contains(lista.Controls.OfType<Label>(), l => l.Text == "CADASTROS");
                // Each shortcut button's text ends with the caption of its ribbon button; Single
                // picks the accountant's.
                Button contador = lista.Controls.OfType<Button>().Single(b => b.Text.EndsWith(Campo<BarButtonItem>(adm, "BtnContador").Caption));

                contador.PerformClick(); // no one logged in: nothing opens
                // No MDI child opens while no one is logged in.
                Assert.Empty(adm.MdiChildren);
                var login = Campo<BarButtonItem>(adm, "btnLogin");
                AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, "ADMATALHO", "segredo"));
                Chamar(adm, "btnLogin_ItemClick", login, new ItemClickEventArgs(login, null));
                contador.PerformClick();
                // After login, the same shortcut opens frmContabilContador as the only MDI child.
                Assert.IsType<frmContabilContador>(adm.MdiChildren.Single());
                atalho.PerformClick();
                Assert.False(Campo<DevExpress.XtraEditors.GroupControl>(adm, "cgAtalhos").Visible);
                adm.Dispose();
            });
        }

        [Fact]
        public void A_cost_centre_saved_without_choosing_its_TEF_type_keeps_the_screen_opening()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                using (CadastrosTests.Responder(mensagens))
                {
                    // Opened through Tela, so the window's permission rows cannot stop it.
                    var tela = Tela<global::Soldaren.Financeiro.frmCadCentroCusto>(adm, "BtnCentroCusto");
                    Campo<Control>(tela, "txtCodGrupo").Text = codigo.ToString();
                    Campo<Control>(tela, "txtDescricao").Text = "CARTAO SEM TEF";
                    Campo<ComboBox>(tela, "cmbTipo").SelectedIndex = 1;
                    Campo<CheckBox>(tela, "chkFormaPagto").Checked = true;
                    // Saved with the TEF type left unset, which the screen must accept.
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    tela.Close();
                    // Opening the screen again must raise no message containing "Erro". The stored
                    // TipoTef is 0.
                    Tela<global::Soldaren.Financeiro.frmCadCentroCusto>(adm, "BtnCentroCusto");
                }
                adm.Dispose();
            });
            Assert.DoesNotContain(mensagens, m => m.Contains("Erro"));
            Assert.Equal(0, global::NFCe.Classes.Cupom.FormaPagto.Lista().Single(f => f.Codigo == codigo).TipoTef);
        }

        /// <summary>Clicks the ribbon button (whose function no permission row restricts) and returns the screen it opened.</summary>
        /// <summary>Opens "Pedidos gravados" from the ribbon and double-clicks the order whose column holds the code.</summary>
        private static global::EvveTiaras.FrmPedidos PedidoGravado(FrmAdministrativo adm, string coluna, int codigo)
        {
            // The single MDI child of this type after the ribbon click.
            var tela = Tela<global::EvveTiaras.FrmPedidos>(adm, "BtnPedidoGravado");
            var pedidos = Campo<GridEX>(tela, "dgPedidos");
            // Moves the current row to the order whose column value equals the code, so the
            // double-click handler receives it as CurrentRow.
            pedidos.Row = pedidos.GetRows().Single(r => Convert.ToInt32(r.Cells[coluna].Value) == codigo).Position;
            Chamar(tela, "dgPedidos_RowDoubleClick", pedidos, new RowActionEventArgs(pedidos.CurrentRow));
            return tela;
        }

        /// <summary>
        /// Removes the ConfigPermADM row named by the button's AccessibleDescription, invokes the
        /// button's &lt;botao&gt;_ItemClick handler, pumps messages, and returns the only MDI child
        /// of type T. Single throws when none or several are open.
        /// </summary>
        private static T Tela<T>(FrmAdministrativo adm, string botao) where T : Form
        {
            var item = Campo<BarButtonItem>(adm, botao);
            Gravar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao = '" + item.AccessibleDescription + "'");
            Chamar(adm, botao + "_ItemClick", item, new ItemClickEventArgs(item, null));
            Application.DoEvents();
            return adm.MdiChildren.OfType<T>().Single();
        }

        [Fact]
        public void Under_the_soldarenNEW_catalog_the_login_reads_the_users_department()
        {
            NoSoldarenNew(adm =>
            {
                // The login inside NoSoldarenNew sets logado and the user's department.
                Assert.True(Campo<bool>(adm, "logado"));
                Assert.Equal("COMPRAS", Controle.DepartAtual);
            });
        }

        [Fact]
        public void Under_the_soldarenNEW_catalog_receivables_open_from_the_ribbon_with_the_clients_of_a_city()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            // A city, and a client who lives there, both keyed by the code.
            Gravar("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (" + codigo + ", 'CIDADE', 'GO'); INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Cpf, CodCidade) VALUES (" + codigo + ", 'CLIENTE', '12345678901', " + codigo + ")");
            NoSoldarenNew(adm =>
            {
                Clicar(adm, "BtnContaReceber");
                var tela = adm.MdiChildren.OfType<global::Soldaren.Financeiro.frmContasAReceber>().Single();
                // The client box's DataSource is a table of clients, and the test client must be
                // in it.
                var clientes = (System.Data.DataTable)Campo<global::Controles.TextFieldSql>(tela, "txtCodCliente").DataSource;
                Assert.Contains(clientes.Rows.Cast<System.Data.DataRow>(), r => Convert.ToInt32(r["CodPessoa"]) == codigo);
            });
        }

        [Fact]
        public void Under_the_soldarenNEW_catalog_saved_orders_show_the_chosen_distributors_catalogue()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            // A distributor with one catalogue item, code D77.
            Gravar("INSERT INTO DETNEW..Distribuidores (Codigo, Nome, CodPessoa) VALUES (" + codigo + ", 'DIST " + codigo + "', " + codigo + ")" +
                "; INSERT INTO DETNEW..ItensDist (CodDist, CodProduto, CodBarra, DescricaoProduto, Laboratorio) VALUES (" + codigo + ", 'D77', '7891', 'DIPIRONA', 'LAB')");
            NoSoldarenNew(adm =>
            {
                Clicar(adm, "BtnPedidoGravado");
                var tela = adm.MdiChildren.OfType<global::EvveTiaras.FrmPedidos>().Single();
                var distribuidoras = Campo<ComboBox>(tela, "cmbDist");
                distribuidoras.SelectedItem = distribuidoras.Items.Cast<global::EvveTia.Classes.Compras.Distribuidores>().Single(d => d.Codigo == codigo);
                Campo<ToolStripButton>(tela, "toolStripButton1").PerformClick(); // o painel Transmitir
                // Shows the distributor's items; the grid then holds only D77.
                Campo<CheckBox>(tela, "chkExibItensDist").Checked = true;
                var itens = (System.Data.DataTable)Campo<Janus.Windows.GridEX.GridEX>(tela, "dgItensDist").DataSource;
                Assert.Equal("D77", itens.Rows.Cast<System.Data.DataRow>().Single()["Codigo"]);
            });
        }

        [Fact]
        public void The_remote_login_lists_the_stores_pending_request_and_a_refusal_closes_it()
        {
            int id = BancoEvveTia.NovoCodigo();
            // A pending request ('P') for company 1.
            Gravar("INSERT INTO Historico..SolicitaLiberacao (Id, CodEmpresa, Tela, Funcao, Obs, Status) VALUES (" + id + ", 1, 'PREVENDA', 'DESCONTO', 'ACIMA DO LIMITE', 'P')");
            NoSoldarenNew(adm =>
            {
                Clicar(adm, "btnLoguinRemoto");
                var tela = adm.MdiChildren.OfType<global::Balcao.Compartilha.FrmLoginRemoto>().Single();
                var grade = Campo<DataGridView>(tela, "dataGridView1");
                var linha = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == id);
                grade.CurrentCell = linha.Cells[0];
                // Double-clicking loads the request, and the refusal then sets its status to 'N'.
                Chamar(tela, "dataGridView1_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, linha.Index));
                Campo<Button>(tela, "btnNegar").PerformClick();
            });
            Assert.Equal("N", new DataBaseHelper().ExecuteScalar("SELECT Status FROM Historico..SolicitaLiberacao WHERE Id = " + id));
        }

        [Fact]
        public void The_month_stock_scales_the_store_stock_of_the_period_to_the_typed_value()
        {
            int loja = BancoEvveTia.NovoCodigo();
            // The month of the stock rows. They are inserted under SET DATEFORMAT DMY so the text
            // date is read day first.
            var periodo = new DateTime(2024, 3, 1);
            // Two products at the store: A with 10 units at factory price 10, and B with 4 units
            // at factory price 5.
            Gravar("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant) VALUES (" + loja + ", 'LOJA', 'LOJA " + loja + "')" +
                "; INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + loja + ", 'A'), (" + (loja + 1) + ", 'B')" +
                "; INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoFabrica) VALUES (" + loja + ", " + loja + ", 10), (" + loja + ", " + (loja + 1) + ", 5)" +
                "; SET DATEFORMAT DMY; INSERT INTO Historico..ProdEstoqueMes (CodEmpresa, CodProduto, Periodo, Quantidade) VALUES (" + loja + ", " + loja + ", '01/03/2024', 10), (" + loja + ", " + (loja + 1) + ", '01/03/2024', 4)");
            decimal total = 0;
            Ui.Run(() =>
            {
                FrmAdministrativo adm = Abrir();
                Clicar(adm, "BtnEstoqueMes");
                var tela = adm.MdiChildren.OfType<global::Soldaren.Estoque.FrmEstoqueMes>().Single();
                var empresa = Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbEmpresa");
                empresa.ItemIndex = ((System.Collections.Generic.List<global::EvveTia.Classes.Geral.EmpresaNf>)empresa.Properties.DataSource).FindIndex(e => e.CodEmpresa == loja);
                Campo<DevExpress.XtraEditors.DateEdit>(tela, "txtMes").DateTime = periodo;
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtValor").Text = "100";
                Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGerar").RaiseClick();
                // Sum of the Total column of the result grid, each value cast directly to decimal.
                total = ((System.Data.DataTable)Campo<Janus.Windows.GridEX.GridEX>(tela, "gridConsulta").DataSource).Rows.Cast<System.Data.DataRow>().Sum(r => (decimal)r["Total"]);
                adm.Dispose();
            });
            // The rows come to 10 × 10 + 4 × 5 = 120 at factory price. Scaled to the typed 100,
            // their totals must sum to within 0.05 of 100, which leaves room for rounding each
            // row.
            Assert.InRange(total, 99.95m, 100.05m);
        }

        // Abre a janela principal sem a lista de conexões (a do servidor PBM, no catálogo
        // soldarenNEW) e entra com um usuário do departamento COMPRAS.
        private void NoSoldarenNew(Action<FrmAdministrativo> acao)
        {
            // A new login on every call, so the user insert never meets an existing login.
            string login = "SN" + BancoEvveTia.NovoCodigo();
            Gravar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'ADMINISTRATIVO' AND Funcao = 'ENTRAR'; INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('ADMINISTRATIVO', 'ENTRAR', 'A,G')");
            Gravar("INSERT INTO DETNEW..Usuario (CodPessoa, Login, Senha, Tipo, Departamento) VALUES (" + BancoEvveTia.NovoCodigo() + ", '" + login + "', 'segredo', 'A', 'COMPRAS')");
            // Removes the restrictions on the three functions that the callers open.
            Gravar("DELETE FROM DETNEW..ConfigPermADM WHERE Funcao IN ('ContasAReceber', 'PedidosGravados', 'EstoqueMes')");
            // Without the list the window connects through its fallback, the soldarenNEW catalog
            // asserted below.
            File.Delete("XmlMultiConexoes.xml");
            Directory.CreateDirectory("C:/Soldaren"); // o tema salvo ao fechar
            Ui.Run(() =>
            {
                var adm = new FrmAdministrativo();
                try
                {
                    adm.Show();
                    Assert.EndsWith("Initial Catalog=soldarenNEW", DAL.StringConnection);
                    AoAbrir<global::EvveTia.FrmLogin>(f => Entrar(f, login, "segredo"));
                    Clicar(adm, "btnLogin");
                    // The caller's checks run logged in, before the window is disposed.
                    acao(adm);
                }
                finally
                {
                    adm.Dispose();
                    // Restores the shared connection that the fallback changed.
                    DAL.StringConnection = DataBaseHelper.UrlBanco = _conexao;
                }
            });
        }

        /// <summary>
        /// Invokes a ribbon button's handler without touching permissions, unlike Tela.
        /// </summary>
        private static void Clicar(FrmAdministrativo adm, string botao)
        {
            var item = Campo<BarButtonItem>(adm, botao);
            Chamar(adm, botao + "_ItemClick", item, new ItemClickEventArgs(item, null));
        }

        /// <summary>
        /// Reads one scalar on its own connection to the configured string, independent of
        /// DAL.StringConnection, which tests change.
        /// </summary>
        private decimal Ler(string sql)
        {
            using (var conexao = new System.Data.SqlClient.SqlConnection(_conexao))
            using (var comando = new System.Data.SqlClient.SqlCommand(sql, conexao))
            {
                conexao.Open();
                // Convert.ToDecimal turns a null result (no row) into 0, and throws on DBNull.
                return Convert.ToDecimal(comando.ExecuteScalar());
            }
        }

        // Abre a janela principal; a escolha da conexão é confirmada com a primeira da lista.
        internal static FrmAdministrativo Abrir()
        {
            // Armed before Show because the connection chooser appears while the window starts and
            // blocks until it is confirmed.
            AoAbrir<FrmMultConex>(f => Campo<Button>(f, "btnConfirma").PerformClick());
            var adm = new FrmAdministrativo();
            adm.Show();
            return adm;
        }

        private static void Entrar(global::EvveTia.FrmLogin tela, string login, string senha)
        {
            // The cast below fails if the form's AcceptButton is not a Button.
            Campo<TextBox>(tela, "txtLogin").Text = login;
            Campo<TextBox>(tela, "txtSenha").Text = senha;
            ((Button)tela.AcceptButton).PerformClick();
        }

        // Age sobre o diálogo T quando ele aparece (os diálogos modais rodam o seu próprio laço de mensagens).
        internal static void AoAbrir<T>(Action<T> acao) where T : Form
        {
            // Ticks every 100 ms on the UI thread. A modal dialog runs its own message loop, so
            // ticks keep arriving while it is open.
            var relogio = new Timer { Interval = 100 };
            relogio.Tick += (s, e) =>
            {
                // The first visible form of type T that was created on this thread.
                T tela = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !f.InvokeRequired);
                if (tela == null) return;
                // Disposed before the action, so no later tick reaches the same dialog while the
                // action runs. If no such form ever appears, the timer keeps polling.
                relogio.Dispose();
                acao(tela);
            };
            relogio.Start();
        }

        private static void Gravar(string sql)
        {
            // A new helper for each call; a batch with several statements separated by semicolons
            // is sent as one command.
            new DataBaseHelper().ExecuteNonQuery(sql);
        }

        internal static T Campo<T>(object dono, string nome)
        {
            // Walks up the base types, because GetField does not return private fields declared in
            // a base class.
            for (Type tipo = dono.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                // The cast fails if the field's value does not fit T. Value fields such as bool
                // are unboxed.
                if (campo != null) return (T)campo.GetValue(dono);
            }
            // Reached only when no class in the chain declares the field.
            throw new MissingFieldException(dono.GetType().Name, nome);
        }

        internal static object Chamar(object dono, string metodo, params object[] argumentos)
        {
            // Finds only non-public instance methods and passes the arguments as given. Exceptions
            // thrown by the handler come back wrapped in TargetInvocationException.
            return dono.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dono, argumentos);
        }
    }
}
