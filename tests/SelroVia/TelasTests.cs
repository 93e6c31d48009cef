/*
 * Drives WinForms screens against the test database. Each test seeds rows with SQL or the data
 * classes, opens a screen, fills its controls and fires its buttons or key handlers, then reads
 * the stored result back through the data classes. Campo and MethodInfo.Invoke reach the designer
 * controls and handlers that the screens keep private. Screens sit in using blocks, often beside
 * an Atendente built with "btnSim", so both are disposed before the final database checks.
 * NovaOfertaNaZona is shared by three zone offer tests, which differ only in permission rows, a
 * static setting and the logins passed through.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveTia.Classes.Produtos;
using SelroVia._ClassesUtil;
using SelroVia._FormsBalcao;
using SelroVia._FormsFiscais;
using SelroVia._FormsNotas;
using SelroVia._FormsProdutos._Compras;
using SelroVia._FormsProdutos._Produtos;
using SelroVia._FormsUtil;
using Tests.EvveTia;
using Xunit;
using Atendente = Tests.SelroVia.ChamadasComunsTests.Atendente;

namespace Tests.SelroVia
{
    public class TelasTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Ligar runs before every test, not once for
        /// the class.
        /// </summary>
        public TelasTests() { BancoEvveTia.Ligar(); }

        /// <summary>A control or item that the screen's designer keeps private.</summary>
        internal static T Campo<T>(object tela, string nome)
        {
            // Searches instance fields of the runtime type, public or not; a private field
            // declared only in a base class is not found. A wrong name makes GetField return null
            // and GetValue throw, and a wrong T fails the cast, so a renamed designer control
            // breaks here first.
            return (T)tela.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(tela);
        }

        [Fact]
        public void The_report_designer_saves_a_new_report_under_the_next_number_with_its_parameters_and_a_new_layout()
        {
            string nome = BancoEvveTia.NovaChave("REL");
            // One above the highest stored NumRelatorio, or 1 when there are none thanks to
            // DefaultIfEmpty; with reports 3 and 7 stored it expects 8. It is read before the
            // screen opens, so the new report cannot count itself.
            int proximo = ReportView.ListaReportView().Select(r => r.NumRelatorio).DefaultIfEmpty(0).Max() + 1;
            using (var tela = new frmRptViewDesigner())
            using (new Atendente("btnSim"))
            {
                tela.Show();
                // Pumps the messages queued by Show before any control is filled.
                Application.DoEvents();
                Campo<DevComponents.DotNetBar.TextBoxItem>(tela, "txtNomeRelatorio").Text = nome;
                // The @Tipo parameter in this query is what the later check on XmlParametros looks
                // for, so the SQL is set before the parameters are generated.
                Campo<FastColoredTextBoxNS.FastColoredTextBox>(tela, "txtStringSql").Text = "SELECT Login FROM DETNEW..Usuario WHERE Tipo = @Tipo";
                // Parameters and the new layout are both generated before the save click, and the
                // stored row is expected to hold both.
                Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGerarParametrosXml").RaiseClick();
                Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGerarNewRpt").RaiseClick();
                Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGravarRptView").RaiseClick();
            }
            // Single fails the test if the name was stored zero times or more than once.
            ReportView salvo = ReportView.ListaReportView().Single(r => r.NomeRelatorio == nome);
            Assert.Equal(proximo, salvo.NumRelatorio);
            Assert.Contains("Tipo", salvo.XmlParametros);
            // Casting a missing attribute to string gives null, so elements without ControlType
            // are skipped instead of throwing; one DetailBand element anywhere in the layout is
            // enough.
            Assert.Contains(System.Xml.Linq.XDocument.Parse(salvo.XmlReport).Descendants(), e => (string)e.Attribute("ControlType") == "DetailBand");
        }

        [Fact]
        public void A_price_zone_is_added_renamed_and_deleted()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            using (var tela = new FrmZonaPreco())
            using (new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                tela.txtCodZona.Value = codigo;
                tela.txtDescricao.Text = "zona norte";
                tela.btnGravar.PerformClick();
                // The description typed in lower case comes back upper case: "zona norte" becomes
                // "ZONA NORTE".
                Assert.Equal("ZONA NORTE", ZonaPreco.BuscaZonaById(codigo).Descricao);
                // Making a cell of the zone's row current is expected to load that zone into the
                // edit fields, which the next assert checks through txtCodZona. The second save
                // then uses the same code and changes the existing zone.
                tela.dgvZonas.CurrentCell = tela.dgvZonas.Rows.Cast<DataGridViewRow>().Single(r => ((ZonaPreco)r.DataBoundItem).CodZona == codigo).Cells[0];
                Assert.Equal(codigo, (int)tela.txtCodZona.Value);
                tela.txtDescricao.Text = "zona sul";
                tela.btnGravar.PerformClick();
                Assert.Equal("ZONA SUL", ZonaPreco.BuscaZonaById(codigo).Descricao);
                // The row is looked up again by CodZona after the save; Single fails if the zone
                // is missing from the grid or listed twice.
                tela.dgvZonas.CurrentCell = tela.dgvZonas.Rows.Cast<DataGridViewRow>().Single(r => ((ZonaPreco)r.DataBoundItem).CodZona == codigo).Cells[0];
                tela.btnExcluir.PerformClick();
                // Pumps any messages left by the delete before the form is disposed.
                Application.DoEvents();
            }
            // Checked after the using block, with the screen and the Atendente already disposed.
            Assert.Null(ZonaPreco.BuscaZonaById(codigo));
        }
    
        [Fact]
        public void A_separation_list_is_counted_by_barcode_and_saved_only_when_every_item_matches()
        {
            // The list holds one item with Quantidade 2 and QuantidadeConf 0, so two barcode reads
            // are needed to complete it.
            int empresa = BancoEvveTia.NovoCodigo(), produto = BancoEvveTia.NovoCodigo(), item = BancoEvveTia.NovoCodigo();
            long lista = BancoEvveTia.NovoCodigo();
            // Stored as Produto.CodBarra, so the barcode read on screen resolves to the seeded
            // product.
            string barra = "789" + BancoEvveTia.NovoCodigo();
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (" + produto + ", 'DIPIRONA', @Barra)", "@Barra", barra);
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ListaSeparacao (IdItem, CodEmpresa, NumLanc, CodProduto, Lote, Quantidade, QuantidadeConf, Status) VALUES (" + item + ", " + empresa + ", " + lista + ", " + produto + ", @Lote, 2, 0, 'A')", "@Lote", "L1");
            using (var tela = new FrmListaSep(empresa, lista))
            using (var atendente = new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                var gravar = Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnGravar");
                // Setting Text does not raise KeyPress, so the private handler is called directly
                // with Enter (char 13), as when a scanner ends the code.
                MethodInfo leitura = typeof(FrmListaSep).GetMethod("txtCodBarra_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                tela.txtCodBarra.Text = barra;
                leitura.Invoke(tela, new object[] { tela.txtCodBarra, new KeyPressEventArgs((char)13) });
                // One read raises QuantidadeConf from 0 to 1 of 2.
                Assert.Equal(1, ListaSeparacao.ConsultaLista(empresa, lista).Single().QuantidadeConf);
                gravar.RaiseClick();
                // Saving with 1 of 2 counted must leave the list open with Status "A".
                Assert.Equal("A", ListaSeparacao.ConsultaLista(empresa, lista).Single().Status);
                // The barcode is typed again before the second read, which brings the count to 2
                // of 2.
                tela.txtCodBarra.Text = barra;
                leitura.Invoke(tela, new object[] { tela.txtCodBarra, new KeyPressEventArgs((char)13) });
                gravar.RaiseClick();
                Assert.True(tela.GravacaoOk);
            }
            // Read after disposal: the item is expected complete at 2 of 2 with Status "C", and
            // DescricaoProduto comes from the seeded Produto row.
            ListaSeparacao gravada = ListaSeparacao.ConsultaLista(empresa, lista).Single();
            Assert.Equal(2, gravada.QuantidadeConf);
            Assert.Equal("C", gravada.Status);
            Assert.Equal("DIPIRONA", gravada.DescricaoProduto);
        }
    
        [Fact]
        public void A_branch_order_keeps_only_this_stores_items_and_sends_back_the_ones_approved()
        {
            // The order gets a row for this store (Geral.NumeroLoja) and one for the next store
            // number; only the first should be loaded.
            int loja = global::EvveTia.Classes.Geral.Geral.NumeroLoja, pedido = BancoEvveTia.NovoCodigo(), produto = BancoEvveTia.NovoCodigo();
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + produto + ", @D)", "@D", "AMOXICILINA");
            // Cost 2 and sale price 5 are the figures the expected totals multiply.
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoCusto, PrecoVenda) VALUES (" + loja + ", " + produto + ", 2, 5)", "@D", "");
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..PedidoFilial (NumPedido, CodEmpresa, CodProduto, Qtde) VALUES (" + pedido + ", " + loja + ", " + produto + ", 10)", "@D", "");
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..PedidoFilial (NumPedido, CodEmpresa, CodProduto, Qtde) VALUES (" + pedido + ", " + (loja + 1) + ", " + produto + ", 3)", "@D", "");
            using (var tela = new FrmVerificaPedidoFilial())
            {
                tela.Show();
                Campo<DevExpress.XtraBars.BarEditItem>(tela, "barItemPedido").EditValue = pedido;
                Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnCarregar").PerformClick();
                var itens = (System.Data.DataTable)Campo<DevExpress.XtraGrid.GridControl>(tela, "dgc").DataSource;
                var item = Assert.Single(itens.Rows.Cast<System.Data.DataRow>());
                // Per row, 10 units × cost 2 = 20 and 10 units × price 5 = 50; the other store's 3
                // units must not be included.
                Assert.Equal(20d, System.Convert.ToDouble(item["CUSTOTOTAL"]));
                Assert.Equal(50d, System.Convert.ToDouble(item["RETORNOVENDA"]));
                // Ticking the column in the bound DataTable marks the row approved before it is
                // sent.
                item["PRODUTOAVALIADO"] = true;
                Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnEnviarAvaliacao").PerformClick();
            }
            // A second screen opened with Retorno set to the order loads what was sent back; the
            // one approved row keeps its 10 units.
            using (var retorno = new FrmVerificaPedidoFilial { Retorno = pedido })
            {
                retorno.Show();
                Campo<DevExpress.XtraBars.BarLargeButtonItem>(retorno, "btnCarregar").PerformClick();
                var aprovados = (System.Data.DataTable)Campo<DevExpress.XtraGrid.GridControl>(retorno, "dgc").DataSource;
                Assert.Equal(10, System.Convert.ToInt32(Assert.Single(aprovados.Rows.Cast<System.Data.DataRow>())["QTDE"]));
            }
        }
    
        [Fact]
        public void The_account_code_typed_for_a_CFOP_is_saved_to_its_nature_of_operation()
        {
            // The first four characters of the key become the CFOP code.
            string cfop = BancoEvveTia.NovaChave("Z").Substring(0, 4);
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..CFOPCad (CFOP, DescricaoCFOP) VALUES (@C, 'COMPRA PARA COMERCIALIZACAO')", "@C", cfop);
            using (var tela = new FrmPlanoContasSpedNaturezaOperacao())
            using (new Atendente("btnSim"))
            {
                tela.Show();
                Application.DoEvents();
                // Found through its bound CFOPCad object; Single fails if the code is absent or
                // duplicated.
                DataGridViewRow linha = tela.dgvCfop.Rows.Cast<DataGridViewRow>().Single(r => ((global::EvveTia.Classes.Notas.CFOPCad)r.DataBoundItem).CFOP == cfop);
                // Typed into the grid cell rather than the object, so the value has to pass
                // through the grid's binding before the save.
                linha.Cells["CodigoPlanoConta"].Value = "1.1.03.001";
                tela.btnGravar.PerformClick();
            }
            Assert.Equal("1.1.03.001", global::EvveTia.Classes.Notas.CFOPCad.Busca(cfop).CodigoPlanoConta);
        }
    
        [Fact]
        public void The_entry_note_search_finds_a_note_by_number_by_entry_date_and_by_its_own_date()
        {
            long numero = BancoEvveTia.NovoCodigo();
            // The issue date is 20 days back while the saved date (DataLanc) is today, so the two
            // date searches can tell them apart.
            System.DateTime emissao = System.DateTime.Today.AddDays(-20);
            // Inserted through the data layer with typed parameters, so both dates are stored as
            // date values.
            var insercao = global::EvveTia.Classes.AcessoDados.CommandSql.Select("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, CodPessoa, DataEmissao, DataLanc, Status, SerieNF) VALUES (1, @Lanc, @Num, 0, @Emissao, @Lanc2, 'A', '1')");
            insercao.Parameters.Add(global::EvveTia.Classes.AcessoDados.DAL.ObjectParameter("@Lanc", BancoEvveTia.NovoCodigo()));
            insercao.Parameters.Add(global::EvveTia.Classes.AcessoDados.DAL.ObjectParameter("@Num", numero));
            insercao.Parameters.Add(global::EvveTia.Classes.AcessoDados.DAL.ObjectParameter("@Emissao", emissao));
            insercao.Parameters.Add(global::EvveTia.Classes.AcessoDados.DAL.ObjectParameter("@Lanc2", System.DateTime.Today));
            global::EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(insercao);
            using (var tela = new frmPesquisaNFEntrada { Empresa = 1 })
            {
                tela.Show();
                var consultar = Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnConsultarNotas");
                // DataSource is read again on each call, so the count reflects the latest search;
                // only rows with this NumNF count, so other notes in the range do not change it.
                System.Func<int> achadas = () => ((System.Collections.Generic.List<global::EvveTia.Classes.Notas.NfEntradaCab>)tela.dgcNotas.DataSource).Count(n => n.NumNF == numero.ToString());
                Campo<DevExpress.XtraBars.BarEditItem>(tela, "txtNumNota").EditValue = numero.ToString();
                consultar.PerformClick();
                Assert.Equal(1, achadas());
                // The number stays in txtNumNota during the date searches; both dates are entered
                // as dd/MM/yyyy text.
                Campo<DevExpress.XtraBars.BarEditItem>(tela, "cbbData").EditValue = "GRAVAÇÃO";
                Campo<DevExpress.XtraBars.BarEditItem>(tela, "dtpDataInicial").EditValue = emissao.ToString("dd/MM/yyyy");
                Campo<DevExpress.XtraBars.BarEditItem>(tela, "dtpDataFinal").EditValue = emissao.ToString("dd/MM/yyyy");
                // With "GRAVAÇÃO" selected and both ends on the issue date, the note is found
                // once.
                consultar.PerformClick();
                Assert.Equal(1, achadas());
                Campo<DevExpress.XtraBars.BarEditItem>(tela, "dtpDataInicial").EditValue = System.DateTime.Today.ToString("dd/MM/yyyy");
                Campo<DevExpress.XtraBars.BarEditItem>(tela, "dtpDataFinal").EditValue = System.DateTime.Today.ToString("dd/MM/yyyy");
                // With both ends on today, the day of DataLanc, the note must not be found; under
                // this option the asserts require the range to match the issue date.
                consultar.PerformClick();
                Assert.Equal(0, achadas());
            }
        }
    
        [Fact]
        public void A_returned_quantity_typed_twice_then_ticked_scales_the_discount_and_taxes_once_to_the_last_quantity()
        {
            // Starts with 3 units at 10 each, a discount of 6 and 9 of ICMS; the lot list is empty
            // but not null.
            var item = new global::EvveTia.Classes.Notas.NfEntradaItens { Quantidade = 3, QtdComer = 3, ValorUnitario = 10, ValorDesconto = 6, ValorIcms = 9, LotesProduto = new System.Collections.Generic.List<global::EvveTia.Classes.Notas.NFBaseItensLote>() };
            // as the product register's "Consulta Itens Cadastro" opens it
            using (var tela = new frmPesqNFeItensEntradaSaida { Text = "Consulta Itens Cadastro", TipoMov = "DEVOLUCAO CLIENTE", DataSource = new System.Collections.Generic.List<global::EvveTia.Classes.Notas.NfEntradaItens> { item } })
            {
                tela.Show();
                // each value typed, or the box ticked, in the item's row
                var grade = tela.gridConsultaNota;
                // The last pair ticks the OK box; its "True" text goes unused, since the check-box
                // branch always sets true.
                foreach (var (coluna, valor) in new[] { ("Quantidade", "2"), ("Quantidade", "1"), ("OK", "True") })
                {
                    // Only the column moves; with a single item, the current row is already that
                    // item's row.
                    grade.Col = grade.RootTable.Columns.IndexOf(grade.RootTable.Columns[coluna]);
                    grade.BeginEdit(true);
                    // A text cell gets an editing control whose Text takes the value. A check-box
                    // cell has none, so the other branch ticks it through the editing-cell
                    // interface and marks it dirty so that EndEdit commits it.
                    if (grade.EditingControl != null) grade.EditingControl.Text = valor;
                    else { ((IDataGridViewEditingCell)grade.CurrentCell).EditingCellFormattedValue = true; grade.NotifyCurrentCellDirty(true); }
                    grade.EndEdit();
                }
                // Scaled once, from the original 3 units to the last typed 1: total 1 × 10 = 10,
                // discount 6 × 1/3 = 2, ICMS 9 × 1/3 = 3. Scaling again from the values already
                // cut for 2 units would give 4/3 and 2.
                Assert.Equal((1f, 10f, 2f, 3f), (item.Quantidade, item.TotalItem, item.ValorDesconto, item.ValorIcms));
            }
        }
    
        [Fact]
        public void An_offer_changed_in_the_offers_screen_is_saved_to_the_store_price()
        {
            int produto = BancoEvveTia.NovoCodigo();
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + produto + ", @D)", "@D", "LORATADINA");
            // Store 1 starts with a promotional price of 9 for a multiple of 2, matched by a
            // ProdPromocaoMult row.
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoVenda, PrecoPromocao, PPromMultiplo) VALUES (1, " + produto + ", 10, 9, 2)", "@D", "");
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ProdPromocaoMult (CodProduto, CodEmpresa, PPromMultiplo, PrecoPromocao) VALUES (" + produto + ", 1, 2, 9)", "@D", "");
            using (new Atendente("btnSim"))
            using (var tela = new global::SelroVia._FormsProdutos._Produtos.FrmGerenciamentoPromocoes())
            {
                tela.Show();
                Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnConsultar").PerformClick();
                // The grid's data source is the list of bound offer objects; the edits below
                // change these objects directly, without the grid's editors.
                var ofertas = (System.Collections.Generic.List<global::EvveTia.Classes.Produtos.ProdGerenciadorOferta>)Campo<DevExpress.XtraGrid.GridControl>(tela, "dgc").DataSource;
                var oferta = ofertas.Single(o => o.Produto.CodProduto == produto);
                oferta.PromocaoMultipla.PrecoPromocao = 8;
                // The offer is flagged Modificado along with its new price of 8 before the save.
                oferta.Modificado = true;
                Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnSalvar").PerformClick();
            }
            // Read from store 1's ProdPreco after disposal: the 9 is expected to have become 8.
            Assert.Equal(8f, global::EvveTia.Classes.Produtos.ProdPreco.Buscar(produto, 1).PrecoPromocao);
        }

        [Fact]
        public void A_new_offer_for_a_price_zone_goes_to_each_store_of_the_zone()
        {
            var preco = NovaOfertaNaZona();
            // The entries NovaOfertaNaZona makes (7.5 for 2, valid until 10 days from today) are
            // expected in the store's ProdPreco.
            Assert.Equal((7.5f, 2, System.DateTime.Today.AddDays(10)), (preco.PrecoPromocao, preco.PPromMultiplo, preco.DataValPromocao));
        }

        [Fact]
        public void A_new_offer_for_a_price_zone_is_not_written_when_the_save_permission_login_is_cancelled()
        {
            // With this SALVAR permission row present and no logins given to the Atendente, the
            // save is expected to write nothing, so the price reads 0.
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('GENRENCIAMENTO_OFERTA', @F, 'G,A')", "@F", "SALVAR");
            // The permission row is removed in finally, so a failed assert does not leave it
            // behind for other tests.
            try { Assert.Equal(0f, NovaOfertaNaZona().PrecoPromocao); }
            finally { ChamadasComunsTests.SqlCommandComParametros("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'GENRENCIAMENTO_OFERTA' AND Funcao = @F", "@F", "SALVAR"); }
        }

        [Fact]
        public void With_zone_control_a_new_offer_is_written_only_for_a_user_of_the_zone_or_of_all_zones()
        {
            // todasZonas gets CodZonaPreco -1 below; outraZona is left as NovoUsuario created it.
            string outraZona = ChamadasComunsTests.NovoUsuario("G", "COMPRAS"), todasZonas = ChamadasComunsTests.NovoUsuario("G", "COMPRAS");
            ChamadasComunsTests.SqlCommandComParametros("UPDATE DETNEW..Usuario SET CodZonaPreco = -1 WHERE Login = @L", "@L", todasZonas);
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('PROD_ALT_PROMOCAO_ZONA', @F, 'G,A')", "@F", "GRAVAR");
            // The static setting is saved, switched to "1", and restored in finally along with the
            // permission row, since both outlive this test.
            string anterior = global::DalviZa.Util.ConfiguracaoGeral.CONTROLE_PROD_ALT_PROMOCAO_ZONA;
            global::DalviZa.Util.ConfiguracaoGeral.CONTROLE_PROD_ALT_PROMOCAO_ZONA = "1";
            try
            {
                // Same entries as the plain test: for the user outside the zone nothing is
                // written, and for the all-zones user the 7.5 is.
                Assert.Equal(0f, NovaOfertaNaZona(outraZona + ":12").PrecoPromocao);
                Assert.Equal(7.5f, NovaOfertaNaZona(todasZonas + ":12").PrecoPromocao);
            }
            finally
            {
                global::DalviZa.Util.ConfiguracaoGeral.CONTROLE_PROD_ALT_PROMOCAO_ZONA = anterior;
                ChamadasComunsTests.SqlCommandComParametros("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'PROD_ALT_PROMOCAO_ZONA' AND Funcao = @F", "@F", "GRAVAR");
            }
        }

        [Fact]
        public void An_offer_removed_from_its_row_stays_when_the_delete_permission_login_is_cancelled()
        {
            int produto = BancoEvveTia.NovoCodigo();
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + produto + ", @D)", "@D", "DESLORATADINA");
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoVenda, PrecoPromocao, PPromMultiplo) VALUES (1, " + produto + ", 10, 9, 2)", "@D", "");
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ProdPromocaoMult (CodProduto, CodEmpresa, PPromMultiplo, PrecoPromocao) VALUES (" + produto + ", 1, 2, 9)", "@D", "");
            // With this DELETAR permission row and no logins given to the Atendente, the removal
            // is expected not to happen.
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('GENRENCIAMENTO_OFERTA', @F, 'G,A')", "@F", "DELETAR");
            try
            {
                using (new Atendente("btnSim"))
                using (var tela = new global::SelroVia._FormsProdutos._Produtos.FrmGerenciamentoPromocoes())
                {
                    tela.Show();
                    var ofertas = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgv");
                    // Row handles 0 to RowCount − 1 are scanned for the seeded product. The grid
                    // must already hold the offers after Show, since btnConsultar is never clicked
                    // and Single fails otherwise.
                    ofertas.FocusedRowHandle = Enumerable.Range(0, ofertas.RowCount).Single(h => ((global::EvveTia.Classes.Produtos.ProdGerenciadorOferta)ofertas.GetRow(h)).Produto.CodProduto == produto);
                    Campo<DevExpress.XtraEditors.SimpleButton>(tela, "btnRemover").PerformClick();
                }
            }
            finally { ChamadasComunsTests.SqlCommandComParametros("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'GENRENCIAMENTO_OFERTA' AND Funcao = @F", "@F", "DELETAR"); }
            // The multiple of 2 still stored shows that the offer was kept.
            Assert.Equal(2, global::EvveTia.Classes.Produtos.ProdPreco.Buscar(produto, 1).PPromMultiplo);
        }

        /// <summary>Adds, through the screen, a promotion of a new product for a new zone with one store (logins answer the permission's login), and reads that store's price.</summary>
        private static global::EvveTia.Classes.Produtos.ProdPreco NovaOfertaNaZona(params string[] logins)
        {
            // New product, zone and store codes; the store is tied to the zone through
            // EmpresaNf.CodZona and has a sale price of 10 but no promotion.
            int produto = BancoEvveTia.NovoCodigo(), zona = BancoEvveTia.NovoCodigo(), loja = BancoEvveTia.NovoCodigo();
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto) VALUES (" + produto + ", @D)", "@D", "CETIRIZINA");
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ZonaPreco (CodZona, Descricao) VALUES (" + zona + ", @D)", "@D", "ZONA " + zona);
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, CodZona) VALUES (" + loja + ", @D, " + zona + ")", "@D", "LOJA " + loja);
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ProdPreco (CodEmpresa, CodProduto, PrecoVenda) VALUES (" + loja + ", " + produto + ", 10)", "@D", "");
            // The logins go on to the Atendente; the callers above pass none or one.
            using (new Atendente("btnSim", logins))
            using (var tela = new global::SelroVia._FormsProdutos._Produtos.FrmGerenciamentoPromocoes())
            {
                tela.Show();
                Application.DoEvents();
                // btnNovo comes first, so the fields below belong to a new offer.
                Campo<DevExpress.XtraBars.BarLargeButtonItem>(tela, "btnNovo").PerformClick();
                var codigo = Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtProduto");
                codigo.EditValue = produto.ToString();
                // Setting the code does not raise KeyPress, so the private handler is called with
                // Enter to load the product, before quantity and price are filled.
                typeof(global::SelroVia._FormsProdutos._Produtos.FrmGerenciamentoPromocoes).GetMethod("txtProduto_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { codigo, new KeyPressEventArgs((char)13) });
                Campo<DevExpress.XtraEditors.SpinEdit>(tela, "txtQuantidade").Value = 2;
                Campo<DevExpress.XtraEditors.SpinEdit>(tela, "txtValor").Value = 7.5m;
                Campo<DevExpress.XtraEditors.DateEdit>(tela, "dtInicioPromocao").EditValue = System.DateTime.Today;
                Campo<DevExpress.XtraEditors.DateEdit>(tela, "dtDataValidade").EditValue = System.DateTime.Today.AddDays(10);
                var zonas = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgvZonas");
                // The zone's row is found through its bound ZonaPreco's CodZona and selected
                // before btnAdicionar.
                zonas.SelectRow(Enumerable.Range(0, zonas.RowCount).Single(h => ((ZonaPreco)zonas.GetRow(h)).CodZona == zona));
                Campo<DevExpress.XtraEditors.SimpleButton>(tela, "btnAdicionar").PerformClick();
            }
            // The zone has just one store, so its price is the one the offer should reach; when
            // the save is blocked, PrecoPromocao stays 0 there, as the permission tests expect.
            return global::EvveTia.Classes.Produtos.ProdPreco.Buscar(produto, loja);
        }
    }
}
