/*
 * Covers the SNGPC hub and the screens it hosts, each reached through its private fields and
 * handlers. The tests cover the product panel, the product registration rules, a transfer created
 * at one store and checked at another, and sending and validating the weekly ANVISA file. Periodo
 * seeds a store for the file tests: an inventory 30 days old, a previous file that ended a chosen
 * number of days ago, and one entry of 12 units three days ago. Periodo then hosts a new send-file
 * control in the given window. Tests that change Geral.Loja set it back to 1 before they end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Balcao.Balcao._Transferencia;
using Balcao.SNGPC;
using BraviMex.Models;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes._Transferencia;
using Tests.Balcao.Restrito;
using Tests.EvveTia;
using Tests.SNGPC;
using Xunit;
using Atendente = Tests.Balcao.Notas.Atendente;
using Geral = Balcao.Geral;

namespace Tests.Balcao.Sngpc
{
    /// <summary>The SNGPC hub (FrmHostUserControler) and the transfer screen it names.</summary>
    [Collection("SNGPC")]
    public class HostSngpcTests : TelaTeste
    {
        [Fact]
        public void The_hub_ribbon_shows_the_controlled_products_in_its_panel_and_closing_the_hub_drops_its_panels()
        {
            // The registration number seeded here is what the panel must show as Ms.
            SngpcFixture.Produto(9031, "1234567890131");
            var hub = FrmHostUserControler.Instancia;
            hub.Show();
            Telas.Campo<BarButtonItem>(hub, "btnInformacaoProdutos").PerformClick();

            // Single also checks that the panel holds nothing but the product grid.
            var painel = Assert.IsType<UcGridProdutoSngpc>(Telas.Campo<Panel>(hub, "ph").Controls.Cast<Control>().Single());
            ProdutoModel produto = ((List<ProdutoModel>)painel.dgcProdutos.DataSource).Single(p => p.Codigo == "9031");
            Assert.Equal("1234567890131", produto.Ms);

            hub.Close();
            // Closing the hub clears both static instances, so the next Instancia builds new ones.
            Assert.Null(FrmHostUserControler._instancia);
            Assert.Null(UcGridProdutoSngpc._instancia);
        }

        [Fact]
        public void The_hub_registers_a_product_as_controlled_only_with_a_13_digit_registration_and_keeps_it_while_it_has_stock()
        {
            Geral.WsSn.Url = SngpcFixture.Site + "Ws/WsSNGPC.asmx";
            // The combo lists are read once a run: read again with this test's row, and forgotten after it.
            var combos = (System.Collections.IList)typeof(global::Balcao.EnumeCombos).GetField("EnumCombos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            combos.Clear();
            // List 1, code '2' is the prescription type chosen below in loeTipoReceita.
            SngpcFixture.Sql("DELETE FROM DETNEW..Enumeradores WHERE Numero = 1 AND CodEnum = '2'; INSERT INTO DETNEW..Enumeradores (Numero, CodEnum, Descricao) VALUES (1, '2', 'CONTROLE ESPECIAL')");
            // All three tables are cleared for product 9042 so every run starts from an
            // unregistered product.
            SngpcFixture.Sql("DELETE FROM DETNEW..Produto WHERE CodProduto = 9042; DELETE FROM DETNEW..ProdSngpc WHERE CodProduto = 9042; DELETE FROM SNGPC..Prod_Estoque WHERE CodProd_Est = 9042");
            // The product starts as not controlled ('N'). It has 5 units in store 1, which the
            // final refusal depends on.
            SngpcFixture.Sql("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, MedControlado) VALUES (9042, 'CLONAZEPAM 2MG', 'N'); INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, 9042, 'C1', 5)");
            using (var atendente = new Atendente())
            {
                var hub = FrmHostUserControler.Instancia;
                hub.Show();
                try
                {
                    Telas.Campo<BarButtonItem>(hub, "btnCadastroProdutos").PerformClick();
                    UcCadastroProdutoSngpc cadastro = UcCadastroProdutoSngpc.Instancia;
                    Assert.Contains(cadastro, Telas.Campo<Panel>(hub, "ph").Controls.Cast<Control>());
                    // Three passes: a 12-digit number must be refused, a 13-digit number saved,
                    // and null means try to remove the product from control.
                    foreach (string ms in new[] { "123456789012", "1234567890125", null })
                    {
                        Telas.Campo<TextEdit>(cadastro, "txtIdProduto").EditValue = "9042";
                        // This handler is called directly; it loads the product, and the next line
                        // checks that it did.
                        cadastro.txtIdProduto_KeyPress(null, new KeyPressEventArgs('\r'));
                        Assert.Equal("CLONAZEPAM 2MG", Telas.Campo<TextEdit>(cadastro, "txtDescricaoProduto").EditValue);
                        if (ms == null)
                        {
                            // The removal is asked for and then refused because the product has
                            // stock; break ends the passes.
                            Telas.Acionar(cadastro, "btnExcluirProduto_ItemClick", null, null);
                            break;
                        }
                        Telas.Campo<TextEdit>(cadastro, "txtRms").EditValue = ms;
                        Telas.Campo<LookUpEdit>(cadastro, "loeTipoReceita").EditValue = "2";
                        foreach (string lista in new[] { "cbbTipoControle", "cbbUnidade", "cbbLista" })
                            Telas.Campo<ComboBoxEdit>(cadastro, lista).SelectedIndex = 0;
                        Telas.Acionar(cadastro, "btnSalvarProduto_ItemClick", null, null);
                        // The 12-digit pass expects 0 rows and the 13-digit pass expects 1.
                        Assert.Equal(ms.Length == 13 ? 1 : 0, Convert.ToInt32(SngpcFixture.Sql("SELECT COUNT(*) FROM DETNEW..ProdSngpc WHERE CodProduto = 9042 AND TipoRec = 2")));
                    }
                }
                finally
                {
                    hub.Close();
                    combos.Clear();
                }
                // The order matters: the refusal, the save, the removal question (answered with
                // its first button) and then the stock refusal.
                Assert.Equal(new[] { "NUMERO DO REGISTRO NO MINISTÉRIO DA SAÚDE INVÁLIDO. DEVE CONTER 13 DIGITOS.", "GRAVADO COM SUCESSO", "DESEJÁ RETIRAR O ITEM CLONAZEPAM 2MG DO CONTROLE SNGPC?", "ESTE PRODUTO CONTEM ESTOQUE NÃO PODE SER EXCLUIDO DO SNGPC 5" }, atendente.Mensagens);
                // The successful save turned the 'N' into 'S', and the refused removal left it
                // there.
                Assert.Equal("S", SngpcFixture.Sql("SELECT MedControlado FROM DETNEW..Produto WHERE CodProduto = 9042"));
            }
        }

        /// <summary>
        /// Each Enter adds the product once, so three passes give a quantity of 3. The confirm then
        /// hands the items back.
        /// </summary>
        private static void Escanear(FrmAdicionarProdutosTransf tela, long produto, int vezes)
        {
            for (int i = 0; i < vezes; i++)
            {
                Telas.Campo<ButtonEdit>(tela, "txtPesquisarProduto").EditValue = produto.ToString();
                Telas.Acionar(tela, "txtPesquisarProduto_KeyPress", null, new KeyPressEventArgs('\r'));
            }
            Telas.Acionar(tela, "btnConfirmar_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void A_transfer_created_at_the_origin_is_checked_at_the_destination_and_then_no_longer_waits_for_a_check()
        {
            // The transfer starts without a file at ArquivoUltimaTransf.
            File.Delete(Transf.ArquivoUltimaTransf);
            // New codes give each run its own destination store and product, so Buscar(destino)
            // finds only this run's transfer.
            int destino = BancoEvveTia.NovoCodigo();
            long produto = BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@Cod, 'LOJA DESTINO')", "@Cod", destino);
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, 'DIPIRONA', @Barra, 'A', 'N')", "@Cod", produto, "@Barra", "789" + produto);
            // A price row in store 1, the store the transfer leaves from.
            Telas.Executar("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@Cod, 1, 10, 12, 5)", "@Cod", produto);

            // The callback fills the add-products screen with three scans of the product.
            using (var atendente = new Atendente().Quando<FrmAdicionarProdutosTransf>(f => Escanear(f, produto, 3)))
            {
                using (var origem = new global::Balcao.Balcao.FrmTranferenciaPrincipal())
                {
                    origem.Show();
                    Telas.Campo<LookUpEdit>(origem, "lkeLojaDestino").EditValue = destino;
                    // The origin runs as store 1, which TelaTeste sets.
                    Telas.Acionar(origem, "NovaTransferencia");
                }
                // Only one transfer exists to this new destination.
                Transf criada = Transf.Buscar(destino).Single();
                Assert.Equal(eStatusTransfProduto.ConferenciaPendente, criada.Status);
                Assert.Equal(3, TransfProduto.GetTransfProdutos(criada).Single().Qtde);

                // The current store becomes the destination so the screen lists transfers waiting
                // to be received; the finally puts it back to 1.
                Geral.Loja = destino;
                try
                {
                    using (var recebimento = new global::Balcao.Balcao.FrmTranferenciaPrincipal())
                    {
                        recebimento.Show();
                        Telas.Campo<GridView>(recebimento, "dgvTransf").FocusedRowHandle = 0;
                        Telas.Acionar(recebimento, "ConferirTransferencia");
                        Assert.Equal(eStatusTransfProduto.Conferido, Transf.Buscar(destino).Single().Status);
                        // The received quantity matches the three units sent.
                        Assert.Equal(3, TransfProduto.GetTransfProdutos(criada).Single().QtdeRecebida);

                        // A second check of the same transfer must be refused, with the message
                        // asserted below as the only one.
                        Telas.Acionar(recebimento, "ConferirTransferencia");
                    }
                }
                finally
                {
                    Geral.Loja = 1;
                }
                Assert.Equal(new[] { "A TRANSFERÊNCIA NÃO ESTÁ AGUARDANDO CONFERÊNCIA DESTA LOJA." }, atendente.Mensagens);
            }
        }

        /// <summary>A store with an inventory, whose last file ended <paramref name="dias"/> days ago, with one entry note since.</summary>
        private static UcEnviarArquivoSngpc Periodo(int loja, int dias, Form janela)
        {
            SngpcFixture.Limpar(loja);
            SngpcFixture.Produto(9041, "1234567890125");
            SngpcFixture.Sql("INSERT INTO SNGPC..Responsavel (Loja_Resp, CPF_Resp, Senha_Resp, Email_Resp, CNPJEmp_Resp) VALUES (@p0, '12345678901', 'sngpc123', 'farmaceutico@farmacia.com.br', '12345678000195')", loja);
            // The previous file ran from dias+7 to dias days ago with hash 'anterior', which later
            // lets the new file be told apart. With dias 8 it ended 8 days ago.
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr, Hash_Ctr, Mensagem_Ctr) VALUES (@p0, @p1, @p2, 2, 'anterior', '')", loja, DateTime.Today.AddDays(-dias - 7), DateTime.Today.AddDays(-dias));
            SngpcFixture.Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv, NumRegistroMs_Inv) VALUES (@p0, 1, @p1, 9041, 'A1', 5, 1, '1234567890125')", loja, DateTime.Today.AddDays(-30));
            // The stock of 17 is the inventory's 5 plus the 12 entered below.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est, NumRegistroMs_Est) VALUES (@p0, 9041, 'A1', 17, '1234567890125')", loja);
            SngpcFixture.Sql("DELETE FROM DETNEW..Pessoa WHERE CodPessoa = 9010; INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Cpf) VALUES (9010, 'DISTRIBUIDORA', '11222333000181')");
            // The entry note and its movement, both three days old, fall inside the new period.
            SngpcFixture.Sql("INSERT INTO SNGPC..Notas (Loja_Not, Id_Not, Numero_Not, Fornecedor_Not, Data_Not, TipoOper_Not, Chave_Not) VALUES (@p0, 90041, 88, 9010, @p1, 1, '')", loja, DateTime.Today.AddDays(-3));
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov, NumRegistroMs_Mov) VALUES (@p0, 90041, 1, @p1, 90041, 9041, 'A1', 12, 0, 0, '1234567890125')", loja, DateTime.Today.AddDays(-3));
            Geral.Loja = loja;
            Geral.WsSn.Url = SngpcFixture.Site + "Ws/WsSNGPC.asmx";
            // Clearing the static instance makes Instancia build a control for this store's data.
            UcEnviarArquivoSngpc._instancia = null;
            janela.Controls.Add(UcEnviarArquivoSngpc.Instancia);
            janela.Show();
            return UcEnviarArquivoSngpc.Instancia;
        }

        [Fact]
        public void The_file_of_the_week_after_the_last_one_goes_to_ANVISA_and_its_checked_return_is_accepted()
        {
            using (var atendente = new Atendente())
            using (var janela = new Form())
            {
                UcEnviarArquivoSngpc tela = Periodo(41, 8, janela);
                // The new period starts on the day the previous one ended: with dias 8, that is
                // eight days ago.
                Assert.Equal(DateTime.Today.AddDays(-8), Telas.Campo<DateEdit>(tela, "txtDataInicial").DateTime.Date);
                Telas.Acionar(tela, "btnEnviar_ItemClick", null, null);
                Assert.Equal(new[] { "ARQUIVO ENVIADO COM SUCESSO" }, atendente.Mensagens);

                // After Fechar, Instancia gives a control again, which is added back to the window
                // before the return is fetched.
                tela.Fechar();
                tela = UcEnviarArquivoSngpc.Instancia;
                janela.Controls.Add(tela);
                Telas.Acionar(tela, "btnBuscarRetorno_ItemClick", null, null);
                var arquivos = (List<ArquivoSnModel>)Telas.Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcRetornoValidacaoAnvisa").DataSource;
                // The seeded file has hash 'anterior', so the other row is the file just sent.
                ArquivoSnModel enviado = arquivos.Single(a => a.Hash != "anterior");
                Assert.Equal("SIM", enviado.Aceito);

                var grade = Telas.Campo<GridView>(tela, "dgvRetornoValidacaoAnvisa");
                grade.FocusedRowHandle = arquivos.IndexOf(enviado);
                Telas.Acionar(tela, "btnConfirmarRetornoArquivo_ButtonClick", null, null);
                // Confirming the return sets the sent file's control row to status 2.
                Assert.Equal(2, Convert.ToInt32(SngpcFixture.Sql("SELECT Status_Ctr FROM SNGPC..Controle WHERE Loja_Ctr = 41 AND Hash_Ctr = @p0", enviado.Hash)));
                // The store goes back to 1 before the window is disposed.
                Geral.Loja = 1;
            }
        }

        [Fact]
        public void A_prescription_whose_items_carry_different_days_is_an_error_of_the_period()
        {
            using (var janela = new Form())
            {
                UcEnviarArquivoSngpc tela = Periodo(43, 8, janela);
                foreach (int dias in new[] { 2, 1 })
                    SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov, NumRegistroMs_Mov) VALUES (43, @p0, 2, @p1, 90043, 9041, 'A1', 1, 0, 0, '1234567890125')", 90043 + dias, DateTime.Today.AddDays(-dias));
                Telas.Acionar(tela, "btnValidarArquivo_ItemClick", null, null);
                // The store is reset before the assertions so a failure doesn't leave store 43
                // behind.
                Geral.Loja = 1;
                var erros = (System.Data.DataTable)Telas.Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcErrosPeriodo").DataSource;
                Assert.Contains(erros.Rows.Cast<System.Data.DataRow>(), r => r["DescErro"].ToString() == "DATAS DIVERGENTES NOS PRODUTOS" && r["NumDocumento_Mov"].ToString() == "90043");
            }
        }

        [Fact]
        public void A_store_with_no_inventory_yet_is_checked_and_its_entries_since_the_last_file_await_confirmation()
        {
            using (var janela = new Form())
            {
                UcEnviarArquivoSngpc tela = Periodo(44, 8, janela);
                // With the inventory removed the store has none yet, and its movements are marked
                // 'N' in UsoProlo_Mov.
                SngpcFixture.Sql("DELETE FROM SNGPC..Inventario WHERE Loja_Inv = 44; UPDATE SNGPC..Movimentacoes SET UsoProlo_Mov = 'N' WHERE Loja_Mov = 44");
                Telas.Acionar(tela, "btnValidarArquivo_ItemClick", null, null);
                Geral.Loja = 1;
                Assert.Contains("'Movimentação - Primeira Mov' sem comfirmação", Telas.Campo<MemoEdit>(tela, "txtRetornoEnvio").Text);
            }
        }

        [Fact]
        public void A_period_longer_than_seven_days_is_not_sent()
        {
            using (var atendente = new Atendente())
            using (var janela = new Form())
            {
                // The previous file ended 12 days ago, so the period up to today is longer than
                // seven days.
                UcEnviarArquivoSngpc tela = Periodo(42, 12, janela);
                Telas.Acionar(tela, "btnEnviar_ItemClick", null, null);
                Geral.Loja = 1;
                Assert.Equal(new[] { "O PERIODO NÃO DEVE SER MAIOR QUE 7 DIAS" }, atendente.Mensagens);
                // Only the seeded control row exists, so nothing was sent.
                Assert.Equal(1, Convert.ToInt32(SngpcFixture.Sql("SELECT COUNT(*) FROM SNGPC..Controle WHERE Loja_Ctr = 42")));
            }
        }
    }
}
