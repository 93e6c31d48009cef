/*
 * Exercises the invoice check screen, FrmNfConferencia, by scanning barcodes into it and pressing
 * its save button, then reading back the stored invoice header and items. Each test gets a
 * NotasBanco that supplies the product, its barcode and an imported invoice key. Bipar types a
 * quantity and a barcode and fires the barcode field's Enter handler through reflection. The cases
 * are a partial count that must not be saved, one product split over two invoice lines, a
 * controlled product whose lot must be typed, and a barcode absent from the invoice. An Atendente
 * answers message boxes and other forms and keeps the texts the assertions look for.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Balcao.Notas;
using DevComponents.DotNetBar;
using EvveTia.Classes.Notas;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class ConferenciaTests
    {
        /// <summary>
        /// Reads a field of the object by name through reflection, public or not; with a misspelled
        /// name GetField returns null and the call throws NullReferenceException.
        /// </summary>
        private static T Campo<T>(object dono, string nome) =>
            (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(dono);

        /// <summary>
        /// Sets quantity and barcode, then calls the private txtCodigoBarra_KeyPress with a null
        /// sender and a carriage return, as if the reader had sent Enter.
        /// </summary>
        private static void Bipar(FrmNfConferencia tela, string codBarra, int quantidade)
        {
            Campo<Control>(tela, "txtQuantidade").Text = quantidade.ToString();
            Campo<Control>(tela, "txtCodigoBarra").Text = codBarra;
            typeof(FrmNfConferencia).GetMethod("txtCodigoBarra_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, new KeyPressEventArgs('\r') });
        }

        [Fact]
        public void The_check_is_saved_only_once_the_scanned_count_equals_the_invoice_quantity()
        {
            using var banco = new NotasBanco();
            // The invoice is imported for 10 units of the NotasBanco product.
            string chave = banco.NotaImportada(10);

            using (var tela = new FrmNfConferencia(chave))
            using (var atendente = new Atendente())
            {
                tela.Show();
                // The first scan counts 4 of 10, so saving must be refused with the
                // quantity-mismatch message and ConfStatus must not become "F".
                Bipar(tela, banco.CodBarra, 4);
                Campo<ButtonItem>(tela, "btnGravarNota").RaiseClick();
                Assert.Contains(atendente.Mensagens, m => m.ToUpperInvariant().Contains("DIFERENTE DA QUANTIDADE CONFERIDA"));
                Assert.NotEqual("F", NfEntradaCab.GetFindNFe(chave).ConfStatus);

                // Adding 6 brings the count to 4 + 6 = 10, equal to the invoice, so the save
                // succeeds and the single item stores ConfQuantidade 10.
                Bipar(tela, banco.CodBarra, 6);
                Campo<ButtonItem>(tela, "btnGravarNota").RaiseClick();
                Assert.Contains(atendente.Mensagens, m => m.ToUpperInvariant().StartsWith("CONFERÊNCIA GRAVADA COM SUCESSO"));
            }
            NfEntradaCab nota = NfEntradaCab.GetFindNFe(chave);
            Assert.Equal("F", nota.ConfStatus);
            Assert.Equal(10f, Assert.Single(NfEntradaItens.GetItensNfe(nota.NumLanc, nota.CodEmpresa)).ConfQuantidade);
        }

        [Fact]
        public void A_product_on_two_invoice_lines_is_counted_into_each_and_the_check_is_saved()
        {
            using var banco = new NotasBanco();
            // This invoice is built from XML rather than imported directly: a key is made and an
            // XML file for 3 units is written.
            string chave = banco.NovaChave();
            string arquivo = banco.XmlNota(chave, 3);
            string texto = System.IO.File.ReadAllText(arquivo);
            // Cuts out the first det element, from "<det " through the end of "</det>"; the + 6 is
            // the length of that closing tag.
            string linha = texto.Substring(texto.IndexOf("<det "), texto.IndexOf("</det>") + 6 - texto.IndexOf("<det "));
            var xml = new System.Xml.XmlDocument();
            // The det is appended again with nItem 2, giving two lines of 3 units of the same
            // product, and the edited XML is saved through NfeGravarDb with the barcode and CFOP
            // lists.
            xml.LoadXml(texto.Replace(linha, linha + linha.Replace("nItem=\"1\"", "nItem=\"2\"")));
            new global::EvveTia.Classes.XmlNFe.NfeGravarDb().SetGravarNF(global::EvveTia.Classes.XmlNFe.NfeBaseXml.Ler(xml),
                global::EvveTia.Classes.Produtos.Produto.GetListCodBarra(), global::EvveTia.Classes.Notas.CfopVinculoNF.GetCadCFOP());

            using (var tela = new FrmNfConferencia(chave))
            using (var atendente = new Atendente())
            {
                tela.Show();
                // Two scans of 3 must land one on each line, so the count matches both lines; the
                // final assertion expects 3 and 3.
                Bipar(tela, banco.CodBarra, 3);
                Bipar(tela, banco.CodBarra, 3);
                Campo<ButtonItem>(tela, "btnGravarNota").RaiseClick();
                Assert.Contains(atendente.Mensagens, m => m.ToUpperInvariant().StartsWith("CONFERÊNCIA GRAVADA COM SUCESSO"));
            }
            NfEntradaCab nota = NfEntradaCab.GetFindNFe(chave);
            Assert.Equal(new[] { 3f, 3f }, NfEntradaItens.GetItensNfe(nota.NumLanc, nota.CodEmpresa).Select(i => i.ConfQuantidade));
        }

        [Fact]
        public void A_controlled_item_is_received_once_its_lot_is_typed_at_the_check()
        {
            using var banco = new NotasBanco();
            // Marking the product as controlled makes the check ask for its lot, which the
            // frmNFIncluirLotesProd handler below answers.
            NotasBanco.Executar("UPDATE DETNEW..Produto SET MedControlado = 'S' WHERE CodProduto = @Cod", "@Cod", banco.CodProduto);
            string chave = banco.NotaImportada(2);

            using (var tela = new FrmNfConferencia(chave))
            using (var atendente = new Atendente()
                .Quando<frmNFIncluirLotesProd>(lote =>
                {
                    // Lot L77 covers all 2 units with a validity two years ahead; btnGravar_Click
                    // is invoked directly and the form is then closed.
                    Campo<Control>(lote, "txtNumLote").Text = "L77";
                    Campo<Control>(lote, "txtQuantLote").Text = "2";
                    lote.txtDataValidade.DateTime = System.DateTime.Today.AddYears(2);
                    typeof(frmNFIncluirLotesProd).GetMethod("btnGravar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lote, new object[] { null, System.EventArgs.Empty });
                    lote.Close();
                })
                .Quando<global::EvveTia.frmNFLotesProduto>(lotes => lotes.Close()))
            {
                tela.Show();
                Bipar(tela, banco.CodBarra, 2);
                // The first save click leads to the lot entry and reports the lot as saved; the
                // second click then saves the check itself.
                Campo<ButtonItem>(tela, "btnGravarNota").RaiseClick();
                Assert.Contains("LOTE GRAVADO COM SUCESSO !!!", atendente.Mensagens);
                Campo<ButtonItem>(tela, "btnGravarNota").RaiseClick();
                Assert.Contains(atendente.Mensagens, m => m.ToUpperInvariant().StartsWith("CONFERÊNCIA GRAVADA COM SUCESSO"));
            }
            Assert.Equal("F", NfEntradaCab.GetFindNFe(chave).ConfStatus);
        }

        [Fact]
        public void A_barcode_that_is_not_on_the_invoice_is_refused_and_counts_nothing()
        {
            using var banco = new NotasBanco();
            string chave = banco.NotaImportada(3);

            using (var tela = new FrmNfConferencia(chave))
            using (var atendente = new Atendente())
            {
                tela.Show();
                // The barcode is 788 followed by a NovoCodigo value padded to ten digits, so it
                // matches no invoice item.
                Bipar(tela, "788" + EvveTia.BancoEvveTia.NovoCodigo().ToString().PadLeft(10, '0'), 2);
                Assert.Contains("PRODUTO NÃO ENCONTRADO NA NOTA!", atendente.Mensagens);
            }
            NfEntradaCab nota = NfEntradaCab.GetFindNFe(chave);
            // After the refusal, the only item still has ConfQuantidade 0.
            Assert.Equal(0f, Assert.Single(NfEntradaItens.GetItensNfe(nota.NumLanc, nota.CodEmpresa)).ConfQuantidade);
        }
    }
}
