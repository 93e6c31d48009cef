/*
 * Drives the counter's store screens through reflection: each test builds a form, writes into its
 * private controls with Campo, calls its private handlers by name with Chamar, then reads back
 * what the handlers wrote to the database. Products, orders, invoices and customers are seeded
 * with fresh codes from BancoEvveTia, through NovoProduto and Sql, so a test matches only its own
 * rows. The constructor runs before every test and puts store 1 into three static store fields.
 * Message boxes that a handler opens are answered by Atendente, which keeps their texts for the
 * assertions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using SelroVia._FormsUtil;
using Tests.EvveTia;
using Xunit;

namespace Tests.Balcao.Lojas
{
    /// <summary>
    /// The counter's store screens (Balcao.Balcao), driven through their own handlers against the
    /// SQL Server stand-in, store 1.
    /// </summary>
    public class LojasTests
    {
        private const int Loja = 1;

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every one; the same store
        /// goes into the Balcao, EvveTia and DalviZa fields, so whichever of them the code under
        /// test reads holds store 1.
        /// </summary>
        public LojasTests()
        {
            BancoEvveTia.Ligar();
            global::Balcao.Geral.Loja = Loja;
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = Loja;
            global::DalviZa.GerenciadorStatico.NumeroLoja = Loja;
        }

        /// <summary>Presses the named button of each message box that the code opens meanwhile.</summary>
        private sealed class Atendente : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, and its ticks are still delivered
            /// inside the message loop of a modal box; that is what lets a handler which opens a
            /// box return while the test waits on it. It checks every 50 ms.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 50 };
            public readonly List<string> Mensagens = new List<string>();

            public Atendente(string botao = "btnSim")
            {
                _timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because clicking a button closes the box and
                    // changes Application.OpenForms, which would break a live enumeration; hidden
                    // boxes are skipped.
                    foreach (FrmMbox mbox in Application.OpenForms.OfType<FrmMbox>().Where(f => f.Visible).ToList())
                    {
                        // Texts are kept in the order the boxes appear, for checks by count or
                        // content; Find with true searches nested containers, and a missing button
                        // name makes [0] throw inside the tick.
                        Mensagens.Add(mbox.Msn);
                        ((Button)mbox.Controls.Find(botao, true)[0]).PerformClick();
                    }
                };
                _timer.Start();
            }

            /// <summary>
            /// Stopped before disposing, so no tick reaches the boxes of a later test.
            /// </summary>
            public void Dispose() { _timer.Stop(); _timer.Dispose(); }
        }

        private static void Sql(string sql, params object[] nomesValores)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(nomesValores));
            DAL.ExecuteNonQuery(comando);
        }

        /// <summary>
        /// Each product gets a fresh code and the barcode "789" plus that code (code 123 gives
        /// "789123"); its price row for the store is sale 10, maximum 12 and cost 5, the figures
        /// the price-list tests compute with. Stock is written only when non-zero, and through
        /// ProdEstoque.
        /// </summary>
        private static long NovoProduto(string descricao, int estoque = 0)
        {
            long cod = BancoEvveTia.NovoCodigo();
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", cod, "@Desc", descricao, "@Barra", "789" + cod);
            Sql("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@Cod, @Loja, 10, 12, 5)", "@Cod", cod, "@Loja", Loja);
            if (estoque != 0) ProdEstoque.AlterarQuant(cod, Loja, estoque);
            return cod;
        }

        /// <summary>
        /// Finds an instance field by name, public or not; a wrong name makes GetField return null
        /// and the call throw NullReferenceException.
        /// </summary>
        private static object Campo(object tela, string nome) =>
            tela.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(tela);

        /// <summary>
        /// Invokes a method by name with the given arguments, e.g. (null, EventArgs.Empty) for a
        /// click handler; GetMethod throws AmbiguousMatchException if the name is overloaded.
        /// </summary>
        private static void Chamar(object tela, string metodo, params object[] argumentos) =>
            tela.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(tela, argumentos);

        [Fact]
        public void A_purchase_request_for_a_product_typed_by_code_is_saved_and_listed_as_pending()
        {
            long cod = NovoProduto("LOSARTANA 50MG");
            // a request already pending is the grid's current row when the screen opens
            var anterior = new SolicitaCompra { CodEmpresa = Loja, CodProduto = NovoProduto("DIPIRONA 1G"), Quantidade = 1, Data = DateTime.Now.AddDays(-1) };
            SolicitaCompra.Gravar(ref anterior);
            using (var tela = new global::Balcao.Balcao.FrmSolCompra())
            {
                tela.Show();
                var produto = (global::Controles.TextFieldSql)Campo(tela, "txtProduto");
                produto.Text = cod.ToString();
                // Runs the screen's own Enter-key lookup, with the field as the only argument, so
                // the product loads as if it had been typed.
                Chamar(tela, "txtProduto_KeyPressRet", produto);
                ((TextBox)Campo(tela, "txtQuant")).Text = "4";
                // This handler saves the request; the checks below read it from the database, not
                // from the screen.
                Chamar(tela, "btnConsultar_Click", null, EventArgs.Empty);

                SolicitaCompra salva = SolicitaCompra.Buscar(Loja, cod, 0);
                Assert.Equal(4, salva.Quantidade);
                Assert.Equal("LOSARTANA 50MG", salva.DescricaoProduto);
                // Both screens must list the same request with quantity 4 and the pending status.
                Pendente(tela, cod);
                tela.Close();
            }
            // The older screen that Soldaren's frmMdiFacil opens lists it the same way.
            using (var tela = new global::Balcao.FrmSolCompra())
            {
                tela.Show();
                Pendente(tela, cod);
                tela.Close();
            }
        }

        /// <summary>The request's row shows the quantity and the status in the columns the screen reads by position.</summary>
        private static void Pendente(Form tela, long cod)
        {
            var grade = (Janus.Windows.GridEX.GridEX)Campo(tela, "gridConsulta");
            // Single throws unless exactly one grid row carries this product, so a duplicate
            // request fails the test.
            var linha = grade.GetRows().Single(r => Convert.ToInt64(r.Cells["CodProduto"].Value) == cod);
            // Cells 2 and 3 are read by position, as the screen reads them; moving a column breaks
            // both checks.
            Assert.Equal(4, Convert.ToInt32(linha.Cells[2].Value));
            Assert.Equal("PENDENTE", linha.Cells[3].Text);
        }

        [Fact]
        public void A_stock_adjustment_adds_the_typed_quantity_and_writes_the_movement_with_the_stock_before_and_after()
        {
            // Starts with 7 in stock; typing -3 as a PERDA gives 7 + (-3) = 4.
            long cod = NovoProduto("SORO 500ML", 7);
            using (var atendente = new Atendente())
            using (var tela = new global::Balcao.Balcao.FrmAjustesEstoque())
            {
                tela.Show();
                var produto = (global::Controles.TextFieldSql)Campo(tela, "txtProduto");
                produto.Text = cod.ToString();
                Chamar(tela, "txtProduto_KeyPressRet", produto);
                // The lookup shows the current stock before any change.
                Assert.Equal("7", ((Control)Campo(tela, "txtEstoque")).Text);
                ((TextBox)Campo(tela, "txtQuant")).Text = "-3";
                ((ComboBox)Campo(tela, "cmbTipo")).SelectedItem = "PERDA";
                // Both handlers run, in this order, before anything is checked; any confirmation
                // is answered with the Atendente's default btnSim.
                Chamar(tela, "button2_Click", null, EventArgs.Empty);
                Chamar(tela, "button1_Click", null, EventArgs.Empty);

                Assert.Equal(4, ProdEstoque.Buscar(cod, Loja, false).Quantidade);
                // Single holds because the fresh product has exactly one movement today, the one
                // just written; its Quantidade is the stock after the loss, 4.
                DataRow movimento = HistoricoProduto.BuscarHistoricoProd(Loja, cod, DateTime.Today, DateTime.Today).Rows.Cast<DataRow>().Single();
                Assert.Equal("PERDA", movimento["Documento"]);
                Assert.Equal(4, Convert.ToInt32(movimento["Quantidade"]));
                // The success text comes from a message box that the Atendente clicked away.
                Assert.Contains("GRAVADO COM SUCESSO!", atendente.Mensagens);
                tela.Close();
            }
        }

        [Fact]
        public void With_lot_control_the_stock_typed_on_a_lot_is_saved_to_that_lot()
        {
            long cod = NovoProduto("AMOXICILINA 500MG");
            // Two lots, L1 with 5 and L2 with 3; only L2 is edited below.
            ProdEstoque.AlterarQuant(cod, Loja, 5, "L1");
            ProdEstoque.AlterarQuant(cod, Loja, 3, "L2");
            // the stock adjustment of the counter's ribbon (code 11), as MDIPrincipal opens it, with W_CONTRESTLOTE=1 read at its start
            string nome = Restrito.Telas.DaFaixa(11);
            // A static switch, put back in the finally so that later tests run without lot
            // control.
            global::EvveTia.Classes.Geral.Geral.ContEstoqLote = true;
            try
            {
                using (var atendente = new Atendente())
                using (var tela = global::Balcao.Geral.AbrirForm(nome))
                {
                    tela.Show();
                    var produto = (global::Controles.TextFieldSql)Campo(tela, "txtProduto");
                    produto.Text = cod.ToString();
                    Chamar(tela, "txtProduto_KeyPressRet", produto);
                    var lotes = (Janus.Windows.GridEX.GridEX)Campo(tela, "dgLotes");
                    // The rows are bound to ProdEstoque objects, so the row is picked by its lot
                    // rather than by position.
                    var linha = lotes.GetRows().Single(r => ((ProdEstoque)r.DataRow).Lote == "L2");
                    // The column is found by its bound property, so the order of columns does not
                    // matter.
                    lotes.CurrentCell = lotes.Rows[linha.RowIndex].Cells[lotes.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Quantidade").Index];
                    // BeginEdit, typing and EndEdit go through the grid's own edit path, so the
                    // value reaches the bound ProdEstoque as a user's edit would.
                    lotes.BeginEdit(true);
                    lotes.EditingControl.Text = "7";
                    lotes.EndEdit();
                    ((ComboBox)Campo(tela, "cmbTipo")).SelectedItem = "AJUSTE";
                    Chamar(tela, "button1_Click", null, EventArgs.Empty);
                    Assert.Contains("GRAVADO COM SUCESSO!", atendente.Mensagens);
                    tela.Close();
                }
            }
            finally { global::EvveTia.Classes.Geral.Geral.ContEstoqLote = false; }
            // Checked after the finally: L2 holds the typed 7, not 3 + 7, and L1 keeps its 5.
            Assert.Equal(7, ProdEstoque.Buscar(cod, Loja, false, "L2").Quantidade);
            Assert.Equal(5, ProdEstoque.Buscar(cod, Loja, false, "L1").Quantidade);
        }

        [Fact]
        public void The_movement_history_keeps_a_running_balance_from_the_stock_before_the_period()
        {
            long cod = NovoProduto("DIPIRONA GOTAS");
            DateTime ontem = DateTime.Today.AddDays(-1), hoje = DateTime.Today.AddHours(10);
            // Yesterday's adjustment from 0 to 10 lies before the period, so it becomes the
            // opening balance shown as EST.ANT.: 10.
            Sql("INSERT INTO HISTORICO..MovimentacoesProd (CodEmpresa, CodProduto, DataHora, Tipo, UsrMov, ValorAntigo, NovoValor, Obs) VALUES (@Loja, @Cod, @Data, 'AJUSTE', 'T', 0, 10, '')", "@Loja", Loja, "@Cod", cod, "@Data", ontem);
            // A finished ('F') sale of 3 units today at 10:00.
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf) VALUES (@Loja, @Cupom, 1, @Data, 'F', @Cod, 3)", "@Loja", Loja, "@Cupom", BancoEvveTia.NovoCodigo(), "@Data", hoje, "@Cod", cod);
            // A transfer of 5 units from store 2 into this store at 11:00, with status 3.
            Sql("INSERT INTO DETNEW..Transferencia (Id, CodOrigem, CodDestino, CodProduto, Quantidade, Status, Data, DataUltMov) VALUES (@Id, 2, @Loja, @Cod, 5, 3, @Data, @Data)", "@Id", BancoEvveTia.NovoCodigo(), "@Loja", Loja, "@Cod", cod, "@Data", hoje.AddHours(1));

            using (var tela = new global::Balcao.Balcao.FrmMovProduto(cod, false))
            {
                tela.Show();
                ((Control)Campo(tela, "txtCodProd")).Text = cod.ToString();
                Chamar(tela, "btnConsultar_Click", null, EventArgs.Empty);

                var grade = (Janus.Windows.GridEX.GridEX)Campo(tela, "dgHistorico");
                Assert.Equal("EST.ANT.: 10", ((Control)Campo(tela, "lblEstoque")).Text);
                // Only today's two movements are listed, ordered by time, so the sale comes first.
                Assert.Equal(2, grade.RowCount);
                grade.Row = 0;
                Assert.Equal("VENDA", grade.CurrentRow.Cells[0].Value);
                // Running balance after the sale: 10 - 3 = 7.
                Assert.Equal(7, Convert.ToInt32(grade.CurrentRow.Cells[7].Value));
                grade.Row = 1;
                Assert.Equal("MOV.TRANS", grade.CurrentRow.Cells[0].Value);
                // And after the transfer: 7 + 5 = 12.
                Assert.Equal(12, Convert.ToInt32(grade.CurrentRow.Cells[7].Value));
                tela.Close();
            }
        }
    
        /// <summary>
        /// Puts the code into the ButtonEdit and sends Enter ('\r') to the handler with the field
        /// as sender, as a scanner that ends with Enter would.
        /// </summary>
        private static void Escanear(object tela, string campo, string handler, string codigo)
        {
            ((DevExpress.XtraEditors.ButtonEdit)Campo(tela, campo)).EditValue = codigo;
            Chamar(tela, handler, Campo(tela, campo), new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void The_blind_check_of_a_received_shipment_passes_only_when_every_row_is_counted_exactly()
        {
            long a = NovoProduto("CAPTOPRIL"), b = NovoProduto("ATENOLOL");
            var remessa = new List<global::EvveTia.Classes.Geral.Transferencia>
            {
                // The shipment expects 2 units of a and 1 of b.
                new global::EvveTia.Classes.Geral.Transferencia { CodProduto = a, Quantidade = 2 },
                new global::EvveTia.Classes.Geral.Transferencia { CodProduto = b, Quantidade = 1 }
            };
            using (var atendente = new Atendente())
            using (var tela = new global::Balcao.Balcao.FrmCheckOutTransferencia(remessa))
            {
                tela.Show();
                Escanear(tela, "txtProduto", "txtProduto_KeyPress", a.ToString());
                // b is read by its barcode, "789" plus its code, so both ways of reading a product
                // are exercised.
                Escanear(tela, "txtProduto", "txtProduto_KeyPress", "789" + b);
                // a has been counted once against 2, so the confirm refuses, leaves _ok false and
                // shows exactly one message.
                Chamar(tela, "btnConfirmarCheckout_Click", null, EventArgs.Empty);
                Assert.False(tela._ok);
                Assert.Single(atendente.Mensagens);

                // A second scan brings a to 2, so both rows now match.
                Escanear(tela, "txtProduto", "txtProduto_KeyPress", a.ToString());
                Chamar(tela, "btnConfirmarCheckout_Click", null, EventArgs.Empty);
                Assert.True(tela._ok);
                // The counts are written back into the same Transferencia objects that were passed
                // in.
                Assert.Equal(new[] { 2, 1 }, remessa.Select(t => t.Conferencia));
            }
        }

        [Fact]
        public void A_new_model_transfer_counts_each_scan_of_a_product_as_one_unit_and_saves_header_and_items()
        {
            // Stock 5, so two units stay within stock and bloqueiaTransfProdutosNegativos finds
            // nothing to block.
            long a = NovoProduto("OMEPRAZOL", 5);
            var destino = new global::EvveTia.Classes.Geral.EmpresaNf { CodEmpresa = 2, RazaoSocial = "LOJA 2" };
            var transf = new global::EvveTia.Classes._Transferencia.Transf { CodLojaOrigem = Loja, CodLojaDestino = 2 };
            using (var atendente = new Atendente())
            using (var tela = new global::Balcao.Balcao._Transferencia.FrmAdicionarProdutosTransf(transf, destino, bloqueiaTransfProdutosNegativos: true))
            {
                tela.Show();
                Escanear(tela, "txtPesquisarProduto", "txtPesquisarProduto_KeyPress", a.ToString());
                // Code, then barcode: two scans of the same product add up to one item of 2 units.
                Escanear(tela, "txtPesquisarProduto", "txtPesquisarProduto_KeyPress", "789" + a);
                Chamar(tela, "btnConfirmar_Click", null, EventArgs.Empty);

                // A clean confirm shows no message at all.
                Assert.Empty(atendente.Mensagens);
                Assert.Equal(DialogResult.OK, tela.DialogResult);
                // The items are read back from the database for the header saved on confirm.
                var itens = global::EvveTia.Classes._Transferencia.TransfProduto.GetTransfProdutos(transf);
                Assert.Equal(2, itens.Single(i => i.CodProduto == a).Qtde);
            }
        }
    
        [Fact]
        public void The_leaflets_browse_a_manufacturer_to_its_products_and_show_the_chosen_leaflet()
        {
            int fabricante = BancoEvveTia.NovoCodigo(), produto = BancoEvveTia.NovoCodigo();
            // A unique name, so that FindString below can only hit this manufacturer.
            string nome = BancoEvveTia.NovaChave("LAB ");
            Sql("INSERT INTO DETNEW..BepFabricante (CodFabric, FabrFantasia) VALUES (@Cod, @Nome)", "@Cod", fabricante, "@Nome", nome);
            // The leaflet is stored as RTF text.
            Sql("INSERT INTO DETNEW..BepProduto (CodProd, NomeProd, DescProd, CodFabric) VALUES (@Cod, 'NOVALGINA', @Rtf, @Fab)", "@Cod", produto, "@Rtf", @"{\rtf1\ansi TOMAR 1 COMPRIMIDO}", "@Fab", fabricante);
            using (var tela = new global::Balcao.Balcao.frmListaBulario())
            {
                tela.Show();
                // The screen fills its lists after it opens; the loop pumps messages until
                // AtualizacaoConcluida is set and lstProdutos has items, and fails the test once
                // 30 seconds have passed.
                DateTime limite = DateTime.Now.AddSeconds(30);
                while (!(bool)Campo(tela, "AtualizacaoConcluida") || ((List<global::EvveTia.Classes.Cadastros.BEP>)Campo(tela, "lstProdutos")).Count == 0)
                {
                    Application.DoEvents();
                    Assert.True(DateTime.Now < limite);
                }
                ((ComboBox)Campo(tela, "cmbMenuOpcoes")).SelectedIndex = 0;
                var principal = (DevExpress.XtraEditors.ListBoxControl)Campo(tela, "lstboxMenuPrincipal");
                // FindString matches the start of an item's text; selecting this manufacturer
                // fills the details list with its products.
                principal.SelectedIndex = principal.FindString(nome);
                var detalhes = (DevExpress.XtraEditors.ListBoxControl)Campo(tela, "lstboxMenuDetalhesProdutos");
                Assert.Equal("NOVALGINA", ((global::EvveTia.Classes.Cadastros.BEP)detalhes.GetItem(0)).NomeProd);
                // Going to -1 first makes the choice of item 0 a real change, so its handler loads
                // the leaflet even if item 0 was already selected.
                detalhes.SelectedIndex = -1;
                detalhes.SelectedIndex = 0;
                // RichTextBox.Text gives the plain text without the RTF control words.
                Assert.Contains("TOMAR 1 COMPRIMIDO", ((RichTextBox)Campo(tela, "richTextBula")).Text);
                tela.Close();
            }
        }
    
        [Fact]
        public void The_leaflets_atlas_shows_the_picture_of_the_chosen_body_part()
        {
            // This row exists only so that lstProdutos is non-empty and the wait loop below can
            // end.
            Sql("INSERT INTO DETNEW..BepProduto (CodProd, NomeProd) VALUES (@Cod, 'ATLAS')", "@Cod", BancoEvveTia.NovoCodigo());
            using (var tela = new global::Balcao.Balcao.frmListaBulario())
            {
                tela.Show();
                DateTime limite = DateTime.Now.AddSeconds(30);
                while (!(bool)Campo(tela, "AtualizacaoConcluida") || ((List<global::EvveTia.Classes.Cadastros.BEP>)Campo(tela, "lstProdutos")).Count == 0)
                {
                    Application.DoEvents();
                    Assert.True(DateTime.Now < limite);
                }
                var partes = (DevExpress.XtraEditors.LookUpEdit)Campo(tela, "cmbParteCorpoHumano");
                // Single throws if "Fig3" is missing from the list bound to the lookup.
                partes.EditValue = ((List<global::ImagensBulario.CorpoHumano>)partes.Properties.DataSource).Single(p => p.ImageName == "Fig3");
                Assert.NotNull(((Cyotek.Windows.Forms.ImageBox)Campo(tela, "imageBoxAtlas")).Image);
                tela.Close();
            }
        }
    
        [Fact]
        public void The_invoice_check_matches_the_order_sent_before_the_invoice_and_marks_each_item_by_its_divergence()
        {
            int lanc = BancoEvveTia.NovoCodigo(), pedido = BancoEvveTia.NovoCodigo(), fornecedor = BancoEvveTia.NovoCodigo();
            long certo = NovoProduto("A"), quantidade = NovoProduto("B"), desconto = NovoProduto("C"), fora = NovoProduto("D");
            // An access key of 44 characters: "3524" and the launch number padded to 40 digits.
            string chave = "3524" + lanc.ToString().PadLeft(40, '0');
            DateTime emissao = DateTime.Today;
            Sql("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, ChaveNfe, CodPessoa, DataEmissao, Status, ValorProd) VALUES (@Loja, @Lanc, 77, @Chave, @Forn, @Em, 'A', 100)", "@Loja", Loja, "@Lanc", lanc, "@Chave", chave, "@Forn", fornecedor, "@Em", emissao);
            int seq = 0;
            // Invoice items, each with ValorProd 100, so the discounts are 10%, 10%, 5% and 0%.
            foreach (var item in new[] { new { Cod = certo, Qtd = 5, Desc = 10m }, new { Cod = quantidade, Qtd = 3, Desc = 10m }, new { Cod = desconto, Qtd = 2, Desc = 5m }, new { Cod = fora, Qtd = 1, Desc = 0m } })
                Sql("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, SeqItem, CodProduto, Quantidade, ValorUnitario, ValorProd, ValorDesconto) VALUES (@Loja, @Lanc, 77, @Seq, @Cod, @Qtd, 10, 100, @Desc)",
                    "@Loja", Loja, "@Lanc", lanc, "@Seq", seq++, "@Cod", item.Cod, "@Qtd", item.Qtd, "@Desc", item.Desc);
            // The order, sent 3 days before emission: the same as the invoice for certo, 4 units
            // against 3 for quantidade, 10% against 5% for desconto, and no row for fora.
            foreach (var item in new[] { new { Cod = certo, Qtd = 5, Desc = 10.0 }, new { Cod = quantidade, Qtd = 4, Desc = 10.0 }, new { Cod = desconto, Qtd = 2, Desc = 10.0 } })
                Sql("INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, QuantAtual, QuantFaturada, Preco, Desconto, DataEnvio) VALUES (@Loja, @Ped, @Forn, @Cod, @Qtd, @Qtd, 10, @Desc, @Envio)",
                    "@Loja", Loja, "@Ped", pedido, "@Forn", fornecedor, "@Cod", item.Cod, "@Qtd", item.Qtd, "@Desc", item.Desc, "@Envio", emissao.AddDays(-3));

            using (var tela = new global::Balcao.Balcao.FrmCritica(chave))
            {
                tela.Show();
                var itens = (List<global::EvveTia.Classes.Notas.NfEntradaItens>)((DataGridView)Campo(tela, "dgCritica")).DataSource;
                // SeqItem is replaced by the check's mark, whatever was seeded: certo 0 to 0
                // (match), quantidade 1 to 2 (quantity), desconto 2 to 1 (discount), fora 3 to 3
                // (not in the order).
                Assert.Equal(0, itens.Single(i => i.CodProduto == certo).SeqItem);
                Assert.Equal(2, itens.Single(i => i.CodProduto == quantidade).SeqItem);
                Assert.Equal(1, itens.Single(i => i.CodProduto == desconto).SeqItem);
                Assert.Equal(3, itens.Single(i => i.CodProduto == fora).SeqItem);
                tela.Close();
            }
            // After the check, the order's rows hold the invoice number between semicolons in
            // NotasPed.
            Assert.Equal(";77;", DAL.ExecuteScalar(CommandSql.Select("SELECT MAX(NotasPed) FROM DETNEW..PedidoRetornos WHERE NumPedido = " + pedido)));
        }
    
        [Fact]
        public void Under_the_soldarenNEW_catalog_the_invoice_check_finds_its_order_and_shows_the_suggested_orders_and_their_items()
        {
            int lanc = BancoEvveTia.NovoCodigo(), pedido = BancoEvveTia.NovoCodigo(), fornecedor = BancoEvveTia.NovoCodigo();
            long produto = NovoProduto("E");
            string chave = "3524" + lanc.ToString().PadLeft(40, '0');
            Sql("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, ChaveNfe, CodPessoa, DataEmissao, Status, ValorProd) VALUES (@Loja, @Lanc, 78, @Chave, @Forn, @Em, 'A', 30)", "@Loja", Loja, "@Lanc", lanc, "@Chave", chave, "@Forn", fornecedor, "@Em", DateTime.Today);
            // The invoice has 3 units with a discount of 3 on 30 (10%); the order below has 4
            // units and a discount of 10, so only the quantity differs.
            Sql("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, SeqItem, CodProduto, Quantidade, ValorUnitario, ValorProd, ValorDesconto) VALUES (@Loja, @Lanc, 78, 0, @Cod, 3, 10, 30, 3)", "@Loja", Loja, "@Lanc", lanc, "@Cod", produto);
            Sql("INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, QuantAtual, QuantFaturada, Preco, Desconto, DataEnvio) VALUES (@Loja, @Ped, @Forn, @Cod, 4, 4, 10, 10, @Envio)", "@Loja", Loja, "@Ped", pedido, "@Forn", fornecedor, "@Cod", produto, "@Envio", DateTime.Today.AddDays(-1));
            Sql("INSERT INTO DETNEW..PedidoCabecalho (CodEmpresa, NumPedido, DataSugestao) VALUES (@Loja, @Ped, @Data); INSERT INTO DETNEW..PedidoItens (CodEmpresa, NumPedido, CodProduto, QuantPend, PLista) VALUES (@Loja, @Ped, @Cod, 6, 12.5)", "@Loja", Loja, "@Ped", pedido, "@Data", DateTime.Today, "@Cod", produto);
            string conexao = DAL.StringConnection;
            // The builder keeps every other key of the connection and swaps only the catalog.
            DAL.StringConnection = new System.Data.SqlClient.SqlConnectionStringBuilder(conexao) { InitialCatalog = "soldarenNEW" }.ConnectionString;
            try
            {
                using (var tela = new global::Balcao.Balcao.FrmCritica(chave))
                {
                    tela.Show();
                    var itens = (List<global::EvveTia.Classes.Notas.NfEntradaItens>)((DataGridView)Campo(tela, "dgCritica")).DataSource;
                    // Only the quantity differs (3 against 4), so the mark is 2, as in the
                    // previous test.
                    Assert.Equal(2, itens.Single().SeqItem);
                    // The store number goes in as text.
                    Chamar(tela, "CarregarPedidos", Loja.ToString());
                    var pedidos = (DataTable)((DevExpress.XtraEditors.LookUpEdit)Campo(tela, "loePedido")).Properties.DataSource;
                    Assert.Contains(pedidos.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["NumPedido"]) == pedido);
                    Chamar(tela, "BtnVisualizaPedido_Click", null, EventArgs.Empty);
                    var consulta = Application.OpenForms.OfType<global::EvveTia.FrmConsultaSql>().Single();
                    var linha = ((DataTable)consulta._DataSource).Rows.Cast<DataRow>().Single();
                    // Qtd shows 4, the order's QuantAtual, not the 6 of QuantPend.
                    Assert.Equal(4, Convert.ToInt32(linha["Qtd"]));
                    consulta.Close();
                    tela.Close();
                }
            }
            finally
            {
                // Restored even when an assertion throws, since the next tests use the same
                // static.
                DAL.StringConnection = conexao;
            }
        }

        [Fact]
        public void An_order_picked_by_hand_in_the_invoice_check_is_matched_against_the_invoice_items()
        {
            int lanc = BancoEvveTia.NovoCodigo(), pedido = BancoEvveTia.NovoCodigo(), fornecedor = BancoEvveTia.NovoCodigo();
            long a = NovoProduto("F"), b = NovoProduto("G");
            string chave = "3524" + lanc.ToString().PadLeft(40, '0');
            Sql("INSERT INTO DETNEW..NFEntradaCab (CodEmpresa, NumLanc, NumNF, ChaveNfe, CodPessoa, DataEmissao, Status, ValorProd) VALUES (@Loja, @Lanc, 79, @Chave, @Forn, @Em, 'A', 80)", "@Loja", Loja, "@Lanc", lanc, "@Chave", chave, "@Forn", fornecedor, "@Em", DateTime.Today);
            // the order went out a month before the invoice, past the 7 days in which the check finds it by itself
            int seq = 1;
            foreach (long cod in new[] { a, b })
            {
                // Both items have 4 units and a discount of 4 on 40 (10%), equal to the order's
                // quantity of 4 and discount of 10.
                Sql("INSERT INTO DETNEW..NFEntradaItens (CodEmpresa, NumLanc, NumNF, SeqItem, CodProduto, Quantidade, ValorUnitario, ValorProd, ValorDesconto) VALUES (@Loja, @Lanc, 79, @Seq, @Cod, 4, 10, 40, 4)", "@Loja", Loja, "@Lanc", lanc, "@Seq", seq++, "@Cod", cod);
                Sql("INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, QuantAtual, QuantFaturada, Preco, Desconto, DataEnvio) VALUES (@Loja, @Ped, @Forn, @Cod, 4, 4, 10, 10, @Envio)", "@Loja", Loja, "@Ped", pedido, "@Forn", fornecedor, "@Cod", cod, "@Envio", DateTime.Today.AddDays(-30));
            }
            Sql("INSERT INTO DETNEW..PedidoCabecalho (CodEmpresa, NumPedido, DataSugestao) VALUES (@Loja, @Ped, @Data)", "@Loja", Loja, "@Ped", pedido, "@Data", DateTime.Today.AddDays(-30));
            // Store 1 must exist in EmpresaNf for loeLoja to have a row to pick; IF NOT EXISTS
            // keeps reruns from inserting a second one.
            Sql("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = @Loja) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@Loja, 'LOJA 1')", "@Loja", Loja);

            using (var tela = new global::Balcao.Balcao.FrmCritica(chave))
            {
                tela.Show();
                // Opens the search before the store and the order are picked.
                Chamar(tela, "BtnBuscar_Click", null, EventArgs.Empty);
                ((DevExpress.XtraEditors.LookUpEdit)Campo(tela, "loeLoja")).ItemIndex = 0;
                var pedidos = (DevExpress.XtraEditors.LookUpEdit)Campo(tela, "loePedido");
                var linhas = ((DataTable)pedidos.Properties.DataSource).Rows;
                // The order's row is located in the lookup's DataTable by its number, since other
                // orders can be listed too.
                pedidos.ItemIndex = linhas.IndexOf(linhas.Cast<DataRow>().Single(r => Convert.ToInt32(r["NumPedido"]) == pedido));
                // The pick is confirmed first, then matched against the invoice items.
                Chamar(tela, "BtnConfirmaBuscaPedido_Click", null, EventArgs.Empty);
                Chamar(tela, "BtnBuscarPedido_Click", null, EventArgs.Empty);

                var itens = (List<global::EvveTia.Classes.Notas.NfEntradaItens>)((DataGridView)Campo(tela, "dgCritica")).DataSource;
                // Both items agree with the picked order, so both are marked 0.
                Assert.Equal(new[] { 0, 0 }, itens.Select(i => i.SeqItem));
                tela.Close();
            }
            // The hand-picked order records invoice 79 between semicolons, as in the automatic
            // case.
            Assert.Equal(";79;", DAL.ExecuteScalar(CommandSql.Select("SELECT MAX(NotasPed) FROM DETNEW..PedidoRetornos WHERE NumPedido = " + pedido)));
        }

        [Fact]
        public void A_customer_is_saved_with_a_new_code_and_is_deleted_only_while_no_sale_stands_in_their_name()
        {
            // _FmrCadPessoa is not public, so it is created through Activator with nonPublic set
            // to true.
            object cadastro = Activator.CreateInstance(typeof(global::Balcao.Geral).Assembly.GetType("Balcao.Balcao._FmrCadPessoa"), true);
            var comCompra = new global::EvveTia.Classes.Geral.Pessoa { Nome = "CLIENTE COM COMPRA", Tipo = 0, DataNascimento = DateTime.Today, DataCadastro = DateTime.Today };
            var semCompra = new global::EvveTia.Classes.Geral.Pessoa { Nome = "CLIENTE SEM COMPRA", Tipo = 0, DataNascimento = DateTime.Today, DataCadastro = DateTime.Today };
            Chamar(cadastro, "Gravar", comCompra);
            Chamar(cadastro, "Gravar", semCompra);
            // Gravar fills CodPessoa on the object it is given; the later save gets the higher
            // code.
            Assert.True(semCompra.CodPessoa > comCompra.CodPessoa);
            Assert.Equal("CLIENTE COM COMPRA", global::EvveTia.Classes.Geral.Pessoa.Buscar(comCompra.CodPessoa).Nome);
            // A finished sale in the name of the first customer.
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, Cliente_cf, CodProduto_cf, Quantidade_cf) VALUES (@Loja, @Cupom, 1, @Data, 'F', @Cli, 1, 1)",
                "@Loja", Loja, "@Cupom", BancoEvveTia.NovoCodigo(), "@Data", DateTime.Now, "@Cli", comCompra.CodPessoa);

            using (var atendente = new Atendente())
            {
                var excluir = cadastro.GetType().GetMethod("Excluir");
                // Excluir refuses the customer who has the sale and deletes the other; across both
                // calls only one message box appears.
                Assert.False((bool)excluir.Invoke(cadastro, new object[] { comCompra }));
                Assert.True((bool)excluir.Invoke(cadastro, new object[] { semCompra }));
                Assert.Single(atendente.Mensagens);
            }
            // The database confirms that only the customer without a sale was removed.
            Assert.NotNull(global::EvveTia.Classes.Geral.Pessoa.Buscar(comCompra.CodPessoa));
            Assert.Null(global::EvveTia.Classes.Geral.Pessoa.Buscar(semCompra.CodPessoa));
        }
    
        [Fact]
        public void Confirming_continuous_use_saves_only_the_ticked_products_for_the_customer()
        {
            // A fresh customer code, so Buscar returns only this test's rows.
            int cliente = BancoEvveTia.NovoCodigo();
            long marcado = NovoProduto("METFORMINA"), outro = NovoProduto("PROTETOR SOLAR");
            using (var tela = new global::Balcao.Balcao.FrmUsoContinuo { CodPessoa = cliente })
            {
                // The products are given before Show.
                tela.SetProdutos(new List<global::Balcao.ApiWsPbmBalcao.ProdAutorizacao>
                {
                    new global::Balcao.ApiWsPbmBalcao.ProdAutorizacao { Codigo = marcado.ToString(), Descricao = "METFORMINA", Quantidade = 2 },
                    new global::Balcao.ApiWsPbmBalcao.ProdAutorizacao { Codigo = outro.ToString(), Descricao = "PROTETOR SOLAR", Quantidade = 1 }
                });
                tela.Show();
                var grade = (Janus.Windows.GridEX.GridEX)Campo(tela, "dgUsoContinuo");
                // Only METFORMINA is ticked.
                grade.GetRows().Single(r => ((global::EvveTia.Classes.Geral.PesUsoContinuo)r.DataRow).CodProduto == marcado).IsChecked = true;
                Chamar(tela, "btnConfirm_Click", null, EventArgs.Empty);

                Assert.True(tela.Retorno);
                // Single shows that the unticked product was not saved; QtdUltCompra comes from
                // the product's Quantidade of 2.
                var salvo = global::EvveTia.Classes.Geral.PesUsoContinuo.Buscar(cliente).Single();
                Assert.Equal(marcado, salvo.CodProduto);
                Assert.Equal(2, salvo.QtdUltCompra);
            }
        }
    
        [Fact]
        public void Reopening_continuous_use_ticks_the_products_saved_for_the_customer_with_their_monthly_boxes()
        {
            int cliente = BancoEvveTia.NovoCodigo();
            long salvo = NovoProduto("LOSARTANA"), outro = NovoProduto("ALGODAO");
            // A row saved beforehand with 3 boxes a month.
            global::EvveTia.Classes.Geral.PesUsoContinuo.Gravar(new global::EvveTia.Classes.Geral.PesUsoContinuo { CodPessoa = cliente, CodProduto = salvo, QtdUltCompra = 1, DataUltCompra = DateTime.Today, CodEmpresa = Loja, QtdCxMes = 3 });
            using (var tela = new global::Balcao.Balcao.FrmUsoContinuo { CodPessoa = cliente })
            {
                // The saved product comes second in the list, so the tick has to follow the code,
                // not the position.
                tela.SetProdutos(new List<global::Balcao.ApiWsPbmBalcao.ProdAutorizacao>
                {
                    new global::Balcao.ApiWsPbmBalcao.ProdAutorizacao { Codigo = outro.ToString(), Descricao = "ALGODAO", Quantidade = 1 },
                    new global::Balcao.ApiWsPbmBalcao.ProdAutorizacao { Codigo = salvo.ToString(), Descricao = "LOSARTANA", Quantidade = 2 }
                });
                tela.Show();
                var marcada = ((Janus.Windows.GridEX.GridEX)Campo(tela, "dgUsoContinuo")).GetCheckedRows().Select(r => (global::EvveTia.Classes.Geral.PesUsoContinuo)r.DataRow).Single();
                Assert.Equal(salvo, marcada.CodProduto);
                // QtdCxMes comes from the saved row, 3, not from the list's Quantidade of 2.
                Assert.Equal(3, marcada.QtdCxMes);
            }
        }

        private static global::Balcao.Balcao.frmListaPrecos ListaPrecos(long cod, long semelhante = 0)
        {
            // The ribbon's item 1, with the product found and shown among the similar ones too
            // (or the similar product given).
            var lista = (global::Balcao.Balcao.frmListaPrecos)global::Balcao.Geral.AbrirForm("Balcao.Balcao.frmListaPrecos");
            lista.Show();
            // When semelhante is 0, the same list object fills both grids.
            var produtos = new List<ProdutoGeral> { ProdutoGeral.Buscar(Loja, cod) };
            ((DevExpress.XtraGrid.GridControl)Campo(lista, "dgcListaProduto")).DataSource = produtos;
            ((DevExpress.XtraGrid.GridControl)Campo(lista, "dgcSemelhante")).DataSource = semelhante == 0 ? produtos : new List<ProdutoGeral> { ProdutoGeral.Buscar(Loja, semelhante) };
            return lista;
        }

        /// <summary>
        /// Picks the store's row in the stock grid and asks a transfer of the quantity through the
        /// menu that a right-click on the grid opens (WM_CONTEXTMENU).
        /// </summary>
        private static void PedirTransferencia(global::Balcao.Balcao.frmListaPrecos lista, string grade, int loja, string quantidade)
        {
            var estoques = (Janus.Windows.GridEX.GridEX)Campo(lista, grade);
            // The store's row becomes the current one, so the menu acts on it.
            estoques.Row = estoques.GetRows().Single(r => ((ProdEstoque)r.DataRow).CodEmpresa == loja).RowIndex;
            // 0x7B is WM_CONTEXTMENU, and an lParam of -1 marks a request from the keyboard with
            // no mouse position; calling WndProc directly runs the control's own handling, which
            // opens its ContextMenuStrip.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(estoques, new object[] { Message.Create(estoques.Handle, 0x7B, estoques.Handle, new IntPtr(-1)) });
            // The item is found by its text, so renaming it breaks the helper.
            estoques.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Solicitar Transferencia").PerformClick();
            estoques.ContextMenuStrip.Close();
            ((Control)Campo(lista, "txtQuantSol")).Text = quantidade;
            // Enter in the quantity field confirms the request.
            lista.txtQuantSol_KeyPress(null, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void A_transfer_asked_from_a_stock_panel_of_the_price_list_takes_the_store_and_product_of_that_panel()
        {
            // cod has 4 here and 9 at store 2; semelhante has 4 here and 5 at store 3.
            long cod = NovoProduto("AMOXICILINA 500MG", 4), semelhante = NovoProduto("AMOXICILINA GENERICO 500MG", 4);
            ProdEstoque.AlterarQuant(cod, 2, 9);
            ProdEstoque.AlterarQuant(semelhante, 3, 5);
            var lista = ListaPrecos(cod, semelhante);
            try
            {
                // The first panel lists the stores' stock of the product in gdEstLoja.
                lista.estoqueLojasToolStripMenuItem_Click(null, EventArgs.Empty);
                PedirTransferencia(lista, "gdEstLoja", 2, "3");
                // The second panel lists the similar product's stock in gdEst2.
                lista.TolEstLoja2_Click(null, EventArgs.Empty);
                PedirTransferencia(lista, "gdEst2", 3, "1");

                var pedidos = DAL.GetDataTable(CommandSql.Select("SELECT CodProduto, CodOrigem, CodDestino, Quantidade FROM DETNEW..Transferencia WHERE CodProduto IN (" + cod + ", " + semelhante + ") ORDER BY CodOrigem")).Rows.Cast<DataRow>();
                // Ordered by origin: cod, 3 units from store 2, and semelhante, 1 unit from store
                // 3, both into this store; Convert.ToInt64 lets the int and long columns compare.
                Assert.Equal(new[] { new[] { cod, 2, Loja, 3 }, new[] { semelhante, 3, Loja, 1 } }, pedidos.Select(p => p.ItemArray.Select(Convert.ToInt64).ToArray()));
            }
            finally { lista.Close(); }
        }

        [Fact]
        public void A_purchase_asked_twice_from_the_price_list_is_one_open_request_of_the_summed_quantity()
        {
            long cod = NovoProduto("NIMESULIDA 100MG", 1);
            var lista = ListaPrecos(cod);
            using (var atendente = new Atendente())
                try
                {
                    // Two asks for the same product, of 2 and then 3 units.
                    foreach (string quantidade in new[] { "2", "3" })
                    {
                        lista.solicitarCompraToolStripMenuItem_Click(null, EventArgs.Empty);
                        ((Control)Campo(lista, "txtQuantSol")).Text = quantidade;
                        lista.txtQuantSol_KeyPress(null, new KeyPressEventArgs('\r'));
                    }
                    // One of the messages names a quantity of 2.
                    Assert.Contains(atendente.Mensagens, m => m.Contains("QUANTIDADE .: 2"));
                }
                finally { lista.Close(); }
            // 2 + 3 = 5 units in a single open request.
            Assert.Equal(5, SolicitaCompra.Buscar(Loja, cod, 0).Quantidade);
        }

        [Fact]
        public void Blocking_purchases_from_the_price_list_sets_the_store_product_to_C_and_logs_the_change()
        {
            long cod = NovoProduto("CETOPROFENO 100MG", 1);
            // The store's product starts in status 'A'.
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Status) VALUES (@Cod, @Loja, 'A')", "@Cod", cod, "@Loja", Loja);
            var lista = ListaPrecos(cod);
            try { lista.solicitaBloqueiCompraToolStripMenuItem_Click(null, EventArgs.Empty); }
            finally { lista.Close(); }
            Assert.Equal("C", DAL.ExecuteScalar(CommandSql.Select("SELECT Status FROM DETNEW..ProdLoja WHERE CodEmpresa = " + Loja + " AND CodProduto = " + cod)));
            // The log row is read as old>new, so the change reads "A>C".
            Assert.Equal("A>C", DAL.ExecuteScalar(CommandSql.Select("SELECT ValorAntigo + '>' + ValorNovo FROM Historico..AlteracoesProd WHERE DescCampo = 'Status' AND CodProduto = " + cod)));
        }

        [Fact]
        public void A_second_unit_quoted_of_a_product_on_a_promotion_by_three_keeps_the_sale_price()
        {
            long cod = NovoProduto("PARACETAMOL 750MG", 5);
            // A promotion price of 25 for a multiple of 3 units.
            Sql("UPDATE DETNEW..ProdPreco SET PrecoPromocao = 25, PPromMultiplo = 3 WHERE CodProduto = @Cod", "@Cod", cod);
            var lista = ListaPrecos(cod);
            try
            {
                lista.AdicionarItemOrcamento();
                // The second add raises the same line rather than adding a new one.
                lista.AdicionarItemOrcamento();
                var item = Assert.Single(lista.ItensOrc);
                // Two units are short of the multiple of 3, so each keeps the sale price of 10:
                // total 2 × 10 = 20.
                Assert.Equal(new[] { 2.0, 10, 20 }, new[] { item.Quantidade, item.ValorLiq, item.Total });
            }
            finally { lista.Close(); }
        }

        [Fact]
        public void Each_unit_added_to_a_quote_line_discounted_past_the_product_maximum_takes_one_unit_of_store_credit()
        {
            long cod = NovoProduto("OMEPRAZOL 20MG", 5);
            // The product allows at most 20% of discount.
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, DescMax, MaxDesconto) VALUES (@Cod, @Loja, 50, 20)", "@Cod", cod, "@Loja", Loja);
            // Leaves a single limit row for the store, with 100 of credit and none used.
            Sql("DELETE FROM DETNEW..ProdPrecificacaoLmtDes WHERE CodEmpresa = @Loja", "@Loja", Loja);
            Sql("INSERT INTO DETNEW..ProdPrecificacaoLmtDes (CodEmpresa, Limite, Utilizado, Data) VALUES (@Loja, 100, 0, @Hoje)", "@Loja", Loja, "@Hoje", DateTime.Today);
            var lista = ListaPrecos(cod);
            try
            {
                lista.AdicionarItemOrcamento();
                // 25% off the maximum of 12.00 nets 9.00, 1.00 under the sale price, past the 20% the product allows
                ((TextBox)Campo(lista, "txtDescP")).Text = "25";
                lista.txtDescP_KeyPress(null, new KeyPressEventArgs('\r'));
                lista.AdicionarItemOrcamento();
                // The line now has 3 units, each 1.00 under the sale price, so 3 × 1.00 = 3 goes
                // into ValoresDesc and into Utilizado.
                lista.AdicionarItemOrcamento();
                Assert.Equal(3, lista.ValoresDesc[cod]);
                Assert.Equal(3, Convert.ToDouble(DAL.ExecuteScalar(CommandSql.Select("SELECT Utilizado FROM DETNEW..ProdPrecificacaoLmtDes WHERE CodEmpresa = " + Loja))));
            }
            finally
            {
                lista.Close();
                // Removed so that the next test finds no limit row for the store.
                Sql("DELETE FROM DETNEW..ProdPrecificacaoLmtDes WHERE CodEmpresa = @Loja", "@Loja", Loja);
            }
        }

        [Fact]
        public void Ctrl_E_in_the_price_list_lists_each_store_stock_reading_an_unset_physical_count_as_zero()
        {
            long cod = NovoProduto("CEFALEXINA 500MG", 4);
            // Written by raw SQL without QuantLocFisica, so that column is NULL for store 2.
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@Cod, 2, '0', 6)", "@Cod", cod);
            var lista = ListaPrecos(cod);
            try
            {
                lista.estoqueLojasToolStripMenuItem_Click(null, EventArgs.Empty);
                var estoques = (IEnumerable<ProdEstoque>)((Janus.Windows.GridEX.GridEX)Campo(lista, "gdEstLoja")).DataSource;
                // This store shows 4 and store 2 shows 6, each with a physical count of 0, store
                // 2's coming from the NULL.
                Assert.Equal(new[] { (Loja, 4, 0), (2, 6, 0) }, estoques.Select(e => (e.CodEmpresa, e.Quantidade, e.QuantLocFisica)));
            }
            finally { lista.Close(); }
        }

        [Fact]
        public void Receiving_a_new_model_transfer_refuses_an_unexplained_divergence_and_closes_the_check_when_counts_match()
        {
            long a = NovoProduto("LORATADINA");
            var transf = new global::EvveTia.Classes._Transferencia.Transf { CodLojaOrigem = 2, CodLojaDestino = Loja, Status = global::EvveTia.Classes._Transferencia.eStatusTransfProduto.Conferencia };
            // Saved in status Conferencia, and its single item below expects 2 units.
            transf = global::EvveTia.Classes._Transferencia.Transf.Salva(transf, global::DalviZa.Db.eTipoPersistencia.INSERIR, Loja);
            global::EvveTia.Classes._Transferencia.TransfProduto.Salvar(transf, new List<global::EvveTia.Classes._Transferencia.TransfProduto> { new global::EvveTia.Classes._Transferencia.TransfProduto { CodProduto = a, Qtde = 2 } });
            var origem = new global::EvveTia.Classes.Geral.EmpresaNf { CodEmpresa = 2, RazaoSocial = "LOJA 2" };
            using (var atendente = new Atendente())
            using (var tela = new global::Balcao.Balcao._Transferencia.FrmAdicionarProdutosTransf(transf, origem, false, false, true))
            {
                tela.Show();
                Escanear(tela, "txtPesquisarProduto", "txtPesquisarProduto_KeyPress", a.ToString());
                Chamar(tela, "btnConfirmar_Click", null, EventArgs.Empty);
                // One unit scanned against 2: one message, and the screen does not close with OK.
                Assert.Single(atendente.Mensagens);
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);

                // The second scan brings the count to 2, matching the item.
                Escanear(tela, "txtPesquisarProduto", "txtPesquisarProduto_KeyPress", a.ToString());
                Chamar(tela, "btnConfirmar_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, tela.DialogResult);
                // The item records 2 received units, and the header moves to Conferido.
                Assert.Equal(2, global::EvveTia.Classes._Transferencia.TransfProduto.GetTransfProdutos(transf).Single().QtdeRecebida);
                Assert.Equal((int)global::EvveTia.Classes._Transferencia.eStatusTransfProduto.Conferido,
                    Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT Status FROM DETNEW..Transf WHERE CodTransf = " + transf.CodTransf))));
            }
        }
    }
}
