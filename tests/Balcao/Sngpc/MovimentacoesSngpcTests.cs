/*
 * Tests the SNGPC book screens of store 34: the stock ledger, the prescription history, movement
 * correction, and the entry-invoice and other-exit editors. The constructor sets both store
 * globals to 34, clears the store's rows and seeds product 9034, plus a last file to ANVISA that
 * ended three days ago. Movimento writes movements dated yesterday, so they fall after that file
 * until a test moves the file's end to now to make them count as sent. Each screen is hosted in
 * its own window by Hospedar. Clicks go through window messages, and grid cells are typed through
 * their editors.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Balcao.SNGPC;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Tests.Balcao.Restrito;
using Tests.SNGPC;
using Xunit;
using Geral = Balcao.Geral;

namespace Tests.Balcao.Sngpc
{
    /// <summary>The SNGPC book's history and its editors: prescriptions, movement correction, entry invoices and other exits.</summary>
    [Collection("SNGPC")]
    public class MovimentacoesSngpcTests : TelaTeste, IDisposable
    {
        private const int Loja = 34;
        private const string Ms = "1234567890126";

        public MovimentacoesSngpcTests()
        {
            // Both store globals point at 34; the explicit Dispose sets both back to 1.
            Geral.Loja = Loja;
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = Loja;
            SngpcFixture.Limpar(Loja);
            // Other exits are cleared here on their own, apart from Limpar.
            SngpcFixture.Sql("DELETE FROM SNGPC..OutrasSaidas WHERE Loja_Out = @p0", Loja);
            SngpcFixture.Produto(9034, Ms);
            // The last file sent to ANVISA closed three days ago.
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr) VALUES (@p0, @p1, @p2, 1)", Loja, DateTime.Now.AddDays(-10), DateTime.Now.AddDays(-3));
        }

        void IDisposable.Dispose()
        {
            Geral.Loja = 1;
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
            Dispose();
        }

        private static void Movimento(int tipo, int documento, string lote, int quantidade)
        {
            // The id and the document number are the same value, so tests can find a movement by
            // its document.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov, NumRegistroMs_Mov) VALUES (@p0, @p1, @p2, @p3, @p1, 9034, @p4, @p5, 0, 0, @p6)",
                Loja, documento, tipo, DateTime.Now.AddDays(-1), lote, quantidade, Ms);
        }

        private static void Estoque(string lote, int quantidade)
        {
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est, NumRegistroMs_Est) VALUES (@p0, 9034, @p1, @p2, @p3)", Loja, lote, quantidade, Ms);
        }

        private static int Valor(string sql) => Convert.ToInt32(SngpcFixture.Sql(sql, Loja));

        /// <summary>Types a value in a grid cell through its editor, as the user does.</summary>
        private static void Digitar(GridView grade, string campo, object valor)
        {
            // Only the first row is edited, which is the only item row in these documents.
            grade.FocusedRowHandle = 0;
            grade.FocusedColumn = grade.Columns[campo];
            grade.ShowEditor();
            grade.ActiveEditor.EditValue = valor;
            // Closing the editor posts the typed value to the row, so the save that follows sees
            // it.
            grade.CloseEditor();
        }

        private static Form Hospedar(Control controle)
        {
            var janela = new Form();
            controle.Dock = DockStyle.Fill;
            janela.Controls.Add(controle);
            janela.Show();
            // DoEvents lets the control's load run before the test uses it.
            Application.DoEvents();
            return janela;
        }

        /// <summary>An entry of 5 and a prescription of 3 of the lot F1 this month; returns the product's stock ledger, each line's
        /// movement, quantity and balance.</summary>
        private static System.Collections.Generic.List<string> Ficha()
        {
            DateTime mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            SngpcFixture.Sql("INSERT INTO SNGPC..Notas (Loja_Not, Id_Not, Numero_Not, Data_Not) VALUES (@p0, 9051, 777, @p1)", Loja, mes);
            SngpcFixture.Sql("INSERT INTO SNGPC..Receitas (Loja_Rec, Id_Rec, Numero_Rec, Tipo_Rec, Data_Rec) VALUES (@p0, 9052, 888, 2, @p1)", Loja, mes);
            // The entry of 5 at 08:00 comes before the prescription of 3 at 09:00, and those times
            // set the order of the ledger lines.
            foreach (var (tipo, documento, quantidade, hora) in new[] { (1, 9051, 5, 8), (2, 9052, 3, 9) })
                SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov, NumRegistroMs_Mov) VALUES (@p0, @p1, @p2, @p3, @p1, 9034, 'F1', @p4, 0, 0, @p5)",
                    Loja, documento, tipo, DateTime.Today.AddHours(hora), quantidade, Ms);
            // As the price list and the lot adjustment open it for a controlled product.
            using (var tela = new global::Balcao.Balcao.FrmMovProduto(9034, true))
            {
                tela.Show();
                // The tick handler is run by hand so the ledger loads without waiting on the
                // screen's timer.
                Telas.Acionar(tela, "timer1_Tick", null, EventArgs.Empty);
                var ficha = Telas.Campo<Janus.Windows.GridEX.GridEX>(tela, "dgFichaEst");
                var linhas = new System.Collections.Generic.List<string>();
                for (int i = 0; i < ficha.RowCount; i++)
                {
                    // Setting Row makes that line the CurrentRow; cells 1, 4 and 6 hold the
                    // movement, the quantity and the balance.
                    ficha.Row = i;
                    linhas.Add(ficha.CurrentRow.Cells[1].Value + " " + ficha.CurrentRow.Cells[4].Value + " " + ficha.CurrentRow.Cells[6].Value);
                }
                return linhas;
            }
        }

        [Fact]
        public void The_stock_ledger_of_a_controlled_product_keeps_a_running_balance_from_the_last_inventory()
        {
            DateTime mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            SngpcFixture.Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv, NumRegistroMs_Inv) VALUES (@p0, 1, @p1, 9034, 'F1', 10, 1, @p2)", Loja, mes.AddMonths(-1), Ms);
            // Traced: the inventory gives 10, the entry brings it to 15, and the prescription of 3
            // leaves 12.
            Assert.Equal(new[] { "EST ANT. 10 10", "ENTRADA 5 15", "RECEITA 3 12" }, Ficha());
        }

        [Fact]
        public void The_stock_ledger_of_a_store_with_no_inventory_yet_runs_its_balance_from_zero()
        {
            // Without an inventory the balance starts at 0: the entry gives 5, then 5 - 3 = 2.
            Assert.Equal(new[] { "ENTRADA 5 5", "RECEITA 3 2" }, Ficha());
        }

        [Fact]
        public void The_prescription_history_lists_a_saved_prescription_of_the_period_with_its_products_and_hides_it_among_the_sent_ones()
        {
            SngpcFixture.Sql("INSERT INTO SNGPC..Receitas (Loja_Rec, Id_Rec, Numero_Rec, Tipo_Rec, Data_Rec, NomePac_Rec, SexoPac_Rec) VALUES (@p0, 9041, 555, 2, @p1, 'PACIENTE HISTORICO', 1)", Loja, DateTime.Now.AddDays(-1));
            // A prescription exit of 2 from lot H1 under the same document, which becomes the
            // prescription's only product.
            Movimento(2, 9041, "H1", 2);
            // A new instance makes the history load this store's rows.
            UcGridReceitasSngpc._instancia = null;
            using (Hospedar(UcGridReceitasSngpc.Instancia))
            {
                var tela = UcGridReceitasSngpc.Instancia;
                Telas.Acionar(tela, "btnPesquisar_Click", null, EventArgs.Empty);
                var receitas = Telas.Campo<GridView>(tela, "dgvReceita");
                Assert.Equal(1, receitas.RowCount);
                var receita = (global::EvveTia.Classes.Sngpc.Receita)receitas.GetRow(0);
                Assert.Equal(555, receita.NumeroReceita);
                Assert.False(receita.ReceitaEnviada);
                Assert.Equal("H1", Assert.Single(receita.Produtos).LoteProduto);
                Telas.Campo<DevExpress.XtraEditors.CheckEdit>(tela, "cheEnviadas").Checked = true;
                // Checking Enviadas shows only sent prescriptions, and this one is not sent.
                Assert.Equal(0, receitas.RowCount);
                Telas.Campo<DevExpress.XtraEditors.CheckEdit>(tela, "cheNaoEnviadas").Checked = true;
                Assert.Equal(1, receitas.RowCount);
            }
            UcGridReceitasSngpc._instancia = null;
        }

        /// <summary>A left click on the cell (column -1: the row's header), through the window messages that Mono's grid reads.</summary>
        private static void Clicar(DataGridView grade, int coluna, int linha)
        {
            Application.DoEvents();
            Rectangle celula = grade.GetCellDisplayRectangle(coluna, linha, false);
            // lParam packs y into the high 16 bits and x into the low ones. For a cell at X 40, Y
            // 20, height 22: (31 << 16) | 48.
            var ponto = new IntPtr((celula.Y + celula.Height / 2) << 16 | (celula.X + 8));
            // These are the left-button down and up messages. wParam is 0x202 minus the message,
            // which gives 1 (button held) on the down and 0 on the up. WndProc is protected, so it
            // is called through reflection.
            foreach (int mensagem in new[] { 0x201, 0x202 })
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { Message.Create(grade.Handle, mensagem, new IntPtr(0x202 - mensagem), ponto) });
            Application.DoEvents();
        }

        [Fact]
        public void A_movement_correction_moves_an_exit_to_the_lot_picked_in_its_look_up_and_is_refused_once_its_date_was_sent_to_ANVISA()
        {
            Movimento(2, 9042, "L123", 3);
            // Two exits from L123; only 9042 is moved, and the last assertions check that 9046
            // stays.
            Movimento(2, 9046, "L123", 2);
            Estoque("L123", 10);
            Estoque("L124", 6);
            Telas.Executar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'MANUTENCAOMOVIMENTO'");
            // The apply function is granted to levels G and A, so the new manager user may apply.
            Telas.Executar("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('MANUTENCAOMOVIMENTO', 'APLICAR', 'G,A')");
            string gerente = Telas.NovoUsuario("G") + ":12";
            UcManutencaoMov._instancia = null;
            // Two copies of the login answer a second login prompt too; a third prompt would be
            // cancelled.
            using (var atendente = new Atendente(gerente, gerente))
            using (Hospedar(UcManutencaoMov.Instancia))
            {
                var tela = UcManutencaoMov.Instancia;
                Telas.Acionar(tela, "btnPesquisar_Click", null, EventArgs.Empty);
                var movimentos = Telas.Campo<GridControl>(tela, "dgcManutencaoMov");
                // Column -1 clicks the first movement's row header, which loads its items.
                Clicar(movimentos.Controls.OfType<DataGridView>().Single(), -1, 0);
                var produtos = Telas.Campo<GridView>(tela, "dgvManutencaoProd");
                var itens = movimentos.Controls.OfType<GridControl>().Single().Controls.OfType<DataGridView>().Single();
                // Clicking the Lote cell of the first item opens its look-up editor.
                Clicar(itens, itens.Columns[produtos.Columns["Lote"].Name].Index, 0);
                // The lots list is the DataGridView hosted in the first item of the editor's
                // private drop-down.
                var lotes = (DataGridView)((ToolStripControlHost)((ToolStripDropDown)typeof(PopupBaseEdit).GetField("dropDown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(produtos.ActiveEditor)).Items[0]).Control;
                Clicar(lotes, 0, lotes.Rows.Cast<DataGridViewRow>().Single(l => Equals(l.Cells[0].Value, "L124")).Index);
                Assert.True(Telas.Campo<Control>(tela, "btnAplicar").Visible);
                Telas.Acionar(tela, "btnAplicar_Click", null, EventArgs.Empty);
                Assert.Contains("MOVIMENTO ALTERADO COM SUCESSO", atendente.Mensagens);
                Assert.Equal(1, Valor("SELECT COUNT(*) FROM SNGPC..Movimentacoes WHERE Loja_Mov = @p0 AND NumDocumento_Mov = 9042 AND Lote_Mov = 'L124' AND Quantidade_Mov = 3"));
                // Moving the 3 units back gives L123 10 + 3 = 13, and taking them from L124 gives
                // 6 - 3 = 3.
                Assert.Equal(13, Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND Lote_Est = 'L123'"));
                Assert.Equal(3, Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND Lote_Est = 'L124'"));

                // The last file now ends today, so yesterday's movement falls in a sent period.
                SngpcFixture.Sql("UPDATE SNGPC..Controle SET DataFim_Ctr = @p1 WHERE Loja_Ctr = @p0", Loja, DateTime.Now);
                Digitar(produtos, "Quantidade", 2);
                Telas.Acionar(tela, "btnAplicar_Click", null, EventArgs.Empty);
                Assert.Contains(atendente.Mensagens, m => m.Contains("JÁ ENVIADO PARA ANVISA"));
            }
            UcManutencaoMov._instancia = null;
            // The refused change to 2 left the quantity at 3 and the stock of L124 untouched.
            Assert.Equal(3, Valor("SELECT Quantidade_Mov FROM SNGPC..Movimentacoes WHERE Loja_Mov = @p0 AND NumDocumento_Mov = 9042"));
            Assert.Equal(1, Valor("SELECT COUNT(*) FROM SNGPC..Movimentacoes WHERE Loja_Mov = @p0 AND NumDocumento_Mov = 9046 AND Lote_Mov = 'L123'"));
            Assert.Equal(3, Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND Lote_Est = 'L124'"));
        }

        /// <summary>Opens a movement editor as the error list does and loads its document; each step types a value in the first line and saves.</summary>
        private static void Editar<T>(Action<T> carregar, Action<Action<string, object>, Atendente> passos) where T : UcMovimentacaoSngpc<T>, new()
        {
            // A new instance per editor type keeps one test's document out of the next.
            UcMovimentacaoSngpc<T>._instancia = null;
            using (var atendente = new Atendente())
            using (Hospedar(UcMovimentacaoSngpc<T>.Instancia))
            {
                T tela = UcMovimentacaoSngpc<T>.Instancia;
                carregar(tela);
                var itens = Telas.Campo<GridView>(tela, "dgvItens");
                // Each step types into the first item row and saves right away.
                passos((campo, valor) => { Digitar(itens, campo, valor); Telas.Acionar(tela, "btnSalvar_ItemClick", null, null); }, atendente);
            }
            UcMovimentacaoSngpc<T>._instancia = null;
        }

        [Fact]
        public void An_entry_invoice_opened_from_the_error_list_saves_an_edited_lot_and_moves_its_stock_but_not_in_a_sent_period()
        {
            SngpcFixture.Sql("DELETE FROM DETNEW..Pessoa WHERE CodPessoa = 9045; INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Cpf) VALUES (9045, 'DISTRIBUIDORA SNGPC', '00000000000191')");
            SngpcFixture.Sql("INSERT INTO SNGPC..Notas (Loja_Not, Id_Not, Numero_Not, Fornecedor_Not, Data_Not, TipoOper_Not, Chave_Not) VALUES (@p0, 9043, 1234, 9045, @p1, 1, '')", Loja, DateTime.Now.AddDays(-2));
            Movimento(1, 9043, "E1", 6);
            Estoque("E1", 6);
            Editar<UcMovimentacaoEntradaNFeSngpc>(tela => tela.CarregarNotaPorFora(9043), (salvar, atendente) =>
            {
                // The lot change moves the 6 units from E1 to E2.
                salvar("Lote", "E2");
                Assert.Contains("NOTA GRAVADA. CONTROLE: 9043", atendente.Mensagens);
                Assert.Equal(6, Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND Lote_Est = 'E2'"));
                Assert.Equal(0, Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND Lote_Est = 'E1'"));

                // The movement now lies in a sent period, so changing the lot to E3 must be
                // refused.
                SngpcFixture.Sql("UPDATE SNGPC..Controle SET DataFim_Ctr = @p1 WHERE Loja_Ctr = @p0", Loja, DateTime.Now);
                salvar("Lote", "E3");
                Assert.Contains("PERIODO DA MOVIMENTAÇÃO JA FOI ENVIADO PARA O SNGPC", atendente.Mensagens);
            });
            // The lot stays E2 and the note keeps its supplier.
            Assert.Equal(1, Valor("SELECT COUNT(*) FROM SNGPC..Movimentacoes WHERE Loja_Mov = @p0 AND NumDocumento_Mov = 9043 AND Tipo_Mov = 1 AND Lote_Mov = 'E2'"));
            Assert.Equal(1, Valor("SELECT COUNT(*) FROM SNGPC..Notas WHERE Loja_Not = @p0 AND Id_Not = 9043 AND Fornecedor_Not = 9045"));
        }

        [Fact]
        public void An_other_exit_raised_beyond_its_lot_stock_is_refused_and_within_it_is_saved()
        {
            // List 4, code '1' is the exit type that Tipo_Out 1 refers to.
            SngpcFixture.Sql("DELETE FROM DETNEW..Enumeradores WHERE Numero = 4 AND CodEnum = '1'; INSERT INTO DETNEW..Enumeradores (Numero, CodEnum, Descricao) VALUES (4, '1', 'FURTO')");
            SngpcFixture.Sql("INSERT INTO SNGPC..OutrasSaidas (Loja_Out, Id_Out, NumeroNot_Out, Data_Out, Tipo_Out) VALUES (@p0, 9044, 77, @p1, 1)", Loja, DateTime.Now.AddDays(-1));
            Movimento(3, 9044, "P1", 2);
            Estoque("P1", 4);
            Editar<UcMovimentacaoOutrasSaidas>(tela => tela.CarregarOutrasSaidaPorFora(9044), (salvar, atendente) =>
            {
                // The lot holds 4 and the exit already took 2, so the change may reach at most 4 +
                // 2 = 6: 7 is refused and 5 is saved.
                salvar("Quantidade", 7);
                Assert.Contains(atendente.Mensagens, m => m.Contains("MAIOR QUE O ESTOQUE DO LOTE (P1)"));
                Assert.Equal(2, Valor("SELECT Quantidade_Mov FROM SNGPC..Movimentacoes WHERE Loja_Mov = @p0 AND NumDocumento_Mov = 9044"));

                salvar("Quantidade", 5);
                Assert.Contains("SAÍDA GRAVADA. CONTROLE: 9044", atendente.Mensagens);
            });
            Assert.Equal(5, Valor("SELECT Quantidade_Mov FROM SNGPC..Movimentacoes WHERE Loja_Mov = @p0 AND NumDocumento_Mov = 9044 AND Tipo_Mov = 3"));
            // Only the difference is taken from stock: 4 - (5 - 2) = 1.
            Assert.Equal(1, Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND Lote_Est = 'P1'"));
            Assert.Equal(1, Valor("SELECT Tipo_Out FROM SNGPC..OutrasSaidas WHERE Loja_Out = @p0 AND Id_Out = 9044"));
        }
    }
}
