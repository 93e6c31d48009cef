/*
 * Checks product correlation on the invoice entry screen. An imported invoice whose item barcode
 * is unknown arrives with product code 0 and is linked to the NotasBanco product through the
 * correlation form. The link is stored per barcode and supplier. A second invoice from the same
 * supplier with the same barcode then gets its item linked by UpdateCorrelacaoNfItens, with no
 * form involved.
 */
using System.Reflection;
using System.Windows.Forms;
using Balcao.Balcao;
using Balcao.Notas;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class CorrelacaoTests
    {
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(dono);

        [Fact]
        public void An_item_of_unknown_barcode_is_linked_to_the_product_once_and_the_next_note_of_that_supplier_comes_linked()
        {
            using var banco = new NotasBanco();
            // The barcode is 790 followed by the product code padded to ten digits, unlike the
            // product's own, so the imported item keeps CodProduto 0.
            string outroEan = "790" + banco.CodProduto.ToString().PadLeft(10, '0');
            string chave = banco.NotaImportada(3, outroEan);
            NfEntradaCab nota = NfEntradaCab.GetFindNFe(chave);
            Assert.Equal(0, Assert.Single(NfEntradaItens.GetItensNfe(nota.NumLanc, nota.CodEmpresa)).CodProduto);

            using (var tela = new frmPedidoEntradaNF())
            using (var atendente = new Atendente()
                .Quando<frmNFCorrelacProd>(correlacao =>
                {
                    // The search text is expected to find the test's product; the first result row
                    // is taken, and a Space key-down on the grid links it to the item.
                    Campo<Control>(correlacao, "txtPesquisaDados").Text = "DIPIRONA " + banco.CodProduto;
                    var produtos = Campo<GridEX>(correlacao, "gridPesquisaProdutos");
                    produtos.MoveFirst();
                    typeof(frmNFCorrelacProd).GetMethod("gridPesquisaProdutos_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(correlacao, new object[] { null, new KeyEventArgs(Keys.Space) });
                    correlacao.Close();
                })
                .Quando<FrmCritica>(critica => critica.Close())
                .Quando<FrmNfConferencia>(conferencia => conferencia.Close()))
            {
                tela.Show();
                tela.txtChaveNFe.Text = chave;
                // LeituraChaveNFe reads the typed key as the screen would, which brings up the
                // correlation form handled above.
                tela.LeituraChaveNFe();

                Assert.True(banco.CodProduto == Assert.Single(NfEntradaItens.GetItensNfe(nota.NumLanc, nota.CodEmpresa)).CodProduto, string.Join(" | ", atendente.Mensagens));
            }
            // Exactly one correlation must exist for the product, holding the new barcode and the
            // supplier.
            ProdCorrelCodBarra correlacaoGravada = Assert.Single(ProdCorrelCodBarra.BuscaRelacoesCodProduto(banco.CodProduto));
            Assert.Equal(outroEan, correlacaoGravada.CodBarra);
            Assert.Equal(banco.CodFornecedor, correlacaoGravada.CodPessoa);

            NfEntradaCab seguinte = NfEntradaCab.GetFindNFe(banco.NotaImportada(2, outroEan));
            // A second invoice of 2 units with the same barcode is imported, and
            // UpdateCorrelacaoNfItens on its key must link its item to the product.
            NfEntradaItens.UpdateCorrelacaoNfItens(seguinte.ChaveNFE);
            Assert.Equal(banco.CodProduto, Assert.Single(NfEntradaItens.GetItensNfe(seguinte.NumLanc, seguinte.CodEmpresa)).CodProduto);
        }
    }
}
