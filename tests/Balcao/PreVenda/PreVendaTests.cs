/*
 * Drives the counter's pre-sale screen FrmPreVenda and the customer record FrmCadPessoa as a user
 * would, inside an MDI main window, and checks the effects in the database and on the screens.
 * Each test seeds its rows with Sql, using codes drawn at random, then goes through NaTela or
 * NaVenda. These open the screen and give the body an Atendente that records the messages shown.
 * Keys reach the form through Tecla, non-public handlers are called by reflection, and modal
 * dialogs are answered either by Atendente.Quando or by a WinForms timer that ticks while the
 * dialog is up. Results are read back with Escalar or through Geral.ApiWsPbm.BuscaAutorizacao.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using Tests.Balcao.Notas;
using Telas = Tests.Balcao.Restrito.Telas;
using Tests.ValdaRo;
using Xunit;
using Geral = Balcao.Geral;
using FrmPreVenda = Balcao.FrmPreVenda;

namespace Tests.Balcao.PreVenda
{
    /// <summary>
    /// The counter's pre-sale screen inside the main window, against the SQL Server stand-in and the
    /// PBM server's stand-in, with the settings of Soldaren.ini.
    /// </summary>
    public class PreVendaTests : IClassFixture<BalcaoFixture>
    {
        /// <summary>
        /// Every query helper below opens its own connection with this string. The constructor
        /// hands the same string to DAL, so the screens and the test's own queries see one
        /// database.
        /// </summary>
        private const string Banco = "Data Source=127.0.0.1,1433;Initial Catalog=DetNew;User ID=sa;Password=sa";

        /// <summary>
        /// xUnit builds a new instance for each test method, so this runs before every test, while
        /// BalcaoFixture is built once for the class. The connection string is set before
        /// Geral.LeArquivoIni reads the settings.
        /// </summary>
        public PreVendaTests(BalcaoFixture servicos)
        {
            DAL.StringConnection = Banco;
            Geral.LeArquivoIni();
        }

        [Fact]
        public void A_product_typed_by_code_takes_a_quantity_and_a_discount_and_F2_saves_it_as_a_numbered_pre_sale()
        {
            // Before this body runs, NaVenda has already created a product priced 8.50 with a
            // 10.00 maximum and typed it on the screen with its seller.
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                // Exactly one line is expected, and its code holds the product code as text.
                Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);
                Linha(tela, 0);
                tela.txtQuantidade.EditValue = "2";
                // Enter on the quantity editor is simulated by calling its KeyDown handler
                // directly, which commits the quantity to the line.
                tela.txtQuantidade_KeyDown(tela.txtQuantidade, new KeyEventArgs(Keys.Enter));
                Linha(tela, 0);
                Desconto(tela, "20");

                // Gravar presses F2 and reads the new pre-sale number from the confirmation
                // message.
                long numero = Gravar(tela, atendente);
                var salva = Geral.ApiWsPbm.BuscaAutorizacao(numero);
                Assert.Equal(vendedor, salva.NumVendedorPv);
                var item = Assert.Single(salva.Produtos);
                Assert.Equal(produto.ToString(), item.Codigo);
                Assert.Equal(2, item.Quantidade);
                // 8.00 is the 10.00 maximum price less 20%. The 8.50 sale price less 20% would
                // give 6.80, so the percentage is taken on PrecoMaximo.
                Assert.Equal(8m, item.ValorLiq);
                // The quantity is also checked in the company 1 PrevendaProd row through a direct
                // query.
                Assert.Equal(2, Convert.ToInt32(Escalar("SELECT QuantSol FROM DETNEW..PrevendaProd WHERE CodEmpresa = 1 AND NumPrevenda = @p0", numero)));
            });
        }

        [Fact]
        public void Products_typed_by_barcode_join_the_sale_after_the_price_list_loaded_every_barcode()
        {
            // Both products get 789 followed by their code as barcode, and that barcode is what
            // AdicionarItem types below.
            long primeiro = NovoProduto(), segundo = NovoProduto();
            // The seller's code is derived from the first product, and this one seller serves both
            // items.
            int vendedor = NovoVendedor(primeiro, 0);
            // As F12's price list does when it opens.
            global::EvveTia.Classes.Produtos.ProdCodBarra.Carregar();
            NaTela((tela, atendente) =>
            {
                // The barcode goes through the same AdicionarItem path that a product code uses.
                tela.AdicionarItem(vendedor, "789" + primeiro);
                tela.AdicionarItem(vendedor, "789" + segundo);
                // No message means both barcodes were resolved after ProdCodBarra.Carregar filled
                // its list.
                Assert.Empty(atendente.Mensagens);
                // The lines stay in the order typed, each one under its product code.
                Assert.Equal(new[] { primeiro.ToString(), segundo.ToString() }, tela.Produtos.Select(p => p.Codigo));
            });
        }

        [Fact]
        public void A_discount_past_the_store_maximum_is_refused_and_the_price_stays()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                Linha(tela, 0);
                // 50% is above the 20 that NovoProduto writes to both DescMax and MaxDesconto.
                Desconto(tela, "50");
                Assert.Contains(atendente.Mensagens, m => m.StartsWith("DESCONTO EXCEDIDO."));
                // The line keeps the 8.50 PrecoVenda written by NovoProduto, so the refused
                // discount left the price unchanged.
                Assert.Equal(8.5m, Assert.Single(tela.Produtos).ValorLiq);
            });
        }

        [Fact]
        public void A_product_typed_again_in_a_quantity_that_no_promotion_tier_covers_keeps_its_sale_price()
        {
            long produto = NovoProduto();
            // 3 for 21.00: two units are sold at the 8.50 sale price.
            Sql("UPDATE DETNEW..ProdPreco SET PrecoPromocao = 21, PPromMultiplo = 3 WHERE CodProduto = @p0", produto);
            int vendedor = NovoVendedor(produto, 0);
            NaTela((tela, atendente) =>
            {
                // The same code typed twice is expected to merge into one line of quantity 2
                // instead of adding a second line.
                tela.AdicionarItem(vendedor, produto.ToString());
                tela.AdicionarItem(vendedor, produto.ToString());
                var linha = Assert.Single(tela.Produtos);
                Assert.Equal(2, linha.Quantidade);
                // Two units fall short of the three the promotion needs. The expected net price is
                // therefore the plain 8.50, not 21.00 / 3 = 7.00.
                Assert.Equal(8.5m, linha.ValorLiq);
            });
        }

        [Fact]
        public void A_benefit_card_whose_price_type_has_no_price_for_the_product_leaves_its_sale_price()
        {
            // One random number gives all three codes. The card is its remainder by 10000000, and
            // the pricing group is its remainder by 100000 plus 700000, so the group falls between
            // 700000 and 799999.
            int beneficio = new Random().Next(1000000, int.MaxValue), cartao = beneficio % 10000000, grupo = beneficio % 100000 + 700000;
            long produto = NovoProduto();
            int vendedor = NovoVendedor(produto, 0);
            // The benefit sells at PrecoVenda2, which the product does not have, with 10% off its pricing group.
            Sql("UPDATE DETNEW..ProdLoja SET CodPrecificacao = @p1 WHERE CodProduto = @p0", produto, grupo);
            Sql("INSERT INTO DETNEW..Beneficios (CodBeneficio, Descricao, TipoPreco) VALUES (@p0, 'CLUBE', 2); INSERT INTO DETNEW..BeneficioDescSoldaren (CodBeneficio, CodPrecificacao, DescAdicional) VALUES (@p0, @p1, 10)", beneficio, grupo);
            Sql("INSERT INTO DETNEW..CartoesBeneficio (NumCartao, CodBeneficio, PontosAcum) VALUES (@p0, @p1, 0)", cartao, beneficio);
            // The benefit code also serves as the person's code. The card is linked to that person
            // for company 1 with status 'A'.
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'LUCIA CLUBE'); INSERT INTO DETNEW..CartaoPessoa (NumCartao, CodPessoa, CodEmpresa, Status) VALUES (@p1, @p0, 1, 'A')", beneficio, cartao);
            NaTela((tela, atendente) =>
            {
                // The card number is typed as text, then Enter is sent to the non-public handler
                // by reflection with a null sender.
                Campo(tela, "txtCartao").EditValue = cartao.ToString();
                typeof(FrmPreVenda).GetMethod("txtCartao_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { null, new KeyPressEventArgs('\r') });
                tela.AdicionarItem(vendedor, produto.ToString());
                // The expected 8.50 is the untouched PrecoVenda. The benefit's price type finds no
                // PrecoVenda2 for this product, so it changes nothing.
                Assert.Equal(8.5m, Assert.Single(tela.Produtos).ValorLiq);
            });
        }

        [Fact]
        public void With_W_JUSTFICARDESC_the_pre_sale_opens_and_a_discount_asks_for_its_justification_with_the_break_even_of_the_store_operating_cost()
        {
            // A store operating cost of 20 is set for company 1. The break-even shown later
            // depends on it, and the finally block sets it back to NULL.
            Sql("UPDATE DETNEW..EmpresaNf SET CustoOperacional = 20 WHERE CodEmpresa = 1");
            // Strutura.JustificaDesc is static and stays set for the rest of the process, so the
            // finally block clears it.
            global::Balcao.Strutura.JustificaDesc = true;
            try
            {
                NaVenda((tela, atendente, produto, vendedor) =>
                {
                    // The dialog handler writes this value, and it is read after the discount has
                    // been typed.
                    string equilibrio = null;
                    // This handler runs on FrmJustificarDesc. It reads the break-even label while
                    // the dialog still shows it, then clicks buttonX3.
                    atendente.Quando<global::Balcao.FrmJustificarDesc>(f =>
                    {
                        equilibrio = Telas.Campo<Label>(f, "lblPontoEquil").Text;
                        Telas.Campo<DevComponents.DotNetBar.ButtonX>(f, "buttonX3").PerformClick();
                    });
                    Linha(tela, 0);
                    // 20% equals the DescMax and MaxDesconto of 20. The first test shows that 20%
                    // is accepted, so here the flow reaches the justification dialog rather than a
                    // refusal.
                    Desconto(tela, "20");
                    // cost 4.00 over (100 - 20)%
                    Assert.Equal("Preço de Equilibrio R$ " + 5m.ToString("0.00"), equilibrio);
                });
            }
            finally
            {
                // This runs even when an assertion fails, so no later test inherits the flag.
                global::Balcao.Strutura.JustificaDesc = false;
                Sql("UPDATE DETNEW..EmpresaNf SET CustoOperacional = NULL WHERE CodEmpresa = 1");
            }
        }

        /// <summary>The prescription is entered when the product is typed, or with W_RECFIMVENDA when F2 asks for it.</summary>
        [Theory, InlineData(false), InlineData(true)]
        public void A_controlled_product_is_sold_with_the_prescription_entered_for_it(bool receitaNoFim)
        {
            // One product for both cases: the WebSNGPC site keeps the controlled products it first read.
            // The prescription entry takes a code of more than nine digits for a barcode.
            const long produto = 902424;
            // The seller code is random here, not derived from the fixed product. It also tags the
            // patient's name, so the saved prescription can be found by that name.
            int vendedor = NovoVendedor(new Random().Next(100000, int.MaxValue), 0);
            string paciente = "PACIENTE " + vendedor;
            // Each run clears every row keyed by the fixed code, in both DETNEW and SNGPC, before
            // inserting the rows again.
            Sql("DELETE FROM DETNEW..Produto WHERE CodProduto = @p0; DELETE FROM DETNEW..ProdPreco WHERE CodProduto = @p0; DELETE FROM DETNEW..ProdLoja WHERE CodProduto = @p0; DELETE FROM DETNEW..ProdSngpc WHERE CodProduto = @p0; DELETE FROM SNGPC..Prod_Estoque WHERE CodProd_Est = @p0", produto);
            // MedControlado 'S' makes the screen treat the product as controlled and ask for a
            // prescription.
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado, NumRegistroMS) VALUES (@p0, 'AMOXICILINA 500MG', '7890902424', 'A', 'S', '1234567890125')", produto);
            Sql("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@p0, 1, 8.5, 10, 4); INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Classe, Demanda, DescMax, MaxDesconto) VALUES (@p0, 1, 'A', 2, 20, 20)", produto);
            // Stock of 10 in lot L1 gives the prescription entry a lot to pick.
            Sql("INSERT INTO DETNEW..ProdSngpc (CodProduto, Un, ClasseTer, Lista, TipoRec) VALUES (@p0, 1, 1, 'C1', 5); INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, @p0, 'L1', 10)", produto);
            // Prescriber 9024 is deleted and inserted again so the insert never meets an existing
            // key. The entry's prescriber editor is set to this code later.
            Sql("DELETE FROM SNGPC..Prescritores WHERE Id_Presc = 9024; INSERT INTO SNGPC..Prescritores (Id_Presc, Nome_Presc, Registro_Presc, Uf_Presc, Conselho_Presc) VALUES (9024, 'DR BALCAO', '24024', 'GO', 'CRM')");
            // The enumerator rows for '5' and 'CRM' are recreated the same way. '5' matches the
            // TipoRec written to ProdSngpc and is the prescription type picked below.
            Sql("DELETE FROM DETNEW..Enumeradores WHERE Numero IN (1, 3) AND CodEnum IN ('5', 'CRM'); INSERT INTO DETNEW..Enumeradores (Numero, CodEnum, Descricao) VALUES (1, '5', 'ANTIMICROBIANO'), (3, 'CRM', 'CRM')");
            // ReceitasPv is static, so it is emptied before the screen opens. Otherwise it could
            // still hold prescriptions from the other Theory case.
            Geral.ReceitasPv.Clear();
            NaTela((tela, atendente) =>
            {
                // Two handlers are chained. The prescriptions list asks for the item's
                // prescription and confirms with OK. The entry form then gets lot, quantity,
                // prescriber, type, patient and issue date, saves and closes.
                atendente.Quando<global::Balcao.FrmReceitas>(receitas =>
                {
                    // Buttons are found by caption among all nested controls, since FindAll walks
                    // the whole control tree.
                    FindAll<DevExpress.XtraEditors.SimpleButton>(receitas).Single(b => b.Text == "Receita do item").PerformClick();
                    FindAll<DevExpress.XtraEditors.SimpleButton>(receitas).Single(b => b.Text == "OK").PerformClick();
                }).Quando<global::Balcao.SNGPC.FrmCadastroReceita>(cadastro =>
                {
                    // The item's product is on the entry: the lot, the prescriber and the patient are typed.
                    Assert.Equal("1", Telas.Campo<DevExpress.XtraEditors.TextEdit>(cadastro, "txtQuantidade").Text);
                    // The lot editor gets the first Lote object from the form's own _lotes list.
                    Telas.Campo<DevExpress.XtraEditors.LookUpEdit>(cadastro, "loeLote").EditValue = Telas.Campo<System.Collections.Generic.List<global::Balcao.WsSngpc.Lote>>(cadastro, "_lotes")[0];
                    // Quantity 2 is typed before btnAddItem_Click adds the item to the
                    // prescription. The pre-sale line later shows this 2.
                    Telas.Campo<DevExpress.XtraEditors.TextEdit>(cadastro, "txtQuantidade").Text = "2";
                    Telas.Acionar(cadastro, "btnAddItem_Click", null, EventArgs.Empty);
                    Telas.Campo<DevExpress.XtraEditors.LookUpEdit>(cadastro, "loeNomePrescritor").EditValue = 9024;
                    Telas.Campo<DevExpress.XtraEditors.LookUpEdit>(cadastro, "loeTipoReceita").EditValue = "5";
                    Telas.Campo<DevExpress.XtraEditors.TextEdit>(cadastro, "txtNomePaciente").Text = paciente;
                    Telas.Campo<DevExpress.XtraEditors.DateEdit>(cadastro, "dtpDataEmissaoReceita").DateTime = DateTime.Now.AddHours(-1);
                    Telas.Acionar(cadastro, "btnSalvarReceita_ItemClick", null, null);
                    cadastro.Close();
                });
                // RecFimVenda is static. When true, F2 asks for the prescription; when false,
                // typing the product asks for it. The finally block always sets it back to false.
                global::Balcao.Strutura.RecFimVenda = receitaNoFim;
                try
                {
                    tela.AdicionarItem(vendedor, produto.ToString());
                    // Only the end-of-sale mode needs F2 to bring up the prescription entry.
                    if (receitaNoFim) Tecla(tela, Keys.F2);
                }
                finally { global::Balcao.Strutura.RecFimVenda = false; }
                // Each mode shows its own warning, and only the start of the text is matched.
                Assert.Contains(atendente.Mensagens, m => m.StartsWith(receitaNoFim ? "EXISTEM PRODUTOS CONTROLADOS SEM LANÇAMENTO DE RECEITA" : "PRODUTO CONTROLADO, CADASTRE A RECEITA!"));
                // The line's quantity of 2 comes from the prescription entry, not from the product
                // typed once.
                Assert.Equal(2, Assert.Single(tela.Produtos).Quantidade);

                long numero = Gravar(tela, atendente);
                // The prescription is found by the patient's name, which is unique to this run
                // through the seller code it carries.
                string receita = Convert.ToString(Escalar("SELECT Id_Rec FROM SNGPC..Receitas WHERE Loja_Rec = 1 AND NomePac_Rec = @p0", paciente));
                // The saved PREVENDA row carries the prescription's id.
                Assert.Equal(receita, Convert.ToString(Escalar("SELECT Receita FROM DETNEW..PREVENDA WHERE CodEmpresa = 1 AND NumPrevenda = @p0", numero)));
                // The prescription also records the seller of the sale.
                Assert.Equal(vendedor, Convert.ToInt32(Escalar("SELECT CodVendedor_Rec FROM SNGPC..Receitas WHERE Id_Rec = @p0", Convert.ToInt64(receita))));
            });
        }

        [Fact]
        public void A_saved_pre_sale_reopened_by_number_takes_a_new_quantity_and_its_earlier_items_go_to_the_history()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                // The pre-sale is first saved with the quantity of 1 that NaVenda typed.
                long numero = Gravar(tela, atendente);

                // Reopening by number loads its items back onto the screen.
                tela.AbrirPreVenda(numero);
                Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);
                Linha(tela, 0);
                tela.txtQuantidade.EditValue = "3";
                tela.txtQuantidade_KeyDown(tela.txtQuantidade, new KeyEventArgs(Keys.Enter));
                // The messages are cleared so the assertion below sees only the answer to this F2.
                atendente.Mensagens.Clear();
                Tecla(tela, Keys.F2);
                // A reopened pre-sale answers with the change message rather than the new-number
                // one, so Gravar is not used here.
                Assert.Contains("ALTERAÇÃO GRAVADA COM SUCESSO!", atendente.Mensagens);

                Assert.Equal(3, Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(numero).Produtos).Quantidade);
                // The earlier line, with quantity 1, is kept in the history table as entry number
                // 1.
                Assert.Equal(1, Convert.ToInt32(Escalar("SELECT QuantSol FROM Historico..HistPreVendaProd WHERE CodEmpresa = 1 AND NumPrevenda = @p0 AND NumLanc = 1", numero)));
            });
        }

        [Fact]
        public void A_pre_sale_whose_seller_is_blocked_is_not_saved()
        {
            long produto = NovoProduto();
            // Status 1 writes a blocked seller, while the other tests use 0.
            int bloqueado = NovoVendedor(produto, 1);
            NaTela((tela, atendente) =>
            {
                tela.AdicionarItem(bloqueado, produto.ToString());
                Tecla(tela, Keys.F2);
                Assert.Contains("EXISTE VENDEDOR(ES) BLOQUEADO(S) NESSA PREVENDA", atendente.Mensagens);
                // No PREVENDA row exists for that seller, so F2 wrote nothing.
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM DETNEW..PREVENDA WHERE NumVendedor = @p0", bloqueado)));
            });
        }

        [Fact]
        public void A_customer_typed_by_code_goes_with_the_saved_pre_sale()
        {
            long produto = NovoProduto();
            int vendedor = NovoVendedor(produto, 0);
            // The seller code doubles as the customer's person code, and both come from this
            // product's code.
            int cliente = vendedor;
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'MARIA CLIENTE')", cliente);
            NaTela((tela, atendente) =>
            {
                Campo(tela, "txtCodCliente").EditValue = cliente.ToString();
                // Enter on the customer code goes straight to its public handler, with a null
                // sender.
                tela.txtCodCliente_KeyPress(null, new KeyPressEventArgs('\r'));
                // The screen loads the person into the static Geral.CliAtual.
                Assert.Equal(cliente, Geral.CliAtual.CodPessoa);
                Assert.Equal("MARIA CLIENTE", Campo(tela, "txtNomeCliente").EditValue);

                tela.AdicionarItem(vendedor, produto.ToString());
                var salva = Geral.ApiWsPbm.BuscaAutorizacao(Gravar(tela, atendente));
                // Both the customer code and the name reach the saved pre-sale, with the name
                // stored as NomePac.
                Assert.Equal(cliente, salva.CodCliPV);
                Assert.Equal("MARIA CLIENTE", salva.NomePac);
            });
        }

        [Fact]
        public void A_card_number_of_thirteen_digits_brings_its_customer_and_an_unknown_card_is_refused()
        {
            int cliente = new Random().Next(1000000, int.MaxValue);
            // Next's upper bound is exclusive, so the card is at most 6370000000000 + 2147483646 =
            // 6372147483646, which still has thirteen digits.
            long cartao = 6370000000000L + cliente;
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'ANA CARTAO')", cliente);
            Sql("INSERT INTO DETNEW..CartaoPessoa (NumCartao, CodPessoa, CodEmpresa, Status) VALUES (@p0, @p1, 1, 'A')", cartao, cliente);
            NaTela((tela, atendente) =>
            {
                // The unknown number, one past the real card, is typed first and the real card
                // second.
                foreach (long numero in new[] { cartao + 1, cartao })
                {
                    Campo(tela, "txtCartao").EditValue = numero.ToString();
                    typeof(FrmPreVenda).GetMethod("txtCartao_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { null, new KeyPressEventArgs('\r') });
                }
                // Exactly one message is expected: the refusal of the unknown number. So the real
                // card raised no message.
                Assert.Equal(new[] { "CARTÃO NÃO VINCULADO A NENHUM CLIENTE!" }, atendente.Mensagens);
                // The real card leaves its person as the current customer.
                Assert.Equal(cliente, Geral.CliAtual.CodPessoa);
            });
        }

        [Fact]
        public void Alt_B_trades_a_reward_that_the_card_points_pay_for_and_the_sale_keeps_its_points_and_rounded_prices()
        {
            int beneficio = new Random().Next(1000000, int.MaxValue), cartao = beneficio % 10000000;
            Sql("INSERT INTO DETNEW..Beneficios (CodBeneficio, Descricao, TipoPreco) VALUES (@p0, 'FIDELIDADE', 1)", beneficio);
            Sql("INSERT INTO DETNEW..BeneficioProduto (CodBeneficio, Id, DescricaoItem, QtdPontos, Valor, TipoValor, TrocaValor) VALUES (@p0, 1, 'VALE 20', 200, 20, 0, 1), (@p0, 2, 'VALE 2', 100, 2, 0, 1)", beneficio);
            Sql("INSERT INTO DETNEW..CartoesBeneficio (NumCartao, CodBeneficio, PontosAcum) VALUES (@p0, @p1, 150)", cartao, beneficio);
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'JOSE PONTOS'); INSERT INTO DETNEW..CartaoPessoa (NumCartao, CodPessoa, CodEmpresa, Status) VALUES (@p1, @p0, 1, 'A')", beneficio, cartao);
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                Campo(tela, "txtCartao").EditValue = cartao.ToString();
                typeof(FrmPreVenda).GetMethod("txtCartao_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { null, new KeyPressEventArgs('\r') });
                // The first handler answers an XtraForm by setting its single combo box to the
                // first item and pressing its single button.
                atendente.Quando<DevExpress.XtraEditors.XtraForm>(cartoes =>
                {
                    FindAll<DevExpress.XtraEditors.ComboBoxEdit>(cartoes).Single().SelectedIndex = 0;
                    FindAll<DevExpress.XtraEditors.SimpleButton>(cartoes).Single().PerformClick();
                }).Quando<global::Balcao.FrmTrocaPontoBeneficio>(troca =>
                {
                    // VALE 20 costs more than the 150 points; VALE 2 is taken.
                    foreach (int i in new[] { 1, 0 })
                    {
                        // Each pass sets the single lookup to the next index and presses the
                        // single button. The refusal and the trade therefore happen on the same
                        // screen.
                        FindAll<DevExpress.XtraEditors.LookUpEdit>(troca).Single().ItemIndex = i;
                        FindAll<DevExpress.XtraEditors.SimpleButton>(troca).Single().PerformClick();
                    }
                });
                // Alt+B starts the trade, and the handlers registered above answer the forms it
                // shows.
                Tecla(tela, Keys.B | Keys.Alt);
                // The 200-point reward against the card's 150 points gives this message.
                Assert.Contains("SALDO DE PONTOS INSUFICIENTES!", atendente.Mensagens);
                // 2 of the 8.50 total is 23.53% off the 10.00 maximum price.
                Assert.Equal(7.65m, Assert.Single(tela.Produtos).ValorLiq);

                long numero = Gravar(tela, atendente);
                // The trade stores the 100 points of the reward taken against the saved pre-sale.
                Assert.Equal(100, Convert.ToInt32(Escalar("SELECT Pontos FROM DETNEW..BeneficioTrocaPontos WHERE CodEmpresa = 1 AND NumPrevenda = @p0", numero)));
                // The rounded 7.65 is kept through the save.
                Assert.Equal(7.65m, Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(numero).Produtos).ValorLiq);
            });
        }

        [Fact]
        public void Ctrl_H_opens_the_record_of_the_customer_typed_on_the_purchase_history_of_the_month()
        {
            int cliente = new Random().Next(1000000, int.MaxValue);
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'PAULO CLIENTE')", cliente);
            // A coupon of another store: the history is the customer's in every store.
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, Cliente_cf, PreVenda_cf) VALUES (2, @p0, 1, @p1, 'F', 1, 1, 12.5, @p0, 77)", cliente, DateTime.Now);
            NaTela((tela, atendente) =>
            {
                Campo(tela, "txtCodCliente").EditValue = cliente.ToString();
                tela.txtCodCliente_KeyPress(null, new KeyPressEventArgs('\r'));
                // Ctrl+H opens the customer record, which the screen lists in Geral.TelasAbertas
                // under its type name.
                Tecla(tela, Keys.H | Keys.Control);
                var registro = (global::Balcao.FrmCadPessoa)Geral.TelasAbertas["Balcao.FrmCadPessoa"];
                // The history grid's DataTable must hold exactly the one coupon inserted, which
                // belongs to store 2.
                var compra = ((System.Data.DataTable)registro.dgHistorico.DataSource).Rows.Cast<System.Data.DataRow>().Single();
                // 77 is the PreVenda_cf written with the coupon.
                Assert.Equal(77, Convert.ToInt32(compra["PreVenda"]));
                registro.Close();
            });
        }

        [Fact]
        public void A_product_checked_in_the_detailed_purchase_history_goes_to_the_pre_sale()
        {
            long produto = NovoProduto();
            // The seller row is made only to get a code derived from the product, and that code
            // serves as the customer's person code.
            int cliente = NovoVendedor(produto, 0);
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'RITA CLIENTE')", cliente);
            // The coupon belongs to store 1, is for this product and uses the customer's code, and
            // its pre-sale is 78.
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, Cliente_cf, PreVenda_cf) VALUES (1, @p0, 1, @p1, 'F', @p2, 1, 8.5, @p0, 78)", cliente, DateTime.Now, produto);
            NaTela((tela, atendente) =>
            {
                Campo(tela, "txtCodCliente").EditValue = cliente.ToString();
                tela.txtCodCliente_KeyPress(null, new KeyPressEventArgs('\r'));
                Tecla(tela, Keys.H | Keys.Control);
                var registro = (global::Balcao.FrmCadPessoa)Geral.TelasAbertas["Balcao.FrmCadPessoa"];
                // rbAnalitico switches the history to the detailed view before btnConsultar_Click
                // reloads it.
                Tests.Soldaren.CadastrosTests.Campo<RadioButton>(registro, "rbAnalitico").Checked = true;
                typeof(global::Balcao.FrmCadPessoa).GetMethod("btnConsultar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(registro, new object[] { null, EventArgs.Empty });
                // The first row is checked so btnGerarPV_Click sends its product to the pre-sale.
                registro.dgHistorico.GetRow(0).IsChecked = true;
                typeof(global::Balcao.FrmCadPessoa).GetMethod("btnGerarPV_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(registro, new object[] { null, EventArgs.Empty });
                // The pre-sale screen behind the record now holds the product.
                Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);
                registro.Close();
            });
        }

        [Fact]
        public void A_quote_finished_in_the_price_list_joins_the_open_pre_sale_adding_to_the_line_of_the_same_product()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                // Instancia gives the single price list screen, which is placed in the same main
                // window as the pre-sale.
                var lista = global::Balcao.Balcao.frmListaPrecos.Instancia;
                lista.MdiParent = tela.MdiParent;
                lista.Show();
                // The quote grid is replaced by one line of 2 units of the product that NaVenda
                // already put on the sale with 1 unit.
                lista.dgcOrcamento.DataSource = new System.Collections.Generic.List<global::Balcao.WSPBM.ProdAutorizacao>
                {
                    new global::Balcao.WSPBM.ProdAutorizacao { Codigo = produto.ToString(), Descricao = "DIPIRONA 500MG", Quantidade = 2, ValorBase = 10, ValorLiq = 8.5, Total = 17 }
                };
                // Finishing the quote merges it into the existing line: 1 + 2 = 3.
                Tests.Soldaren.CadastrosTests.Campo<ToolStripMenuItem>(lista, "fINALIZARORCAMENTOToolStripMenuItem").PerformClick();
                Assert.Equal(3, Assert.Single(tela.Produtos).Quantidade);
                lista.Close();
            });
        }

        [Fact]
        public void Near_expiry_units_sent_with_F7_join_the_pre_sale_marked_down_by_pricing_minus_one()
        {
            NaTela((tela, atendente) =>
            {
                long produto = NovoProduto("DIPIRONA VENCENDO");
                // Pricing -1 is recreated as a 30 margin on PrecoMaximo, and it is deleted again
                // at the end of the body.
                Sql("DELETE FROM DETNEW..ProdPrecificacao WHERE CodPrecificacao = -1; INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao, PrecoReferencia, MargemLucro) VALUES (-1, 'VENCIDOS', 'PrecoMaximo', 30)");
                // The lot has three units due in ten days, all still on hand.
                var lote = new global::EvveTia.Classes.Gestao.ProdProxVencimento { CodEmpresa = 1, CodProduto = produto, DescricaoProduto = "DIPIRONA VENCENDO", DataVencimento = DateTime.Today.AddDays(10), Quantidade = 3, QuantAtual = 3 };
                // Gravar takes the lot by ref, and lote.Id is read afterwards to find its grid
                // row.
                global::EvveTia.Classes.Gestao.ProdProxVencimento.Gravar(ref lote);
                var vencimentos = Geral.AbrirForm("Balcao.Balcao.FrmProxVenc"); // the ribbon's code 26
                vencimentos.MdiParent = tela.MdiParent;
                vencimentos.Show();
                var grade = Telas.Campo<Janus.Windows.GridEX.GridEX>(vencimentos, "gridConsulta");
                grade.GetRows().Single(r => ((global::EvveTia.Classes.Gestao.ProdProxVencimento)r.DataRow).Id == lote.Id).IsChecked = true;
                // tolPrevenda sends the checked rows to the open pre-sale.
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(vencimentos, "tolPrevenda").RaiseClick();

                var item = Assert.Single(tela.Produtos);
                // The 10.00 maximum less 30% is 7.00 a unit. Three units make 21.00, and the base
                // stays at 10.00.
                Assert.Equal(new object[] { produto.ToString(), 3, 10m, 7m, 21m }, new object[] { item.Codigo, item.Quantidade, item.ValorBase, item.ValorLiq, item.Total });
                // All three units were sent, so none remain on the record.
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT QuantAtual FROM DETNEW..ProdProxVencimento WHERE Id = @p0", lote.Id)));
                Sql("DELETE FROM DETNEW..ProdPrecificacao WHERE CodPrecificacao = -1");
            });
        }

        [Fact]
        public void A_near_expiry_row_edited_keeps_its_one_record_with_the_new_quantity_less_the_units_already_used()
        {
            NaTela((tela, atendente) =>
            {
                // quantity, current, edited to, current after: over 10 with some used, which asks first; none used, which does not
                int[][] casos = { new[] { 20, 15, 25, 20 }, new[] { 3, 3, 5, 5 } };
                // One product and one record are made per case, in order, so lotes[i] matches
                // casos[i].
                var lotes = casos.Select(caso =>
                {
                    long codigo = NovoProduto("DIPIRONA EDITADA");
                    var lote = new global::EvveTia.Classes.Gestao.ProdProxVencimento { CodEmpresa = 1, CodProduto = codigo, DescricaoProduto = "DIPIRONA EDITADA", DataVencimento = DateTime.Today.AddDays(10), Quantidade = caso[0], QuantAtual = caso[1] };
                    global::EvveTia.Classes.Gestao.ProdProxVencimento.Gravar(ref lote);
                    return lote;
                }).ToArray();
                var vencimentos = Geral.AbrirForm("Balcao.Balcao.FrmProxVenc");
                vencimentos.MdiParent = tela.MdiParent;
                vencimentos.Show();
                var grade = Telas.Campo<Janus.Windows.GridEX.GridEX>(vencimentos, "gridConsulta");
                for (int i = 0; i < casos.Length; i++)
                {
                    long produto = lotes[i].CodProduto;
                    // The record's row is selected by Id before the double click loads it into the
                    // editors.
                    Telas.Selecionar(grade, Array.FindIndex(grade.GetRows(), r => ((global::EvveTia.Classes.Gestao.ProdProxVencimento)r.DataRow).Id == lotes[i].Id));
                    Telas.Acionar(vencimentos, "gridConsulta_RowDoubleClick", grade, null);
                    var campoProduto = Telas.Campo<DevExpress.XtraEditors.ButtonEdit>(vencimentos, "txtProduto");
                    // The product is looked up again by code before the quantity is set.
                    campoProduto.EditValue = produto.ToString();
                    Telas.Acionar(vencimentos, "txtProduto_KeyPress", campoProduto, new KeyPressEventArgs('\r'));
                    // The new total quantity goes into TxtQuantidade, and the add button then
                    // saves the edit.
                    Telas.Campo<DevExpress.XtraEditors.SpinEdit>(vencimentos, "TxtQuantidade").EditValue = casos[i][2];
                    Telas.Campo<DevExpress.XtraEditors.SimpleButton>(vencimentos, "BtnAddProdutoVencido").PerformClick();

                    Func<string, int> valor = coluna => Convert.ToInt32(Escalar("SELECT " + coluna + " FROM DETNEW..ProdProxVencimento WHERE CodProduto = @p0", produto));
                    // Expected are one row for the product, the new quantity, and the new quantity
                    // less the units used. That is 25 - (20 - 15) = 20 for the first case and 5 -
                    // 0 = 5 for the second.
                    Assert.Equal(new[] { 1, casos[i][2], casos[i][3] }, new[] { valor("COUNT(*)"), valor("MAX(Quantidade)"), valor("MAX(QuantAtual)") });
                }
                // an edit whose product was not looked up again keeps its product, not the one looked up last
                Telas.Selecionar(grade, Array.FindIndex(grade.GetRows(), r => ((global::EvveTia.Classes.Gestao.ProdProxVencimento)r.DataRow).Id == lotes[0].Id));
                Telas.Acionar(vencimentos, "gridConsulta_RowDoubleClick", grade, null);
                // This last edit skips the product lookup and sets 30 on the first record.
                Telas.Campo<DevExpress.XtraEditors.SpinEdit>(vencimentos, "TxtQuantidade").EditValue = 30;
                Telas.Campo<DevExpress.XtraEditors.SimpleButton>(vencimentos, "BtnAddProdutoVencido").PerformClick();
                // The record keeps the first case's product, although the second case's product
                // was the last one looked up.
                Assert.Equal(lotes[0].CodProduto, Convert.ToInt64(Escalar("SELECT CodProduto FROM DETNEW..ProdProxVencimento WHERE Id = @p0", lotes[0].Id)));
            });
        }

        [Fact]
        public void A_follow_up_customer_with_no_earlier_pre_sale_gets_a_pre_sale_of_the_boxes_last_bought()
        {
            NaTela((tela, atendente) =>
            {
                long produto = NovoProduto("LOSARTANA USO CONTINUO");
                // The person code is the product's remainder by 100000000, plus 7.
                int pessoa = (int)(produto % 100000000) + 7;
                Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'CLIENTE POS VENDA')", pessoa);
                // Two boxes were bought 30 days ago, and NumUltPrevenda is 0.
                Sql("INSERT INTO DETNEW..PesUsoContinuo (CodPessoa, CodProduto, QtdUltCompra, DataUltCompra, CodEmpresa, NumUltPrevenda, QtdCxMes) VALUES (@p0, @p1, 2, @p2, 1, 0, 2)", pessoa, produto, DateTime.Today.AddDays(-30));
                var posVendas = new global::Balcao.Televendas.FrmPosVendas { MdiParent = tela.MdiParent };
                posVendas.Show();
                var clientes = Telas.Campo<Janus.Windows.GridEX.GridEX>(posVendas, "dgUsoContinuo");
                // The customer's row is found in the grid's DataTable and selected by its index
                // there.
                var linha = ((System.Data.DataTable)clientes.DataSource).Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt32(r["CodPessoa"]) == pessoa);
                Telas.Selecionar(clientes, ((System.Data.DataTable)clientes.DataSource).Rows.IndexOf(linha));
                // tolPrevenda builds the pre-sale for the selected customer on the open pre-sale
                // screen.
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(posVendas, "tolPrevenda").RaiseClick();

                var item = Assert.Single(tela.Produtos);
                // The messages shown are joined into the failure text.
                Assert.True(produto.ToString() == item.Codigo && item.Quantidade == 2, string.Join(" | ", atendente.Mensagens));
                // The customer also becomes the current customer.
                Assert.Equal(pessoa, Geral.CliAtual.CodPessoa);
            });
        }

        [Fact]
        public void F5_asks_before_dropping_the_items_that_were_not_saved()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                // F5 asks first because the line is unsaved. Atendente answers with OK, so the
                // line is dropped.
                Tecla(tela, Keys.F5);
                Assert.Contains(atendente.Mensagens, m => m.Contains("DESEJA LIMPAR E DESCONSIDERAR AS ALTERAÇÕES?"));
                Assert.Empty(tela.Produtos);
            });
        }

        [Fact]
        public void F10_cancels_a_saved_pre_sale_with_the_justification_typed()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                long numero = Gravar(tela, atendente);
                tela.AbrirPreVenda(numero);

                // A WinForms Timer ticks on the UI thread, so this handler can fill the
                // justification prompt while F10 is still being handled. It is started before the
                // key for that reason.
                using (var justificativa = new Timer { Interval = 50 })
                {
                    justificativa.Tick += (s, e) =>
                    {
                        // The handler polls every 50 ms for a visible FrmInput and stops the timer
                        // once it finds one, so the prompt is filled only once.
                        var input = Application.OpenForms.OfType<global::Balcao.FrmInput>().FirstOrDefault(f => f.Visible);
                        if (input == null) return;
                        justificativa.Stop();
                        FindAll<DevExpress.XtraEditors.MemoEdit>(input).Single().Text = "CLIENTE DESISTIU";
                        FindAll<DevExpress.XtraEditors.SimpleButton>(input).Single().PerformClick();
                    };
                    justificativa.Start();
                    Tecla(tela, Keys.F10);
                }

                // Status 'C' marks the cancelled record.
                Assert.Equal("C", Geral.ApiWsPbm.BuscaAutorizacao(numero).Status);
                // The number is passed as a float to compare with Valor, and MAX returns the
                // logged text.
                Assert.Equal("CLIENTE DESISTIU", Convert.ToString(Escalar("SELECT MAX(Descricao) FROM Historico..LogSistema WHERE Acao = 'EXCLVENDA' AND Valor = @p0", (float)numero)));
            });
        }

        [Fact]
        public void F9_takes_the_payment_and_saves_the_sale_with_it()
        {
            // The payment methods are read when the screen opens.
            int forma = new Random().Next(1000, 31000);
            // The random code, from 1000 to 30999, names an active payment method. It is inserted
            // before NaVenda opens the screen.
            Sql("INSERT INTO CAIXA..FormaPagto (Codigo_fp, Descricao_fp, IsAtiva) VALUES (@p0, 'CARTAO DEBITO', 1)", forma);
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                using (var pagamento = new Timer { Interval = 50 })
                {
                    pagamento.Tick += (s, e) =>
                    {
                        // The handler waits until the form holding UcFormaPagamento's static
                        // instance is visible.
                        var uc = global::Balcao.UcFormaPagamento._instancia;
                        if (uc?.FindForm() == null || !uc.FindForm().Visible) return;
                        pagamento.Stop();
                        // It picks the inserted method, adds it and then confirms, in that order.
                        uc.cbbFormaPagamento.EditValue = forma;
                        FindAll<DevExpress.XtraEditors.SimpleButton>(uc).Single(b => b.Text == "Adicionar").PerformClick();
                        FindAll<DevExpress.XtraEditors.SimpleButton>(uc).Single(b => b.Text == "Confirmar").PerformClick();
                    };
                    pagamento.Start();
                    Tecla(tela, Keys.F9);
                }

                // F9 saves the sale, and its number is read from the same message that Gravar
                // parses.
                long numero = Convert.ToInt64(atendente.Mensagens.First(m => m.StartsWith("PRÉ-VENDA Nº")).Split(':')[1].Trim());
                var pago = Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(numero).Fechamento);
                Assert.Equal(forma, pago.CodFormaPagto);
                // There is one payment, equal to the single unit's 8.50.
                Assert.Equal(8.5m, pago.Valor);
            });
        }

        [Fact]
        public void F4_takes_the_delivery_and_finishing_the_sale_saves_it_with_the_pre_sale()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                using (var entrega = new Timer { Interval = 50 })
                {
                    entrega.Tick += (s, e) =>
                    {
                        // This uses the same polling as the payment test, on UcEntrega's static
                        // instance.
                        var uc = global::Balcao.UcEntrega._instancia;
                        if (uc?.FindForm() == null || !uc.FindForm().Visible) return;
                        entrega.Stop();
                        uc.txtContato.EditValue = "JOAO";
                        uc.txtEndereco.EditValue = "RUA A, 10";
                        FindAll<DevExpress.XtraEditors.SimpleButton>(uc).Single(b => b.Text == "Confirmar").PerformClick();
                    };
                    entrega.Start();
                    Tecla(tela, Keys.F4);
                }

                // Confirming the delivery leads to the finish question. Atendente answers it and
                // the pre-sale is saved.
                Assert.Contains(atendente.Mensagens, m => m.Contains("DESEJA FINALIZAR A VENDA AGORA?"));
                long numero = Convert.ToInt64(atendente.Mensagens.First(m => m.StartsWith("PRÉ-VENDA Nº")).Split(':')[1].Trim());
                var salva = Geral.ApiWsPbm.BuscaAutorizacao(numero);
                // The contact and address typed in the delivery control are saved with the
                // pre-sale.
                Assert.Equal("JOAO", salva.Entrega.Contato);
                Assert.Equal("RUA A, 10", salva.Entrega.Endereco);
            });
        }

        [Fact]
        public void Alt_O_saves_a_quote_and_prints_its_lines_with_the_store_and_the_prices()
        {
            // Company 1 is inserted only when missing, so an existing name is kept.
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) SELECT 1, 'FARMACIA CENTRO' WHERE NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1)");
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                // The timer handler fills this from the report form's grid before it closes the
                // form.
                System.Collections.Generic.List<global::Balcao.Orcamento> linhas = null;
                using (var relatorio = new Timer { Interval = 50 })
                {
                    relatorio.Tick += (s, e) =>
                    {
                        var frm = Application.OpenForms.OfType<global::SelroVia._FormsReport.frmViewReport>().FirstOrDefault(f => f.Visible);
                        if (frm == null) return;
                        relatorio.Stop();
                        linhas = (System.Collections.Generic.List<global::Balcao.Orcamento>)frm.DgcConsulta.DataSource;
                        frm.Close();
                    };
                    relatorio.Start();
                    // Alt+O saves the quote and opens the report, which the timer then reads.
                    Tecla(tela, Keys.O | Keys.Alt);
                }

                // The quote's number comes from its own message, parsed after the first colon.
                long numero = Convert.ToInt64(atendente.Mensagens.First(m => m.StartsWith("ORÇAMENTO Nº")).Split(':')[1].Trim());
                // Status 'O' marks the record as a quote.
                Assert.Equal("O", Geral.ApiWsPbm.BuscaAutorizacao(numero).Status);
                var linha = Assert.Single(linhas);
                Assert.Equal(produto, linha.CodProduto);
                Assert.Equal("DIPIRONA 500MG", linha.DescricaoProduto);
                Assert.Equal(10m, linha.PrecoMaximo);
                Assert.Equal(8.5m, linha.Liquido);
                // The discount is the 10.00 maximum less the 8.50 net, which is 1.50.
                Assert.Equal(1.5m, linha.TotalDesconto);
            });
        }

        [Fact]
        public void A_customer_typed_in_the_record_is_saved_by_Gravar_and_kept_as_the_current_customer()
        {
            // The random number is used as the municipality code and as a suffix that makes the
            // name unique.
            int cidade = new Random().Next(1000000, int.MaxValue);
            string nome = "JOANA " + cidade;
            Sql("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (@p0, 'ANAPOLIS', 'GO')", cidade);
            var mensagens = NoCadastro(nome, "GO", cidade);
            Assert.Contains(mensagens, m => m.Contains("Gravado com sucesso!"));
            Assert.Equal(nome, Geral.CliAtual.Nome);
            // The saved person's city is the value selected in the city combo.
            Assert.Equal(cidade, Convert.ToInt32(Escalar("SELECT CodCidade FROM DETNEW..Pessoa WHERE CodPessoa = @p0", Geral.CliAtual.CodPessoa)));
        }

        [Fact]
        public void A_customer_whose_city_is_left_unchosen_is_not_saved()
        {
            string nome = "SEM CIDADE " + new Random().Next(1000000, int.MaxValue);
            // The city value 0 is set in place of a chosen city. The test expects the refusal
            // message and no saved row.
            Assert.Contains(NoCadastro(nome, "AC", 0), m => m.Contains("Selecione uma cidade"));
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM DETNEW..Pessoa WHERE Nome = @p0", nome)));
        }

        [Fact]
        public void A_first_benefit_card_renumbers_the_customer_and_moves_its_sales_deliveries_follow_ups_and_phone_sales()
        {
            // The benefit code falls between 900000 and 999999. The card stays below 16000000,
            // under the 16777216 up to which a float is exact.
            int antigo = new Random().Next(1000000, int.MaxValue), beneficio = antigo % 100000 + 900000, cartao = antigo % 16000000;
            Sql("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (@p0, 'ANAPOLIS', 'GO')", antigo);
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, UF, CodCidade, Status) VALUES (@p0, 'CLIENTE CARTAO', 0, 'GO', @p0, 0)", antigo);
            Sql("INSERT INTO DETNEW..Beneficios (CodBeneficio, Descricao) VALUES (@p0, 'CARTAO CLUBE')", beneficio);
            // The old code also serves as the sale, delivery, phone-sale and follow-up number, so
            // each row can be found by it after the move.
            Sql("INSERT INTO NSSistema..VENDA (NUMPV, CODPESSOA) VALUES (@p0, @p0); INSERT INTO NSSistema..ENTREGA (NUMPV, CODPESSOA) VALUES (@p0, @p0); INSERT INTO NSSistema..VENDATELEVENDAS (CODVENDATV, CODPESSOA) VALUES (@p0, @p0); INSERT INTO HISTORICO..FOLLOWUP (CODFOLLOW, CODPESSOA) VALUES (@p0, @p0)", antigo);
            var mensagens = new System.Collections.Generic.List<string>();
            // the screen reads the number as a float: exact below 2^24
            NoCartaoDaPessoa(antigo, beneficio, cartao.ToString(), mensagens);
            // No message means the card was added with no question and no error.
            Assert.Empty(mensagens);
            // The person now holding the card carries a new code.
            int novo = Convert.ToInt32(Escalar("SELECT CodPessoa FROM DETNEW..CartaoPessoa WHERE NumCartao = @p0", cartao));
            Assert.NotEqual(antigo, novo);
            Assert.Equal("CLIENTE CARTAO", Escalar("SELECT Nome FROM DETNEW..Pessoa WHERE CodPessoa = @p0", novo));
            // Each table keys its row by the old code, and that row's CODPESSOA must now hold the
            // new one.
            foreach (string tabela in new[] { "NSSistema..VENDA WHERE NUMPV", "NSSistema..ENTREGA WHERE NUMPV", "NSSistema..VENDATELEVENDAS WHERE CODVENDATV", "HISTORICO..FOLLOWUP WHERE CODFOLLOW" })
                Assert.Equal(novo, Convert.ToInt32(Escalar("SELECT CODPESSOA FROM " + tabela + " = @p0", antigo)));
        }

        [Fact]
        public void A_blank_card_number_takes_a_card_of_the_benefit_that_no_person_holds()
        {
            // The upper bound is int.MaxValue - 1, so primeiro is at most int.MaxValue - 2 and
            // primeiro + 1 cannot overflow.
            int primeiro = new Random().Next(1000000, int.MaxValue - 1), beneficio = primeiro % 100000 + 800000, cartao = primeiro % 16000000;
            Sql("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (@p0, 'ANAPOLIS', 'GO')", primeiro);
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, UF, CodCidade, Status) VALUES (@p0, 'PRIMEIRO', 0, 'GO', @p0, 0), (@p0 + 1, 'SEGUNDO', 0, 'GO', @p0, 0)", primeiro);
            // Two free cards of the benefit, cartao and cartao + 1, are held by no one.
            Sql("INSERT INTO DETNEW..Beneficios (CodBeneficio, Descricao) VALUES (@p0, 'CARTAO CLUBE'); INSERT INTO DETNEW..CartoesBeneficio (NumCartao, CodBeneficio, PontosAcum) VALUES (@p1, @p0, 0), (@p1 + 1, @p0, 0)", beneficio, cartao);
            var mensagens = new System.Collections.Generic.List<string>();
            foreach (int pessoa in new[] { primeiro, primeiro + 1 })
                NoCartaoDaPessoa(pessoa, beneficio, "", mensagens);
            Assert.Empty(mensagens);
            // Both cards end up held, because each person took a different free card.
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM DETNEW..CartaoPessoa WHERE NumCartao IN (@p0, @p0 + 1)", cartao)));
        }

        [Fact]
        public void A_benefit_card_of_a_new_customer_that_cannot_be_saved_is_not_added()
        {
            // The card falls between 1000000 and 15999999, below 16777216.
            int cartao = new Random().Next(1000000, 16000000), beneficio = cartao % 100000 + 600000;
            Sql("INSERT INTO DETNEW..Beneficios (CodBeneficio, Descricao) VALUES (@p0, 'CARTAO CLUBE')", beneficio);
            var mensagens = new System.Collections.Generic.List<string>();
            // no current customer: a new record, its state and city not chosen
            NoCartaoDaPessoa(0, beneficio, cartao.ToString(), mensagens);
            Assert.Contains(mensagens, m => m.Contains("Selecione uma UF"));
            // The failed save left no card row.
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM DETNEW..CartaoPessoa WHERE NumCartao = @p0", cartao)));
        }

        [Fact]
        public void The_record_of_the_current_customer_getting_focus_again_keeps_the_phone_typed_and_the_customer_renumbered_by_a_card()
        {
            int cliente = new Random().Next(1000000, int.MaxValue), beneficio = cliente % 100000 + 700000, cartao = cliente % 16000000;
            Sql("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (@p0, 'ANAPOLIS', 'GO')", cliente);
            // The stored fixed phone is 6230001111. The record changes it to 6239998888 before any
            // card is added.
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, UF, CodCidade, Status, TelFixo) VALUES (@p0, 'CLIENTE FONE', 0, 'GO', @p0, 0, '6230001111')", cliente);
            Sql("INSERT INTO DETNEW..Beneficios (CodBeneficio, Descricao) VALUES (@p0, 'CARTAO CLUBE')", beneficio);
            var mensagens = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                using (var principal = new Form { IsMdiContainer = true })
                using (Tests.Soldaren.CadastrosTests.Responder(mensagens))
                {
                    principal.Show();
                    // CliAtual is set before the record opens, as NoCartaoDaPessoa does.
                    Geral.CliAtual = global::EvveTia.Classes.Geral.Pessoa.Buscar(cliente);
                    var registro = (global::Balcao.FrmCadPessoa)Geral.AbrirForm("Balcao.FrmCadPessoa");
                    registro.MdiParent = principal;
                    registro.Show();
                    // A second MDI child lets the record lose focus and take it back.
                    var outra = new Form { MdiParent = principal };
                    outra.Show();
                    // another screen of the main window, then the record again
                    Action voltar = () => { outra.Activate(); Application.DoEvents(); registro.Activate(); Application.DoEvents(); };
                    Telas.Campo<Control>(registro, "txtTelefoneFixo").Text = "6239998888";
                    // Focus leaves the record and returns after the phone is typed, before any
                    // card is added.
                    voltar();
                    // the first card saves the screen under a new code and deletes the old record; then a second card
                    foreach (int numero in new[] { cartao, cartao + 1 })
                    {
                        // Each pass picks the benefit, types the card number, adds the card and
                        // then moves focus away and back.
                        Telas.Campo<ComboBox>(registro, "cmbBendeficio").SelectedValue = beneficio;
                        Telas.Campo<Control>(registro, "txtNumCartBen").Text = numero.ToString();
                        Telas.Acionar(registro, "btnAdicionar_Click", null, EventArgs.Empty);
                        voltar();
                    }
                    principal.Close();
                }
            });
            Assert.Empty(mensagens);
            // The phone and the count are joined so one assertion shows both: the typed phone on
            // the card holder and two cards held.
            Assert.Equal("6239998888 2", Convert.ToString(Escalar("SELECT MAX(p.TelFixo) FROM DETNEW..CartaoPessoa c JOIN DETNEW..Pessoa p ON p.CodPessoa = c.CodPessoa WHERE c.NumCartao IN (@p0, @p0 + 1)", cartao))
                + " " + Escalar("SELECT COUNT(*) FROM DETNEW..CartaoPessoa WHERE NumCartao IN (@p0, @p0 + 1)", cartao));
        }

        /// <summary>The customer record of the person, as the ribbon's code 7 opens it with the current customer: the benefit's card added.</summary>
        private static void NoCartaoDaPessoa(int pessoa, int beneficio, string cartao, System.Collections.Generic.List<string> mensagens)
        {
            Ui.Run(() =>
            {
                using (var principal = new Form { IsMdiContainer = true })
                using (Tests.Soldaren.CadastrosTests.Responder(mensagens))
                {
                    principal.Show();
                    // CliAtual is set before AbrirForm so the record opens on this person.
                    // DetalharCliAtu then loads the person into the fields.
                    Geral.CliAtual = global::EvveTia.Classes.Geral.Pessoa.Buscar(pessoa);
                    var tela = (global::Balcao.FrmCadPessoa)Geral.AbrirForm("Balcao.FrmCadPessoa");
                    tela.MdiParent = principal;
                    tela.Show();
                    tela.DetalharCliAtu();
                    // cmbBendeficio takes the benefit code as its value, and txtNumCartBen takes
                    // the card text, which may be blank.
                    Telas.Campo<ComboBox>(tela, "cmbBendeficio").SelectedValue = beneficio;
                    Telas.Campo<Control>(tela, "txtNumCartBen").Text = cartao;
                    Telas.Acionar(tela, "btnAdicionar_Click", null, EventArgs.Empty);
                    // The main window is closed before the responder is disposed, so every message
                    // shown is collected in the caller's list.
                    principal.Close();
                }
            });
        }

        /// <summary>The customer record: name, state and city typed, then Gravar; the messages it showed.</summary>
        private static System.Collections.Generic.List<string> NoCadastro(string nome, string uf, object cidade)
        {
            // The list is created outside Ui.Run and filled inside it, so it still holds the
            // messages after the screen is gone.
            var mensagens = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                // The record is built with new rather than through Geral.AbrirForm, and it is
                // disposed at the end.
                using (var tela = new global::Balcao.FrmCadPessoa())
                using (Tests.Soldaren.CadastrosTests.Responder(mensagens))
                {
                    tela.Show();
                    Tests.Soldaren.CadastrosTests.Campo<TextBox>(tela, "txtNome").Text = nome;
                    // The state is picked by item text and the city by value. A null city leaves
                    // the city combo as it is.
                    Tests.Soldaren.CadastrosTests.Campo<ComboBox>(tela, "cmbUf").SelectedItem = uf;
                    if (cidade != null) Tests.Soldaren.CadastrosTests.Campo<ComboBox>(tela, "CmbCidade").SelectedValue = cidade;
                    Tests.Soldaren.CadastrosTests.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "tolSalvar").RaiseClick();
                }
            });
            return mensagens;
        }

        [Fact]
        public void The_price_list_finds_a_word_inside_the_description_only_after_a_percent_sign()
        {
            // The description is XAROPE MARCA followed by six random digits.
            long produto = NovoProduto("XAROPE MARCA" + new Random().Next(100000, 999999));
            // Skipping the seven characters of 'XAROPE ' leaves the brand word with its digits.
            // For example, XAROPE MARCA482913 gives MARCA482913, a word inside the description but
            // not at its start.
            string marca = Convert.ToString(Escalar("SELECT DescricaoProduto FROM DETNEW..Produto WHERE CodProduto = @p0", produto)).Substring(7);
            Ui.Run(() =>
            {
                using (var principal = new Form { IsMdiContainer = true })
                {
                    principal.Show();
                    var lista = global::Balcao.Balcao.frmListaPrecos.Instancia;
                    lista.MdiParent = principal;
                    lista.Show();
                    // This waits up to 300 rounds of 100 ms, pumping messages, until the price
                    // list holds the new product.
                    for (int i = 0; i < 300 && !lista.lstListaPrecos.Any(p => p.BProduto.CodProduto == produto); i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    // The plain word finds nothing.
                    lista.txtCriterioPesquisaProduto.EditValue = marca;
                    Assert.Empty((System.Collections.IList)lista.dgcListaProduto.DataSource);
                    // A leading % finds exactly this product.
                    lista.txtCriterioPesquisaProduto.EditValue = "%" + marca;
                    var achado = Assert.Single((System.Collections.Generic.List<global::EvveTia.Classes.Produtos.ProdutoGeral>)lista.dgcListaProduto.DataSource);
                    Assert.Equal(produto, achado.BProduto.CodProduto);
                    principal.Close();
                }
            });
        }

        /// <summary>The customer's record, opened as the counter opens it (Sim to its questions), for the action.</summary>
        private static void NoRegistro(int cliente, Action<global::Balcao.FrmCadPessoa> acao)
        {
            Ui.Run(() =>
            {
                // Questions are answered with btnSim for as long as the record is open.
                using (new Tests.SelroVia.ChamadasComunsTests.Atendente("btnSim"))
                {
                    // CliAtual is set first, then AbrirForm and DetalharCliAtu run, in that order.
                    Geral.CliAtual = global::EvveTia.Classes.Geral.Pessoa.Buscar(cliente);
                    var registro = (global::Balcao.FrmCadPessoa)Geral.AbrirForm("Balcao.FrmCadPessoa");
                    registro.Show();
                    registro.DetalharCliAtu();
                    // The action runs with the record open and loaded, and the record is closed
                    // right after it.
                    acao(registro);
                    registro.Close();
                }
            });
        }

        /// <summary>Opens the pre-sale in a main window, answering its message boxes with OK.</summary>
        private static void NaTela(Action<FrmPreVenda, Atendente> corpo)
        {
            Ui.Run(() =>
            {
                // An MDI container stands in for the main window, with the pre-sale as its child.
                using (var principal = new Form { IsMdiContainer = true })
                using (var atendente = new Atendente())
                {
                    principal.Show();
                    // As the ribbon's code 0 opens it: by name, among the open screens.
                    var tela = (FrmPreVenda)Geral.AbrirForm("Balcao.FrmPreVenda");
                    // MdiParent is set before Show.
                    tela.MdiParent = principal;
                    tela.Show();
                    // The main window is closed in the finally block, so a failing body still
                    // closes its screens before Atendente is disposed.
                    try { corpo(tela, atendente); }
                    finally { principal.Close(); }
                }
            });
        }

        [Fact]
        public void The_Vidalink_authorisation_typed_in_its_dialog_brings_the_operator_items_as_the_store_products()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                // The authorisation number is VL followed by the product code, so it is unique to
                // this test.
                string nsu = "VL" + produto;
                // The authorisation row has operator code 5 and status 'A', and the dialog is
                // opened below for the same code.
                Sql("INSERT INTO DETNEW..PbmAutorizacao (CodPBM, NSU, NumCartao, NomePac, Status) VALUES (5, @p0, '63701234', 'MARIA', 'A')", nsu);
                // The operator's item reaches the product through its barcode, 789 followed by the
                // code.
                Sql("INSERT INTO DETNEW..PbmAutorizacaoProd (CodPBM, NSU, Item, Ean, Descricao, QuantAut, PMaximo, ValorLiq, Desconto) VALUES (5, @p0, 1, @p1, 'DIPIRONA VL', 2, 10, 7, 30)", nsu, "789" + produto);
                using (var dialogo = new Timer { Interval = 50 })
                {
                    dialogo.Tick += (s, e) =>
                    {
                        // The handler waits for a visible FrmOrizon, types the number and sends
                        // Enter to the non-public handler.
                        var frm = Application.OpenForms.OfType<global::Balcao.PBMS.FrmOrizon>().FirstOrDefault(f => f.Visible);
                        if (frm == null) return;
                        dialogo.Stop();
                        var autorizacao = FindAll<TextBox>(frm).Single(t => t.Name == "txtAutorizacao");
                        autorizacao.Text = nsu;
                        frm.GetType().GetMethod("txtAutorizacao_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { autorizacao, new KeyPressEventArgs('\r') });
                    };
                    dialogo.Start();
                    // The dialog is opened after the timer starts, so the tick can reach the
                    // dialog while this call is still running.
                    tela.AbrirFormularioPbmSelecionado(5);
                }

                // The patient's name and the item come from the authorisation rows.
                Assert.Equal("MARIA", tela.PreVendaAtu.NomePac);
                Assert.Equal(produto.ToString(), Assert.Single(tela.PreVendaAtu.Produtos).Codigo);
                // The screen's transaction number is the one written back on the authorisation
                // row, and it must be positive.
                Assert.Equal(tela.PreVendaAtu.NumTransInter, Convert.ToInt64(Escalar("SELECT NumTransInter FROM DETNEW..PbmAutorizacao WHERE CodPBM = 5 AND NSU = @p0", nsu)));
                Assert.True(tela.PreVendaAtu.NumTransInter > 0);
            });
        }


        [Fact]
        public void Ctrl_D_spreads_the_net_total_typed_over_the_lines_within_the_store_rounding_maximum()
        {
            // The current value is kept here and restored in the finally block.
            string anterior = global::DalviZa.Util.ConfiguracaoGeral.W_DESCONTO_TOTAL;
            global::DalviZa.Util.ConfiguracaoGeral.W_DESCONTO_TOTAL = "1";
            // W_PERCENTUAL_MAXIMO of 10 is written for this test only and deleted afterwards.
            Sql("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_PERCENTUAL_MAXIMO'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_PERCENTUAL_MAXIMO', '10')");
            try
            {
                NaVenda((tela, atendente, produto, vendedor) =>
                {
                    // txtValorLiquido is a non-public SpinEdit that is read by reflection.
                    var liquido = (DevExpress.XtraEditors.SpinEdit)typeof(FrmPreVenda).GetField("txtValorLiquido", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
                    // Ctrl+D opens the net-total entry before the value is typed.
                    Tecla(tela, Keys.D | Keys.Control);
                    // 8.00 against the 8.50 line is 0.50 off, about 5.9%, and it falls on the
                    // single line.
                    liquido.EditValue = 8m;
                    typeof(FrmPreVenda).GetMethod("txtValorLiquido_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { liquido, new KeyPressEventArgs('\r') });
                    // No message means the reduction was accepted.
                    Assert.Empty(atendente.Mensagens);
                    Assert.Equal(8m, Assert.Single(tela.Produtos).ValorLiq);
                    long numero = Gravar(tela, atendente);
                    Assert.Equal(8m, Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(numero).Produtos).ValorLiq);
                });
            }
            finally
            {
                global::DalviZa.Util.ConfiguracaoGeral.W_DESCONTO_TOTAL = anterior;
                Sql("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_PERCENTUAL_MAXIMO'");
            }
        }

        [Fact]
        public void F7_rebuilds_a_saved_pre_sale_as_a_new_one_with_its_items()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                long numero = Gravar(tela, atendente);
                tela.AbrirPreVenda(numero);
                // F7 on the reopened pre-sale starts a new one, whose number stays 0 until it is
                // saved.
                Tecla(tela, Keys.F7);
                Assert.Equal(0, tela.PreVendaAtu.Numero);
                Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);
                long novo = Gravar(tela, atendente);
                // The copy is saved under a number of its own.
                Assert.NotEqual(numero, novo);
                Assert.Equal(produto.ToString(), Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(novo).Produtos).Codigo);
            });
        }

        [Fact]
        public void Alt_D_on_a_sold_pre_sale_saves_the_quantity_returned_as_a_new_pre_sale_linked_to_it()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                Linha(tela, 0);
                tela.txtQuantidade.EditValue = "2";
                tela.txtQuantidade_KeyDown(tela.txtQuantidade, new KeyEventArgs(Keys.Enter));
                long numero = Gravar(tela, atendente);
                // Status 'B' is written straight into the table, which puts the pre-sale in the
                // sold state this test needs.
                Sql("UPDATE DETNEW..PREVENDA SET Status = 'B' WHERE CodEmpresa = 1 AND NumPrevenda = @p0", numero);
                tela.AbrirPreVenda(numero);
                atendente.Mensagens.Clear();
                // Alt+D starts the return on the reopened pre-sale and shows no message.
                Tecla(tela, Keys.D | Keys.Alt);
                Assert.Empty(atendente.Mensagens);
                Linha(tela, 0);
                // One of the two units is returned.
                tela.txtQuantidade.EditValue = "1";
                tela.txtQuantidade_KeyDown(tela.txtQuantidade, new KeyEventArgs(Keys.Enter));
                Tecla(tela, Keys.F2);
                Assert.Contains(atendente.Mensagens, m => m.StartsWith("DEVOLUÇÃO Nº"));
                // The return's number is parsed from its own message.
                long dev = Convert.ToInt64(atendente.Mensagens.First(m => m.StartsWith("DEVOLUÇÃO Nº")).Split(':')[1].Trim());
                Assert.Equal(1, Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(dev).Produtos).Quantidade);
                // The original pre-sale has exactly one return linked to it for company 1.
                Assert.Single(Geral.ApiWsPbm.GetPreVendaAutorizacaoDevolucoes(numero, 1));
            });
        }

        [Fact]
        public void A_product_found_by_name_shows_its_similar_products_takes_a_purchase_request_and_is_blocked_for_purchase()
        {
            long produto = NovoProduto("LORATADINA" + new Random().Next(100000, 999999));
            long irmao = NovoProduto("ALERGIN" + new Random().Next(100000, 999999));
            // A random active ingredient is shared by both products, which makes them similar.
            int principio = new Random().Next(1000, int.MaxValue);
            Sql("INSERT INTO DETNEW..ProdPrincipioAtivo (CodPrincipioAtivo, Descricao) VALUES (@p0, @p1)", principio, "PA" + principio);
            Sql("UPDATE DETNEW..Produto SET CodPrincipioAtivo = @p0 WHERE CodProduto IN (@p1, @p2)", principio, produto, irmao);
            // Only the first product's store status is set to 'A', and the block below changes it
            // to 'C'.
            Sql("UPDATE DETNEW..ProdLoja SET Status = 'A' WHERE CodProduto = @p0", produto);
            // The price list is rebuilt so the search sees the new products.
            global::Balcao.Strutura.AtualizarListaPrecos();
            string desc = Convert.ToString(Escalar("SELECT DescricaoProduto FROM DETNEW..Produto WHERE CodProduto = @p0", produto));
            NaTela((tela, atendente) =>
            {
                // The full description narrows the search grid to one row.
                tela.txtPesquisaProduto.EditValue = desc;
                var grade = tela._ucGridProdutos.dgvListaProduto;
                Assert.Equal(1, grade.RowCount);
                grade.FocusedRowHandle = 0;
                // a click on the row, as the user picks it
                typeof(global::Balcao.UcGridProdutos).GetMethod("dgvListaProduto_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela._ucGridProdutos, new object[] { null, EventArgs.Empty });
                // Alt+S fills the similar-products grid with the other product.
                Tecla(tela, Keys.S | Keys.Alt);
                Assert.Equal(1, tela._ucGridProdutoSemelhante.dgvSemelhante.RowCount);
                // The item click opens the purchase request control, and 3 units are then
                // confirmed.
                typeof(FrmPreVenda).GetMethod("btnSolicitacaoCompra_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { null, null });
                var uc = tela._ucSolicitacaoCompra;
                uc.txtQuantidadeSolicitacao.Value = 3;
                typeof(global::Balcao.UcSolicitacaoCompra).GetMethod("btnConfirmaSolicitacao_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uc, new object[] { null, EventArgs.Empty });
                // The request is saved with status 0 and 3 units.
                Assert.Equal(3, Convert.ToInt32(Escalar("SELECT SUM(Quantidade) FROM DETNEW..SolicitaCompra WHERE CodEmpresa = 1 AND CodProduto = @p0 AND Status = 0", produto)));
                Assert.Equal("PENDENTE", uc.dgvListaProduto.GetRowCellValue(0, "StatusFull"));
                // Blocking the purchase sets the status to 'C' and logs the change in the product
                // history.
                typeof(FrmPreVenda).GetMethod("btnBloquearCompra_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { null, null });
                Assert.Equal("C", Convert.ToString(Escalar("SELECT Status FROM DETNEW..ProdLoja WHERE CodEmpresa = 1 AND CodProduto = @p0", produto)));
                Assert.Equal("C", Convert.ToString(Escalar("SELECT MAX(ValorNovo) FROM Historico..AlteracoesProd WHERE CodProduto = @p0", produto)));
                Assert.Empty(atendente.Mensagens);
            });
        }

        [Fact]
        public void Alt_F_lists_only_the_products_found_with_stock_and_again_all_of_them()
        {
            string nome = "XAROPE" + new Random().Next(100000, 999999);
            long comEstoque = NovoProduto(nome + " COM");
            NovoProduto(nome + " SEM");
            // Only the first product gets stock, 5 units for company 1.
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, 1, '0', 5)", comEstoque);
            global::Balcao.Strutura.AtualizarListaPrecos();
            NaTela((tela, atendente) =>
            {
                tela.txtPesquisaProduto.EditValue = nome;
                var grade = tela._ucGridProdutos.dgvListaProduto;
                Assert.Equal(2, grade.RowCount);
                // Alt+F toggles the list: the first press shows only products with stock, and the
                // second shows all of them again.
                Tecla(tela, Keys.F | Keys.Alt);
                Assert.Equal(1, grade.RowCount);
                Assert.Equal(comEstoque, ((global::EvveTia.Classes.Produtos.ProdutoGeral)grade.GetRow(0)).BProduto.CodProduto);
                Tecla(tela, Keys.F | Keys.Alt);
                Assert.Equal(2, grade.RowCount);
            });
        }

        [Fact]
        public void F8_reopens_the_pre_sale_picked_in_the_search()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                long numero = Gravar(tela, atendente);
                // The pre-sale is saved and then cleared with F5, so F8 starts from an empty
                // screen.
                Tecla(tela, Keys.F5);
                atendente.Quando<global::Balcao.Balcao.FrmPesquisaVenda>(f =>
                {
                    var grade = FindAll<DataGridView>(f).Single();
                    // The search row is chosen by its NumPreVenda cell.
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["NumPreVenda"].Value) == numero).Cells[0];
                    // Escolher is the non-public method that returns the choice.
                    typeof(global::Balcao.Balcao.FrmPesquisaVenda).GetMethod("Escolher", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                });
                Tecla(tela, Keys.F8);
                Assert.Equal(numero, tela.PreVendaAtu.Numero);
                Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);
            });
        }

        [Fact]
        public void A_customer_is_found_by_the_mobile_phone_typed()
        {
            int cliente = new Random().Next(1000000, int.MaxValue);
            // The mobile phone is 62 followed by the customer code.
            string fone = "62" + cliente;
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, TelCelular) VALUES (@p0, 'FONE CLIENTE', @p1)", cliente, fone);
            NaTela((tela, atendente) =>
            {
                // Alt+T brings up the phone editor before the number is typed.
                Tecla(tela, Keys.T | Keys.Alt);
                Campo(tela, "txtTelefoneCliente").EditValue = fone;
                typeof(FrmPreVenda).GetMethod("txtTelefoneCliente_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { null, new KeyPressEventArgs('\r') });
                Assert.Equal(cliente, Geral.CliAtual.CodPessoa);
                Assert.Equal("FONE CLIENTE", Campo(tela, "txtNomeCliente").EditValue);
            });
        }

        [Fact]
        public void With_W_CUSTOM001_the_second_price_tier_shortcut_sets_the_line_price()
        {
            // This static flag is set back to false in the finally block.
            global::Balcao.Strutura.Custom001 = true;
            try
            {
                long produto = NovoProduto();
                int vendedor = NovoVendedor(produto, 0);
                // The product gets a PrecoVenda2 of 7.50.
                Sql("UPDATE DETNEW..ProdPreco SET PrecoVenda2 = 7.5 WHERE CodProduto = @p0", produto);
                NaTela((tela, atendente) =>
                {
                    tela.AdicionarItem(vendedor, produto.ToString());
                    Linha(tela, 0);
                    // The key combination is passed to ProcessCmdKey exactly as built here.
                    Tecla(tela, Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Alt);
                    Assert.Empty(atendente.Mensagens);
                    // The line takes the 7.50 of PrecoVenda2 and shows no message.
                    Assert.Equal(7.5m, Assert.Single(tela.Produtos).ValorLiq);
                    long numero = Gravar(tela, atendente);
                    Assert.Equal(7.5m, Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(numero).Produtos).ValorLiq);
                });
            }
            finally { global::Balcao.Strutura.Custom001 = false; }
        }


        [Fact]
        public void With_W_UTILIZACESTA_the_basket_typed_is_linked_on_save_and_refused_to_another_sale()
        {
            // The current value is kept here and restored in the finally block.
            string anterior = global::DalviZa.Util.ConfiguracaoGeral.W_UTILIZACESTA;
            global::DalviZa.Util.ConfiguracaoGeral.W_UTILIZACESTA = "1";
            string cesta = new Random().Next(100000, 999999).ToString();
            try
            {
                NaVenda((tela, atendente, produto, vendedor) =>
                {
                    Tecla(tela, Keys.E | Keys.Alt);
                    var txt = Campo(tela, "txtNumCesta");
                    // The number is typed with two leading zeros, and the saved NumCesta is then
                    // compared with the number without them.
                    txt.Text = "00" + cesta;
                    typeof(FrmPreVenda).GetMethod("txtNumCesta_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { txt, new KeyEventArgs(Keys.Enter) });
                    long numero = Gravar(tela, atendente);
                    Assert.Equal(numero, Convert.ToInt64(Escalar("SELECT NumPrevenda FROM DETNEW..CestasVinculadas WHERE CodEmpresa = 1 AND NumCesta = @p0", cesta)));
                    // F5 clears the screen, and the product is typed again for a second sale.
                    Tecla(tela, Keys.F5);
                    tela.AdicionarItem(vendedor, produto.ToString());
                    atendente.Mensagens.Clear();
                    txt.Text = cesta;
                    typeof(FrmPreVenda).GetMethod("txtNumCesta_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { txt, new KeyEventArgs(Keys.Enter) });
                    // The refusal names the number of the pre-sale that already holds the basket.
                    Assert.Contains(atendente.Mensagens, m => m.Contains("" + numero));
                });
            }
            finally { global::DalviZa.Util.ConfiguracaoGeral.W_UTILIZACESTA = anterior; }
        }

        [Fact]
        public void Ctrl_E_lists_the_stock_of_each_store_and_a_transfer_is_asked_from_the_store_picked()
        {
            long produto = NovoProduto("CETIRIZINA" + new Random().Next(100000, 999999));
            int filial = new Random().Next(1000000, int.MaxValue);
            // Six units are placed at a random store code, which the EmpresaNf row inserted next
            // names.
            Sql("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade) VALUES (@p0, @p1, '0', 6)", produto, filial);
            Sql("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p0, 'FILIAL ESTOQUE')", filial);
            global::Balcao.Strutura.AtualizarListaPrecos();
            string desc = Convert.ToString(Escalar("SELECT DescricaoProduto FROM DETNEW..Produto WHERE CodProduto = @p0", produto));
            NaTela((tela, atendente) =>
            {
                tela.txtPesquisaProduto.EditValue = desc;
                tela._ucGridProdutos.dgvListaProduto.FocusedRowHandle = 0;
                // Ctrl+E fills UcEstoqueLoja's grid with the stock of each store for the focused
                // product.
                Tecla(tela, Keys.E | Keys.Control);
                var grade = global::Balcao.UcEstoqueLoja.Instancia.dgvEstoqueLojas;
                // The joined messages are compared with an empty string, so any message shown
                // appears in the failure text.
                Assert.Equal("", string.Join("|", atendente.Mensagens));
                int linha = -1;
                // The loop keeps the last row of that store.
                for (int i = 0; i < grade.RowCount; i++) if (((global::EvveTia.Classes.Produtos.ProdEstoque)grade.GetRow(i)).CodEmpresa == filial) linha = i;
                Assert.True(linha >= 0);
                Assert.Equal("FILIAL ESTOQUE", grade.GetRowCellValue(linha, "NomeEmpresa"));
                grade.FocusedRowHandle = linha;
                using (var caixa = new Timer { Interval = 100 })
                {
                    // The handler waits for the form titled 'Solicitação de transferência', sets 4
                    // units and closes it with OK by setting DialogResult.
                    caixa.Tick += (s, e) =>
                    {
                        var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Solicitação de transferência");
                        if (f == null) return;
                        caixa.Stop();
                        FindAll<DevExpress.XtraEditors.SpinEdit>(f).Single().EditValue = 4m;
                        f.DialogResult = DialogResult.OK;
                    };
                    caixa.Start();
                    // The request handler is invoked after the timer has started.
                    typeof(FrmPreVenda).GetMethod("btnSolicitarTransferencia_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { null, null });
                }
                Assert.Equal("", string.Join("|", atendente.Mensagens));
            });
            // This is checked after the screen closes: 4 units asked from the picked store to
            // store 1.
            Assert.Equal(4, Convert.ToInt32(Escalar("SELECT MAX(Qtde) FROM DETNEW..TransfSolicitacao WHERE CodProduto = @p0 AND CodLojaOrigem = @p1 AND CodLojaDestino = 1", produto, filial)));
        }


        [Fact]
        public void Ctrl_M_lists_the_agreement_purchases_with_their_items_and_cancels_one()
        {
            long produto = NovoProduto();
            int cliente = new Random().Next(1000000, int.MaxValue), convenio = cliente % 100000000;
            // The authorisation is the customer code plus 5, computed as a long so it cannot
            // overflow near int.MaxValue.
            long autorizacao = cliente + 5L;
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Conveniado) VALUES (@p0, 'CONV CLIENTE', 1)", cliente);
            Sql("INSERT INTO DETNEW..Convenio (CodConvenio, CodPessoa, CodEmpresaCad, Status) VALUES (@p0, 1, 1, 'A')", convenio);
            Sql("INSERT INTO DETNEW..Conveniados (CodPessoa, CodConvenio, Credito, Compras, Status) VALUES (@p0, @p1, 500, 30, 'A')", cliente, convenio);
            // The purchase of 30 has status 'A', and its item line follows with 2 units at 15.
            Sql("INSERT INTO Historico..ComprasConvenio (CodEmpresa, CodPessoa, Autorizacao, Parcela, Valor, Status, Data) VALUES (1, @p0, @p1, 1, 30, 'A', @p2)", cliente, autorizacao, DateTime.Now);
            Sql("INSERT INTO Historico..ProdComprasConv (CodEmpresa, CodPessoa, Autorizacao, CodProduto, Quant, PrecoUnitario, PrecoTotal) VALUES (1, @p0, @p1, @p2, 2, 15, 30)", cliente, autorizacao, produto);
            NaTela((tela, atendente) =>
            {
                Campo(tela, "txtCodCliente").EditValue = cliente.ToString();
                tela.txtCodCliente_KeyPress(null, new KeyPressEventArgs('\r'));
                // Ctrl+M opens the customer record on the agreement purchases.
                Tecla(tela, Keys.M | Keys.Control);
                var registro = (global::Balcao.FrmCadPessoa)Geral.TelasAbertas["Balcao.FrmCadPessoa"];
                var compras = Telas.Campo<Janus.Windows.GridEX.GridEX>(registro, "dgComprasConv");
                Assert.Equal(1, compras.RowCount);
                // Row 0 is made current and the CurrentCellChanged handler is called, so the items
                // grid loads.
                compras.Row = 0;
                typeof(global::Balcao.FrmCadPessoa).GetMethod("dgComprasConv_CurrentCellChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(registro, new object[] { null, EventArgs.Empty });
                var itens = (System.Data.DataTable)Telas.Campo<Janus.Windows.GridEX.GridEX>(registro, "dgProdCompConv").DataSource;
                Assert.Equal(produto, Convert.ToInt64(Assert.Single(itens.Rows.Cast<System.Data.DataRow>())["codproduto"]));
                // After buttonX3_Click, the purchase is expected with status 'B' and the member's
                // Compras back from 30 to 0.
                typeof(global::Balcao.FrmCadPessoa).GetMethod("buttonX3_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(registro, new object[] { null, EventArgs.Empty });
                Assert.Equal("B", Convert.ToString(Escalar("SELECT Status FROM Historico..ComprasConvenio WHERE CodPessoa = @p0", cliente)));
                Assert.Equal(0m, Convert.ToDecimal(Escalar("SELECT Compras FROM DETNEW..Conveniados WHERE CodPessoa = @p0", cliente)));
                Assert.Equal("", string.Join("|", atendente.Mensagens));
                registro.Close();
            });
        }


        /// <summary>A member of a new company's agreement with a limit of 500 and the registration number and block reason given,
        /// whose limit is changed in the customer record; returns the member.</summary>
        private static int MudarLimite(string limite, object matricula, object bloqueio)
        {
            // The company's person code is one below the member's. The member code is at least
            // 1000000, so the company code stays positive.
            int cliente = new Random().Next(1000000, int.MaxValue), convenio = cliente % 100000000, empresa = cliente - 1;
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'EMPRESA CONV')", empresa);
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Conveniado) VALUES (@p0, 'CONVENIADO ADM', 1)", cliente);
            Sql("INSERT INTO DETNEW..Convenio (CodConvenio, CodPessoa, CodEmpresaCad, Status) VALUES (@p0, @p1, 1, 'A')", convenio, empresa);
            // Matricula and MtvBloqueio take the given values, with DBNull.Value meaning none.
            Sql("INSERT INTO DETNEW..Conveniados (CodPessoa, CodConvenio, Credito, Compras, Status, Matricula, MtvBloqueio) VALUES (@p0, @p1, 500, 0, 'A', @p2, @p3)", cliente, convenio, matricula, bloqueio);
            NoRegistro(cliente, registro =>
            {
                // btnAdmConv_Click opens the agreement section before the limit is typed and
                // saved.
                Telas.Acionar(registro, "btnAdmConv_Click", null, EventArgs.Empty);
                Telas.Campo<Control>(registro, "txtLimite").Text = limite;
                Telas.Acionar(registro, "btnGravarConv_Click", null, EventArgs.Empty);
            });
            return cliente;
        }


        [Fact]
        public void The_limit_of_an_agreement_member_changed_in_the_customer_record_is_saved()
        {
            int cliente = MudarLimite("800", DBNull.Value, DBNull.Value);
            // The 800 typed replaces the 500 written.
            Assert.Equal(800m, Convert.ToDecimal(Escalar("SELECT Credito FROM DETNEW..Conveniados WHERE CodPessoa = @p0", cliente)));
        }


        [Fact]
        public void Changing_the_limit_of_an_agreement_member_keeps_their_registration_number_and_block_reason()
        {
            int cliente = MudarLimite("700", "M-4471", "ATRASO EM MARCO");
            // Both fields must be kept through the save of the new limit.
            Assert.Equal("M-4471", Escalar("SELECT Matricula FROM DETNEW..Conveniados WHERE CodPessoa = @p0", cliente));
            Assert.Equal("ATRASO EM MARCO", Escalar("SELECT MtvBloqueio FROM DETNEW..Conveniados WHERE CodPessoa = @p0", cliente));
        }


        [Fact]
        public void Continuous_use_products_checked_in_the_customer_record_are_deleted()
        {
            long fica = NovoProduto(), sai = NovoProduto();
            int cliente = new Random().Next(1000000, int.MaxValue);
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, PartCrm) VALUES (@p0, 'CRM CLIENTE', 1)", cliente);
            // Two continuous-use rows are written for the customer, one per product.
            Sql("INSERT INTO DETNEW..PesUsoContinuo (CodPessoa, CodProduto, QtdUltCompra, DataUltCompra, QtdCxMes, CodEmpresa) VALUES (@p0, @p1, 1, @p3, 1, 1), (@p0, @p2, 1, @p3, 2, 1)", cliente, fica, sai, DateTime.Today);
            NoRegistro(cliente, registro =>
            {
                foreach (var linha in registro.dgUsoContinuo.GetRows())
                    linha.IsChecked = ((global::EvveTia.Classes.Geral.PesUsoContinuo)linha.DataRow).CodProduto == sai;
                // After buttonX1_Click, both the grid and the table must hold only the row of
                // fica.
                Telas.Acionar(registro, "buttonX1_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { fica }, registro.dgUsoContinuo.GetRows().Select(l => ((global::EvveTia.Classes.Geral.PesUsoContinuo)l.DataRow).CodProduto));
            });
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM DETNEW..PesUsoContinuo WHERE CodPessoa = @p0", cliente)));
        }


        /// <summary>A customer of Goiania with the name and street given, made a member of a new company's agreement with a limit of 300
        /// in their customer record, the CEP typed when one is given; returns the customer.</summary>
        private static int Conveniar(string nome, object endereco, string cep, out int convenio)
        {
            // The company is one below the customer's code, and the agreement code is the
            // customer's remainder by 100000000.
            int cliente = new Random().Next(1000000, int.MaxValue), empresa = cliente - 1, codigo = cliente % 100000000;
            convenio = codigo;
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'EMPRESA NOVA')", empresa);
            // The city row is inserted only when absent.
            Sql("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) SELECT 5208707, 'GOIANIA', 'GO' WHERE NOT EXISTS (SELECT 1 FROM DETNEW..Cidades WHERE CodMunicipio = 5208707)");
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo, UF, CodCidade, Status, Endereco) VALUES (@p0, @p1, 0, 'GO', 5208707, 0, @p2)", cliente, nome, endereco);
            Sql("INSERT INTO DETNEW..Convenio (CodConvenio, CodPessoa, CodEmpresaCad, Status) VALUES (@p0, @p1, 1, 'A')", convenio, empresa);
            NoRegistro(cliente, registro =>
            {
                Telas.Acionar(registro, "btnAdmConv_Click", null, EventArgs.Empty);
                // The company's agreement is picked by its code, the status by index 0, and the
                // limit is 300.
                Telas.Campo<ComboBox>(registro, "cmbEmpresasConv").SelectedValue = codigo;
                Telas.Campo<ComboBox>(registro, "cmbStatusConv").SelectedIndex = 0;
                Telas.Campo<Control>(registro, "txtLimite").Text = "300";
                // The CEP is typed only when one is given.
                if (cep != null) Telas.Campo<Control>(registro, "txtCEP").Text = cep;
                Telas.Acionar(registro, "btnGravarConv_Click", null, EventArgs.Empty);
            });
            return cliente;
        }


        [Fact]
        public void A_customer_made_an_agreement_member_is_renumbered_and_saved_with_the_limit()
        {
            int cliente = Conveniar("FUTURO CONVENIADO", DBNull.Value, null, out int convenio);
            // The old code is gone because the customer was renumbered.
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM DETNEW..Pessoa WHERE CodPessoa = @p0", cliente)));
            // The member is found by name and agreement, with the 300 limit.
            Assert.Equal(300m, Convert.ToDecimal(Escalar("SELECT c.Credito FROM DETNEW..Conveniados c JOIN DETNEW..Pessoa p ON p.CodPessoa = c.CodPessoa WHERE p.Nome = 'FUTURO CONVENIADO' AND c.CodConvenio = @p0", convenio)));
        }


        [Fact]
        public void A_customer_whose_CEP_is_mistyped_is_kept_under_their_code_when_made_an_agreement_member()
        {
            // '74O00' has a letter O among its digits.
            int cliente = Conveniar("CLIENTE CEP", "RUA 7", "74O00", out int convenio);
            // The record keeps its code and its address.
            Assert.Equal("RUA 7", Escalar("SELECT Endereco FROM DETNEW..Pessoa WHERE CodPessoa = @p0", cliente));
            // No member row was written.
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM DETNEW..Conveniados WHERE CodConvenio = @p0", convenio)));
        }


        [Fact]
        public void With_W_EXIBHISTCLI_Alt_Z_lists_the_products_the_customer_bought_and_a_double_click_adds_one_to_the_sale()
        {
            long produto = NovoProduto();
            // The seller code is used as the customer code as well.
            int cliente = NovoVendedor(produto, 0);
            Sql("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES (@p0, 'LUIZ CLIENTE')", cliente);
            // One coupon of 2 units at 8.50, total 17, is written for this customer.
            Sql("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoUnitario_cf, PrecoTotal_cf, Cliente_cf, PreVenda_cf) VALUES (1, @p0, 1, @p1, 'F', @p2, 2, 8.5, 17, @p0, 79)", cliente, DateTime.Now, produto);
            global::Balcao.Strutura.ExibHistCli = true;
            try
            {
                NaTela((tela, atendente) =>
                {
                    // The seller editor gets the same code before the customer is typed.
                    Campo(tela, "txtCodVendedor").EditValue = cliente.ToString();
                    Campo(tela, "txtCodCliente").EditValue = cliente.ToString();
                    tela.txtCodCliente_KeyPress(null, new KeyPressEventArgs('\r'));
                    // Alt+Z shows the history control while ExibHistCli is on.
                    Tecla(tela, Keys.Z | Keys.Alt);
                    var historico = global::Balcao.UcGridHistoricoCliente.Instancia;
                    Assert.True(historico.Visible);
                    Assert.Equal(produto, Convert.ToInt64(historico.DgvHistorico.GetRowCellValue(0, "CodProduto")));
                    Assert.Equal(8.5, Convert.ToDouble(historico.DgvHistorico.GetRowCellValue(0, "ValorUnitario")));
                    historico.DgvHistorico.FocusedRowHandle = 0;
                    // A double click on the focused first row adds its product to the sale.
                    typeof(global::Balcao.UcGridHistoricoCliente).GetMethod("DgvHistorico_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(historico, new object[] { null, EventArgs.Empty });
                    Assert.Equal(produto.ToString(), Assert.Single(tela.Produtos).Codigo);
                });
            }
            finally { global::Balcao.Strutura.ExibHistCli = false; }
        }


        [Theory, InlineData("txtTotalItem"), InlineData("txtDescontoReal"), InlineData("txtPreco")]
        public void A_line_total_a_money_discount_or_a_unit_price_typed_sets_the_line_net_price(string campo)
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                Linha(tela, 0);
                // The editor is read by field name, whether public or not.
                var editor = (DevExpress.XtraEditors.BaseEdit)typeof(FrmPreVenda).GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(tela);
                // 2.00 is typed as the money discount, and 8.00 as the total or the price.
                editor.EditValue = campo == "txtDescontoReal" ? 2m : 8m;
                typeof(FrmPreVenda).GetMethod(campo + "_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(tela, new object[] { editor, new KeyPressEventArgs('\r') });
                Assert.Equal("", string.Join("|", atendente.Mensagens));
                // Each case gives 8.00: one unit totalling 8.00, the 10.00 maximum less 2.00, or a
                // unit price of 8.00.
                Assert.Equal(8m, Assert.Single(tela.Produtos).ValorLiq);
                long numero = Gravar(tela, atendente);
                Assert.Equal(8m, Assert.Single(Geral.ApiWsPbm.BuscaAutorizacao(numero).Produtos).ValorLiq);
            });
        }

        [Fact]
        public void A_line_total_cleared_and_Enter_shows_invalid_value()
        {
            NaVenda((tela, atendente, produto, vendedor) =>
            {
                Linha(tela, 0);
                // The total is emptied before Enter is sent.
                tela.txtTotalItem.Text = "";
                typeof(FrmPreVenda).GetMethod("txtTotalItem_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela.txtTotalItem, new KeyPressEventArgs('\r') });
                Assert.Contains("VALOR INVÁLIDO!", atendente.Mensagens);
            });
        }

        /// <summary>A new product typed by code, with its seller set, on the open pre-sale.</summary>
        private static void NaVenda(Action<FrmPreVenda, Atendente, long, int> corpo)
        {
            // The product and the seller are created before the screen opens.
            long produto = NovoProduto();
            int vendedor = NovoVendedor(produto, 0);
            NaTela((tela, atendente) =>
            {
                // The product is typed by code with its seller, so every body starts with one line
                // of 1 unit.
                tela.AdicionarItem(vendedor, produto.ToString());
                corpo(tela, atendente, produto, vendedor);
            });
        }

        /// <summary>The line picked in the items grid, as a click and Enter on its row do.</summary>
        private static void Linha(FrmPreVenda tela, int linha)
        {
            // LinhaAtual is set before SetarCampos, which loads the editors from that line of the
            // items grid.
            tela.LinhaAtual = linha;
            tela.SetarCampos(tela._ucGridItensPreVenda.dgvListaProdutoPreVenda);
        }

        /// <summary>A discount in % typed on the picked line, then Enter.</summary>
        private static void Desconto(FrmPreVenda tela, string percentual)
        {
            // The value is set before Enter reaches the non-public handler.
            tela.txtDescontoPercentual.EditValue = percentual;
            typeof(FrmPreVenda).GetMethod("txtDescontoPercentual_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela.txtDescontoPercentual, new KeyPressEventArgs('\r') });
        }

        /// <summary>F2, then the number that the "Pré-Venda Nº" message shows.</summary>
        private static long Gravar(FrmPreVenda tela, Atendente atendente)
        {
            // The messages are cleared first so that First finds this save's message and not an
            // earlier one.
            atendente.Mensagens.Clear();
            Tecla(tela, Keys.F2);
            // The number is the trimmed text between the first and second colon. A message without
            // a colon would make [1] throw.
            return Convert.ToInt64(atendente.Mensagens.First(m => m.StartsWith("PRÉ-VENDA Nº")).Split(':')[1].Trim());
        }

        /// <summary>
        /// The search is depth-first: each control is yielded before its own children, and every
        /// nesting level is searched.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<T> FindAll<T>(Control pai) where T : Control
        {
            foreach (Control c in pai.Controls)
            {
                if (c is T t) yield return t;
                foreach (var d in FindAll<T>(c)) yield return d;
            }
        }

        /// <summary>An editor of the screen, as the user types in it.</summary>
        private static DevExpress.XtraEditors.TextEdit Campo(FrmPreVenda tela, string nome)
        {
            // The field is read by reflection as non-public and cast to TextEdit, so a field of
            // another type throws on the cast.
            return (DevExpress.XtraEditors.TextEdit)typeof(FrmPreVenda).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
        }

        /// <summary>A key as the form receives it from the keyboard, before the focused editor.</summary>
        private static void Tecla(Form tela, Keys tecla)
        {
            // This invokes the form's ProcessCmdKey with an empty Message, so shortcuts handled
            // there run without keyboard focus. The return value is ignored.
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { new Message(), tecla });
        }

        private static long NovoProduto(string descricao = "DIPIRONA 500MG")
        {
            // Each product gets barcode 789 plus its code, a 8.50 sale price, a 10.00 maximum, a
            // 4.00 cost, and DescMax and MaxDesconto of 20, all for company 1. The expected prices
            // in the tests come from these values.
            long produto = new Random().Next(100000, int.MaxValue);
            Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@p0, @p2, @p1, 'A', 'N')", produto, "789" + produto, descricao);
            Sql("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@p0, 1, 8.5, 10, 4)", produto);
            Sql("INSERT INTO DETNEW..ProdLoja (CodProduto, CodEmpresa, Classe, Demanda, DescMax, MaxDesconto) VALUES (@p0, 1, 'A', 2, 20, 20)", produto);
            return produto;
        }

        private static int NovoVendedor(long produto, int status)
        {
            // The seller code is the product's last six digits plus 1, so it runs from 1 to
            // 1000000. For product 4567891 it is 567892.
            int vendedor = (int)(produto % 1000000) + 1;
            Sql("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, Status) VALUES (@p0, 1, 'VENDEDOR TESTE', @p1)", vendedor, status);
            return vendedor;
        }

        private static object Escalar(string sql, params object[] valores)
        {
            // Each call opens and disposes its own connection.
            using (var conexao = new SqlConnection(Banco))
            using (var comando = Comando(conexao, sql, valores))
            {
                conexao.Open();
                // ExecuteScalar returns the first column of the first row, or null when there is
                // no row.
                return comando.ExecuteScalar();
            }
        }

        private static void Sql(string sql, params object[] valores)
        {
            using (var conexao = new SqlConnection(Banco))
            using (var comando = Comando(conexao, sql, valores))
            {
                conexao.Open();
                comando.ExecuteNonQuery();
            }
        }

        private static SqlCommand Comando(SqlConnection conexao, string sql, object[] valores)
        {
            // Parameters are named by position: the first value is @p0, the second @p1. The SQL
            // may reuse one several times or compute with it, as in @p0 + 1.
            var comando = new SqlCommand(sql, conexao);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            return comando;
        }
    }
}
