/*
 * Drives SelroVia's purchase screens through Soldaren's main window against a live test database,
 * the way the ribbon opens them. Each test connects the database and moves into a fresh temporary
 * folder that holds a one-company connection file, then runs inside Abrir. Abrir keeps message
 * boxes answered while the main window is open. Ribbon buttons are pressed through Clicar, which
 * calls their click handlers by reflection. Rows are seeded with fresh codes, or a note is saved
 * through Nota. Checks read the opened MDI child forms or query the database after the window
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using SelroVia._FormsBalcao;
using SelroVia._FormsNotas;
using SelroVia._FormsPessoa;
using Soldaren;
using Tests.Balcao;
using Tests.EvveTia;
using Xunit;
using Adm = Tests.Soldaren.FrmAdministrativoTests;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.SelroVia
{
    /// <summary>SelroVia's screens as Soldaren's main window opens them from its ribbon.</summary>
    public class TelasDoAdministrativoTests : IClassFixture<BalcaoFixture>, IDisposable
    {
        /// <summary>
        /// Current directory at construction time; Dispose puts it back so later tests in the
        /// process do not run inside this test's temporary folder.
        /// </summary>
        private readonly string _pastaAnterior = Environment.CurrentDirectory;

        /// <summary>
        /// The fixture parameter is not used here; taking it ties this class to the shared
        /// BalcaoFixture instance.
        /// </summary>
        public TelasDoAdministrativoTests(BalcaoFixture servicos)
        {
            BancoEvveTia.Ligar();
            // A new folder named with a GUID is made the current directory for every test, so the
            // connection file written next never collides with another test's file.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "soldaren-" + Guid.NewGuid().ToString("N"))).FullName;
            // Writes the multi-connection file for company 1 with the test configuration's
            // connection string, and the main window reads it from the current directory. It must
            // exist before Adm.Abrir runs inside Abrir.
            File.WriteAllText("XmlMultiConexoes.xml", "<ArrayOfConnectionStringDb><ConnectionStringDb><CodEmpresa>1</CodEmpresa><TypeDb>127.0.0.1</TypeDb><ConnectionString>" +
                ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString + "</ConnectionString></ConnectionStringDb></ArrayOfConnectionStringDb>");
        }

        public void Dispose() { Environment.CurrentDirectory = _pastaAnterior; }

        /// <summary>Runs the body on the main window, with its messages answered.</summary>
        private static void Abrir(Action<FrmAdministrativo> corpo)
        {
            // The Atendente is created before the window and disposed after it, so any message
            // shown while opening, using or closing the window is answered with btnSim.
            Ui.Run(() =>
            {
                using (new ChamadasComunsTests.Atendente("btnSim"))
                using (FrmAdministrativo adm = Adm.Abrir())
                    corpo(adm);
            });
        }

        /// <summary>
        /// Presses a ribbon button by name: fetches the BarButtonItem field and calls the window's
        /// handler named after it plus "_ItemClick" with matching event args. Nothing goes through
        /// the ribbon control itself.
        /// </summary>
        private static void Clicar(FrmAdministrativo adm, string botao)
        {
            var item = Adm.Campo<BarButtonItem>(adm, botao);
            Adm.Chamar(adm, botao + "_ItemClick", item, new ItemClickEventArgs(item, null));
        }

        /// <summary>
        /// Saves an entry note for the current store with the given status and key, a fresh note
        /// number, series 1 and today's dates. It has one item with a new product code, CFOP 1102
        /// and quantity 1. The tests then read NumLanc from the returned header, so they depend on
        /// GravarNota filling it in.
        /// </summary>
        private static NfEntradaCab Nota(string status, string chave)
        {
            int produto = BancoEvveTia.NovoCodigo();
            var nota = new NfEntradaCab { CodEmpresa = global::EvveTia.Classes.Geral.Geral.NumeroLoja, ChaveNFE = chave, NumNF = BancoEvveTia.NovoCodigo().ToString(), SerieNF = "1", Status = status, DataLanc = DateTime.Today, DataEmissao = DateTime.Today, ConfData = DateTime.Today };
            NfEntradaCab.GravarNota(nota, new List<NfEntradaItens> { new NfEntradaItens { CodProduto = produto, CFOP = "1102", Quantidade = 1 } }, null);
            return nota;
        }

        [Fact]
        public void The_separation_list_button_opens_the_open_list_picked_and_counts_its_scans()
        {
            // The same fresh code serves as product code and item id, and the barcode is that code
            // prefixed with 789, so no other row should share them.
            int produto = BancoEvveTia.NovoCodigo();
            long lista = BancoEvveTia.NovoCodigo();
            string barra = "789" + BancoEvveTia.NovoCodigo();
            Abrir(adm =>
            {
                int loja = global::EvveTia.Classes.Geral.Geral.NumeroLoja;
                ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra) VALUES (" + produto + ", 'DIPIRONA', @Barra)", "@Barra", barra);
                // The list row starts at quantity 2 with 0 checked and status 'A'; a single
                // barcode read should bring QuantidadeConf to 1.
                ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..ListaSeparacao (IdItem, CodEmpresa, NumLanc, CodProduto, Lote, Quantidade, QuantidadeConf, Status) VALUES (" + produto + ", " + loja + ", " + lista + ", " + produto + ", @Lote, 2, 0, 'A')", "@Lote", "L1");
                // Registered before the click, so the callback runs when the list picker opens. It
                // puts the current cell on this list's row and calls the picker's private Escolher
                // to choose it.
                Adm.AoAbrir<global::EvveTia.Forms.FrmConsulta<ListaSeparacao>>(consulta =>
                {
                    var grade = Adm.Campo<DataGridView>(consulta, "dgvConsulta");
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => ((ListaSeparacao)r.DataBoundItem).NumLanc == lista).Cells[0];
                    typeof(global::EvveTia.FrmConsulta<ListaSeparacao>).GetMethod("Escolher", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(consulta, null);
                });
                Clicar(adm, "BtnListaSeparacao");
                FrmListaSep tela = adm.MdiChildren.OfType<FrmListaSep>().Single();
                tela.txtCodBarra.Text = barra;
                // Char 13 is Enter, which makes the screen process the scanned barcode.
                Adm.Chamar(tela, "txtCodBarra_KeyPress", tela.txtCodBarra, new KeyPressEventArgs((char)13));
            });
            // Read after the main window has closed, so the count comes straight from the
            // database.
            Assert.Equal(1, ListaSeparacao.ConsultaLista(global::EvveTia.Classes.Geral.Geral.NumeroLoja, lista).Single().QuantidadeConf);
        }

        [Fact]
        public void The_entry_note_search_of_the_main_window_opens_a_finished_note_on_double_click()
        {
            string chave = BancoEvveTia.NovaChave("NF");
            Abrir(adm =>
            {
                // Status "F" marks the note as finished, which is the case this test opens from
                // the search.
                NfEntradaCab nota = Nota("F", chave);
                Clicar(adm, "BtnConsultaNfeEntrada");
                frmPesquisaNFEntrada pesquisa = adm.MdiChildren.OfType<frmPesquisaNFEntrada>().Single();
                // Searching by the note's own number narrows the grid. FindIndex still picks the
                // row by key, because a number alone could repeat.
                Adm.Campo<BarEditItem>(pesquisa, "txtNumNota").EditValue = nota.NumNF;
                Adm.Campo<BarLargeButtonItem>(pesquisa, "btnConsultarNotas").PerformClick();
                pesquisa.dgvNotas.FocusedRowHandle = ((List<NfEntradaCab>)pesquisa.dgcNotas.DataSource).FindIndex(n => n.ChaveNFE == chave);
                Adm.Chamar(pesquisa, "dgvNotas_DoubleClick", pesquisa.dgvNotas, EventArgs.Empty);
                // The double-click must leave the search window open while it opens the note
                // screen as a second MDI child.
                Assert.False(pesquisa.IsDisposed);
                Assert.Equal(nota.NumLanc.ToString(), Adm.Campo<DevExpress.XtraEditors.TextEdit>(adm.MdiChildren.OfType<frmNFEntrada>().Single(), "txtNumLanc").Text);
            });
        }

        [Fact]
        public void The_manual_note_screen_takes_a_bill_from_a_boleto_line_and_finds_its_supplier()
        {
            string chave = BancoEvveTia.NovaChave("M");
            int fornecedor = BancoEvveTia.NovoCodigo();
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, Status) VALUES (" + fornecedor + ", @Nome, 1, 0)", "@Nome", "DISTRIBUIDORA " + chave);
            Abrir(adm =>
            {
                // Saved with status "A" so that reading its key on the manual screen loads the
                // note. The return value is not needed here.
                Nota("A", chave);
                Clicar(adm, "btnNfeEntradaManual");
                frmNFEntrada tela = adm.MdiChildren.OfType<frmNFEntrada>().Single();
                tela.txtChaveNFe.Text = chave;
                tela.LeituraChaveNFe();
                Assert.Equal("LOJA 1", tela.txtEmpresaNome.Text);
                // Day count from a fixed base date to a due date 30 days ahead, plus 1000. It is
                // placed right after the first five digits of the barcode built below, and the ten
                // digits after it are expected to yield a bill item of 40.
                string fator = (DateTime.Today.AddDays(30) - new DateTime(2025, 2, 22)).Days + 1000 + "";
                var linha = Adm.Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtFaturaCodBarra");
                // CalcularLinhaDig turns the 44-character barcode string into a typed line, which
                // is entered as if read by hand. Enter then parses it, and the include button adds
                // the bill item.
                linha.Text = global::EvveTia.Classes.Financeiro.ContasAPagar.CalcularLinhaDig("34191" + fator + "0000004000" + "1234567890123456789012345");
                Adm.Chamar(tela, "txtFaturaCodBarra_KeyPress", linha, new KeyPressEventArgs('\r'));
                Adm.Chamar(tela, "btnFaturaIncluirItem_Click", null, EventArgs.Empty);
                Assert.Equal(40f, Assert.Single((List<NfEntradaBoletoItens>)Adm.Campo<Janus.Windows.GridEX.GridEX>(tela, "gridFatura").DataSource).Valor);

                // When the person search opens, it focuses the row of the supplier inserted above
                // and double-clicks it. PesquisarFornecedor then fills the company name from that
                // choice.
                Adm.AoAbrir<FrmPesquisaPessoa>(pesquisa =>
                {
                    pesquisa.Dgv.FocusedRowHandle = Enumerable.Range(0, pesquisa.Dgv.RowCount).Single(h => ((global::EvveTia.Classes.Geral.Pessoa)pesquisa.Dgv.GetRow(h)).CodPessoa == fornecedor);
                    Adm.Chamar(pesquisa, "Dgv_DoubleClick", pesquisa.Dgv, EventArgs.Empty);
                });
                Adm.Chamar(tela, "PesquisarFornecedor");
                Assert.Equal("DISTRIBUIDORA " + chave, Adm.Campo<Control>(tela, "txtFornRazaoSocial").Text);
            });
        }

        [Fact]
        public void A_double_clicked_note_item_comes_back_to_the_edit_fields_with_its_IPI_rate_and_value()
        {
            string chave = BancoEvveTia.NovaChave("I");
            Abrir(adm =>
            {
                // Written directly rather than through Nota so the item can carry a total of 50,
                // an IPI rate of 10 and an IPI value of 5.
                var nota = new NfEntradaCab { CodEmpresa = 1, ChaveNFE = chave, NumNF = BancoEvveTia.NovoCodigo().ToString(), SerieNF = "1", Status = "F", DataLanc = DateTime.Today, DataEmissao = DateTime.Today, ConfData = DateTime.Today };
                NfEntradaCab.GravarNota(nota, new List<NfEntradaItens> { new NfEntradaItens { CodProduto = BancoEvveTia.NovoCodigo(), CFOP = "1102", Quantidade = 1, TotalItem = 50, IpiAliquota = 10, IpiValor = 5 } }, null);
                Clicar(adm, "btnNfeEntradaManual");
                frmNFEntrada tela = adm.MdiChildren.OfType<frmNFEntrada>().Single();
                tela.txtChaveNFe.Text = chave;
                tela.LeituraChaveNFe();
                var itens = Adm.Campo<Janus.Windows.GridEX.GridEX>(tela, "gridItensNota");
                // Double-clicking the note's only item row copies it back into the edit fields.
                Adm.Chamar(tela, "gridItensNota_RowDoubleClick", itens, new Janus.Windows.GridEX.RowActionEventArgs(itens.GetRows().Single()));
                // The expected text uses a comma as decimal separator with two places, so it holds
                // under a culture that formats numbers that way.
                Assert.Equal(("10,00", "5,00"), (tela.txtAliquotaIPI.Text, tela.txtValorIPI.Text));
            });
        }

        [Fact]
        public void A_manual_note_whose_items_ICMS_ST_and_IPI_add_up_to_its_total_is_saved()
        {
            long produto = BancoEvveTia.NovoCodigo();
            int fornecedor = BancoEvveTia.NovoCodigo();
            string numero = BancoEvveTia.NovoCodigo().ToString();
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status) VALUES (" + produto + ", @Desc, '789" + produto + "', 'A')", "@Desc", "ENTRADA ST" + produto);
            ChamadasComunsTests.SqlCommandComParametros("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, Status) VALUES (" + fornecedor + ", @Nome, 1, 0)", "@Nome", "DISTRIBUIDORA ST");
            // Inserted only if missing, because CST 10 may already exist from an earlier run and
            // the combo below must find it.
            ChamadasComunsTests.SqlCommandComParametros("IF NOT EXISTS (SELECT 1 FROM DETNEW..ProdCstIcms WHERE Cst = '10') INSERT INTO DETNEW..ProdCstIcms (Cst, Descricao) VALUES ('10', @Desc)", "@Desc", "TRIBUTADA COM ICMS POR ST");
            Abrir(adm =>
            {
                Clicar(adm, "btnNfeEntradaManual");
                frmNFEntrada tela = adm.MdiChildren.OfType<frmNFEntrada>().Single();
                // Both dates are entered as text in day/month/year form.
                tela.txtDataEmissao.Text = tela.txtDataLanc.Text = DateTime.Today.ToString("dd/MM/yyyy");
                tela.txtNumNF.Text = numero;
                tela.txtSerieNF.Text = "1";
                // The supplier is given by code alone; saving is expected to resolve it to the
                // Pessoa row inserted above.
                Adm.Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtFornCodigo").Text = fornecedor.ToString();
                // one item of 2 x 42,00 with ICMS, ICMS ST 5,20 and IPI 4,20: a note of 93,40
                var cst = Adm.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbCstIcms");
                cst.ItemIndex = ((List<ProdCstIcms>)cst.Properties.DataSource).FindIndex(c => c.Cst == "10");
                // Fields are set as text the way a user types them. The ICMS of 18% on 84 gives
                // 15,12, which is recorded but not added to the total: 84 + 5,20 ST + 4,20 IPI =
                // 93,40.
                foreach (var (campo, valor) in new[] { ("txtCodProduto", produto.ToString()), ("txtQuantidadeProduto", "2"), ("txtValorUnitarioItem", "42"), ("txtTotalItem", "84"), ("txtCFOPItem", "1403"),
                    ("txtAliquotaIcms", "18"), ("txtBCIcms", "84"), ("txtValorIcms", "15,12"), ("txtBaseIcmsSubst", "112"), ("txtValorIcmsSubst", "5,2"), ("txtAliquotaIPI", "5"), ("txtValorIPI", "4,2") })
                    Adm.Campo<DevExpress.XtraEditors.TextEdit>(tela, campo).Text = valor;
                Adm.Chamar(tela, "btnIncluirItem_Click", null, EventArgs.Empty);
                Adm.Chamar(tela, "btnGravarNota_Click", null, EventArgs.Empty);
            });
            // Finds the saved note by supplier and number, both fresh for this test, and compares
            // TotalNF to 93.4 to two decimal places.
            Assert.Equal(93.4, Convert.ToDouble(global::EvveTia.Classes.AcessoDados.DAL.ExecuteScalar(global::EvveTia.Classes.AcessoDados.CommandSql.Select("SELECT TotalNF FROM DETNEW..NFEntradaCab WHERE CodPessoa = " + fornecedor + " AND NumNF = '" + numero + "'"))), 2);
        }
    }
}
