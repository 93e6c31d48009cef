/*
 * Runs a supplier invoice through the entry screen frmPedidoEntradaNF, starting from a key the
 * database does not yet hold. The portal form loads the invoice XML, the check is marked finished,
 * a bill is added from a boleto barcode and the entry is saved. The test then checks that the
 * invoice was matched against a pending purchase-order row and how much of that order stays open.
 * Escalar reads single values from the order table directly.
 */
using System;
using System.Linq;
using System.Reflection;
using Balcao.Balcao;
using Balcao.Notas;
using DevComponents.DotNetBar;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Notas;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class EntradaPedidoTests
    {
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(dono);

        /// <summary>
        /// Builds a select from the SQL, adds parameters from alternating names and values, and
        /// returns the scalar result of the query.
        /// </summary>
        private static object Escalar(string sql, params object[] nomesValores)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(nomesValores));
            return DAL.ExecuteScalar(comando);
        }

        [Fact]
        public void An_unknown_key_is_imported_from_its_XML_and_once_checked_the_note_is_entered_against_the_pending_order()
        {
            using var banco = new NotasBanco();
            string chave = banco.NovaChave();
            string xml = banco.XmlNota(chave, 10);
            long pedido = banco.CodProduto + 1;
            // The order row has QuantAtual and QuantFaturada both 12 and Faturado 0; the invoice
            // for 10 units leaves 12 − 10 = 2, both as the link's Saldo and as QuantFaturada.
            NotasBanco.Executar("INSERT INTO DETNEW..PedidoRetornos (CodEmpresa, NumPedido, CodPessoa, CodProduto, QuantAtual, QuantFaturada, Faturado, DataEnvio) VALUES (@Loja, @Pedido, @Fornecedor, @Cod, 12, 12, 0, @Data)",
                "@Loja", banco.Loja, "@Fornecedor", banco.CodFornecedor, "@Pedido", pedido, "@Cod", banco.CodProduto, "@Data", DateTime.Today);

            using (var tela = new frmPedidoEntradaNF())
            using (var atendente = new Atendente()
                .Quando<frmNfePortal>(portal => portal.CarregarXml(xml))
                .Quando<FrmCritica>(critica => critica.Close())
                .Quando<FrmNfConferencia>(conferencia =>
                {
                    // The check is marked finished by storing ConfStatus "F" for the note
                    // directly, then the form is closed.
                    NfEntradaCab.UpdateStatusConfNF(new NfEntradaCab { CodEmpresa = banco.Loja, NumLanc = NfEntradaCab.GetFindNFe(chave).NumLanc, ConfStatus = "F", ConfData = DateTime.Today });
                    conferencia.Close();
                }))
            {
                tela.Show();
                tela.txtChaveNFe.Text = chave;
                tela.LeituraChaveNFe();

                NfEntradaCab nota = NfEntradaCab.GetFindNFe(chave);
                Assert.Equal(banco.Loja, nota.CodEmpresa);
                Assert.Equal(banco.CodProduto, Assert.Single(NfEntradaItens.GetItensNfe(nota.NumLanc, nota.CodEmpresa)).CodProduto);
                Assert.Equal(banco.CodFornecedor, nota.CodPessoa);
                // Assert.True carries the collected messages so a failed load shows why; the
                // NumLanc on screen must equal the stored one.
                Assert.True(nota.NumLanc.ToString() == Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumLanc").Text, string.Join(" | ", atendente.Mensagens));
                Assert.Equal(nota.NumLanc.ToString(), Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNumLanc").Text);

                // The factor counts days from a fixed base date plus 1000 to give a due date 30
                // days ahead; the barcode then goes through CalcularLinhaDig before being typed in
                // the field.
                string fator = (DateTime.Today.AddDays(30) - new DateTime(2025, 2, 22)).Days + 1000 + "";
                Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtFaturaCodBarra").Text = global::EvveTia.Classes.Financeiro.ContasAPagar.CalcularLinhaDig("34191" + fator + "0000004000" + "1234567890123456789012345");
                typeof(frmPedidoEntradaNF).GetMethod("txtFaturaCodBarra_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, new System.Windows.Forms.KeyPressEventArgs('\r') });
                // Enter reads the bill, btnFaturaIncluirItem adds it to the invoice's bills and
                // btnGravarLanc saves the entry.
                Campo<ButtonX>(tela, "btnFaturaIncluirItem").PerformClick();
                Campo<ButtonItem>(tela, "btnGravarLanc").RaiseClick();

                Assert.Contains(atendente.Mensagens, m => m.ToUpperInvariant().StartsWith("NOTA FISCAL GRAVADA COM SUCESSO"));
                Assert.Equal("F", NfEntradaCab.StatusNota(chave));
                // One order link is expected: the order above, with 10 units from the invoice and
                // a balance of 2.
                NfEntradaPedido atendido = Assert.Single(NfEntradaPedido.GetPedidosNFEntrada(nota.NumLanc, banco.Loja));
                Assert.Equal(pedido, atendido.NumPedido);
                Assert.Equal(10f, atendido.QuantNF);
                Assert.Equal(2f, atendido.Saldo);
                Assert.Equal(2, Convert.ToInt32(Escalar("SELECT QuantFaturada FROM DETNEW..PedidoRetornos WHERE CodEmpresa = @Loja AND NumPedido = @Pedido", "@Loja", banco.Loja, "@Pedido", pedido)));
            }
        }
    }
}
