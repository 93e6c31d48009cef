/*
 * Exercises the order critique screen, which compares an entry invoice with the order it answers.
 * NotaDoPedido builds the invoice through PrecosTests and adds a supplier, a unit price of 6 and
 * an order line of 3 units at the given price. Criticar loads the invoice by typing its key and
 * sending Enter to the private handler, while CriticarPeriodo lists it through the date search
 * instead. The tests read the critique row's differences and result text, then save or bill from
 * it; one test asks a distributor for an order's reply. Atendente captures the messages shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using Soldaren.Produtos;
using Tests.Balcao.Notas;
using Tests.EvveTia;
using Xunit;
using static Tests.Soldaren.CadastrosTests;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class CriticaPedidosTests
    {
        public CriticaPedidosTests()
        {
            BancoEvveTia.Ligar();
        }

        /// <summary>Uma nota do fornecedor com 2 unidades a 6,00 do produto, pedidas 3 ao preço dado, sem desconto.</summary>
        private static string NotaDoPedido(float precoPedido, out long codigo)
        {
            // Product and note come from PrecosTests. The note's NumLanc drives the updates below,
            // and its key links the order line.
            codigo = PrecosTests.Produto(BancoEvveTia.NovoCodigo(), "PrecoCusto", 5, 6.5f, 20);
            string chave = PrecosTests.Nota(codigo, out int numLanc);
            int fornecedor = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            db.ExecuteNonQuery($"INSERT INTO DETNEW..Pessoa (CodPessoa, Nome) VALUES ({fornecedor}, 'DISTRIBUIDORA TESTE')");
            // Gives the note the supplier just created, matched by store 1 and the note's NumLanc.
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaCab SET CodPessoa = {fornecedor} WHERE CodEmpresa = 1 AND NumLanc = {numLanc}");
            db.ExecuteNonQuery($"UPDATE DETNEW..NFEntradaItens SET ValorUnitComer = 6 WHERE CodEmpresa = 1 AND NumLanc = {numLanc}");
            // FormattableString.Invariant writes precoPedido with a point, so 5.5 reaches the SQL
            // as 5.5 rather than as a culture's 5,5.
            db.ExecuteNonQuery(FormattableString.Invariant($"INSERT INTO DETNEW..NfEntradaPedido (CodEmpresa, NumLanc, NumPedido, CodProduto, Quantidade, ChaveNfe, Desconto, Preco) VALUES (1, {numLanc}, {numLanc}, {codigo}, 3, '{chave}', 0, {precoPedido})"));
            return chave;
        }

        private static DataRow Criticar(frmCriticaPedidos tela, string chave)
        {
            var chaveNfe = Campo<Control>(tela, "txtChaveNFe");
            chaveNfe.Text = chave;
            // The handler is private, so it is found by reflection and called with '\r', the Enter
            // key, as the key event would pass it.
            tela.GetType().GetMethod("txtChaveNFe_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tela, new object[] { chaveNfe, new KeyPressEventArgs('\r') });
            var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgv");
            // The key identifies one note with one item, so exactly one row is expected.
            Assert.Equal(1, grade.RowCount);
            return grade.GetDataRow(0);
        }

        [Fact]
        public void An_invoice_that_brings_less_than_its_order_at_the_ordered_price_is_criticised_for_quantity_only()
        {
            string chave = NotaDoPedido(6, out _);
            Atendente atendente = null;
            Ui.Run(() =>
            {
                var tela = new frmCriticaPedidos();
                tela.Show();
                using (atendente = new Atendente())
                {
                    DataRow linha = Criticar(tela, chave);
                    // Invoice and order are both at 6, so there is no price difference.
                    Assert.Equal(0m, Convert.ToDecimal(linha["DescDif"]));
                    // QuantDif is ordered minus invoiced: 3 − 2 = 1.
                    Assert.True(Convert.ToInt32(linha["QuantDif"]) > 0);
                    Assert.StartsWith("Quantidade da Nfe é Menor do que do Pedido e não há divergência no Desconto", linha["Resultado"].ToString());
                    Assert.Equal("N", linha["Status"].ToString());
                    // GRAVAR over the critique's own rows, none of them altered
                    Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgv").SelectRow(0);
                    Campo<DevExpress.XtraBars.BarItem>(tela, "btnGravarAlteracoes").PerformClick();
                    global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1; // GRAVAR leaves it at the screen's store, none
                }
                tela.Dispose();
            });
            // Read after Atendente is disposed. The message is the one GRAVAR raises on rows that
            // were not altered.
            Assert.Contains("ITENS SELECIONADOS NÃO CONTEM ALTERAÇÕES!!!", atendente.Mensagens);
        }
        [Fact]
        public void An_invoice_billed_above_its_order_becomes_a_receivable_linked_to_the_order()
        {
            string chave = NotaDoPedido(5.5f, out long codigo);
            var db = new DataBaseHelper();
            // Ensures at least one cost centre of Tipo 1 exists, without adding another when one
            // is already there.
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..CentroCusto WHERE Tipo = 1) INSERT INTO DETNEW..CentroCusto (CodCusto, Descricao, Tipo) VALUES (" + BancoEvveTia.NovoCodigo() + ", 'RECEBIMENTOS', 1)");
            Atendente atendente = null;
            Ui.Run(() =>
            {
                var tela = new frmCriticaPedidos();
                tela.Show();
                using (atendente = new Atendente())
                {
                    // Invoiced at 6 against an order price of 5.5, so DescDif is 6 − 5.5 = 0.5.
                    Assert.Equal(0.5m, Convert.ToDecimal(Criticar(tela, chave)["DescDif"]));
                    Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgv").SelectRow(0);
                    Campo<DevExpress.XtraBars.BarItem>(tela, "btnGerarContaAReceber").PerformClick();
                    Campo<Button>(tela, "btnConfirmarConta").PerformClick();
                    // Criticised again after confirming, the row now reports the receivable
                    // awaiting payment.
                    Assert.StartsWith("Aguardando recebimento. Conta: ", Criticar(tela, chave)["Resultado"].ToString());
                }
                tela.Dispose();
            });
            Assert.Contains(atendente.Mensagens, m => m.StartsWith("CONTA GRAVADA."));
            // The receivable is found through ContasVinculadas by the product of the note, and it
            // holds the 0.5 difference.
            Assert.Equal(0.5f, Convert.ToSingle(db.ExecuteScalar("SELECT ValorLiquido FROM DETNEW..ContasAReceber C INNER JOIN DETNEW..ContasVinculadas V ON V.CodConta = C.NumeroLanc AND V.CodEmpresa = C.CodEmpresa WHERE V.CodProduto = " + codigo)));
        }
        [Fact]
        public void Buscar_retorno_after_a_reply_was_read_asks_the_orders_distributor_again()
        {
            int pedido = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            // Distributor 10 is added only if missing. The store and connection rows below are
            // deleted before being inserted, so each run finds exactly one of each.
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..Distribuidores WHERE Codigo = 10) INSERT INTO DETNEW..Distribuidores (Codigo, Nome, Condicao, CodPessoa) VALUES (10, 'DIST 10', '01', 50)");
            db.ExecuteNonQuery("DELETE FROM DETNEW..DistribuidoresLoja WHERE CodEmpresa = 1 AND Distribuidor = 10; INSERT INTO DETNEW..DistribuidoresLoja (CodEmpresa, Distribuidor, Codigo, codPrincipal, NumUltPed) VALUES (1, 10, '777', '777', 100)");
            // Positional insert: the values follow the table's column order.
            db.ExecuteNonQuery("DELETE FROM DETNEW..Pe_Distribuidores WHERE Distribuidor_ped = 10; INSERT INTO DETNEW..Pe_Distribuidores VALUES (10, 1, '127.0.0.1:5002', 'cliente', 'senha')");
            // as the reply left the order (each row with its send date, as the program writes it): the billed item written again without a distributor, the cut one marked '1'
            db.ExecuteNonQuery($"INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, CodProdDist, QuantFaturada, Preco, Faturado, QuantAtual, DataEnvio) VALUES (1, {pedido}, 50, 3890, '3890', 5, 10, 2, 5, '{DateTime.Today:yyyy-MM-dd}')");
            db.ExecuteNonQuery($"INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, Distribuidora, CodPessoa, CodProduto, CodProdDist, QuantFaturada, Preco, Faturado, QuantAtual, DataEnvio) VALUES (1, {pedido}, 10, 1, 3891, '1', 4, 10, 0, 3, '{DateTime.Today:yyyy-MM-dd}')");
            Atendente atendente = null;
            Ui.Run(() =>
            {
                var tela = new frmCriticaPedidos();
                tela.Show();
                using (atendente = new Atendente())
                {
                    // The order is chosen by typing its number into the combo's text.
                    Campo<ComboBox>(tela, "cmbPedidos").Text = pedido.ToString();
                    Campo<DevComponents.DotNetBar.ButtonX>(tela, "btnBuscarRetorno").PerformClick();
                }
                tela.Dispose();
            });
            Assert.Contains("RETORNO OBTIDO COM SUCESSO!", atendente.Mensagens);
        }

        /// <summary>The invoice's row in the critique of January 2026, as the period search lists it.</summary>
        private static DataRow CriticarPeriodo(string chave)
        {
            DataRow linha = null;
            Ui.Run(() =>
            {
                var tela = new frmCriticaPedidos();
                tela.Show();
                using (new Atendente())
                {
                    // The DateEdit controls take the period bounds through EditValue.
                    // NotaDoPedido's note has to fall inside them for Single below to find it.
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "DtDataIni").EditValue = new DateTime(2026, 1, 1);
                    Campo<DevExpress.XtraEditors.DateEdit>(tela, "DtDataFim").EditValue = new DateTime(2026, 1, 31);
                    Campo<Button>(tela, "btnGData").PerformClick();
                    var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgv");
                    // Filtered from the grid's DataTable by ChaveNfe; Single fails if the note is
                    // missing or listed twice.
                    linha = ((DataTable)grade.GridControl.DataSource).Select("ChaveNfe = '" + chave + "'").Single();
                }
                tela.Dispose();
            });
            return linha;
        }
        [Fact]
        public void The_critique_of_a_period_lists_the_invoice_against_its_order()
        {
            // The same order at 6 as the first test, now reached through the period search, gives
            // the same result text.
            DataRow linha = CriticarPeriodo(NotaDoPedido(6, out _));
            Assert.StartsWith("Quantidade da Nfe é Menor do que do Pedido e não há divergência no Desconto", linha["Resultado"].ToString());
        }
        [Fact]
        public void The_critique_of_a_period_compares_an_invoice_of_packs_by_its_units()
        {
            string chave = NotaDoPedido(6, out _);
            // Sets the pack size on the note's item, so its 2 become 2 × 2 = 4 units.
            new DataBaseHelper().ExecuteNonQuery("UPDATE DETNEW..NFEntradaItens SET QtdEmbCompra = 2 WHERE ChaveNfe = '" + chave + "'");
            DataRow linha = CriticarPeriodo(chave);
            // 2 packs of 2, not yet counted in units, against 3 units ordered
            Assert.Equal(4, Convert.ToInt32(linha["QtdNota"]));
            // Ordered minus invoiced: 3 − 4 = −1, so the invoice now exceeds the order.
            Assert.Equal(-1, Convert.ToInt32(linha["QuantDif"]));
            Assert.StartsWith("Quantidade da Nfe é Maior do que do Pedido e não há divergência no Desconto", linha["Resultado"].ToString());
        }
    }
}
