/*
 * Tests for invoices saved as the entry and exit screens save them. Keys are made unique by
 * appending the random store code. Entry invoices go through GravarNota and AlterarNota, which
 * write the header, items and bills together. Exit invoices are inserted row by row through
 * Gerenciador. Each test then reads the rows back by key, by launch number and store, or by
 * period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Notas;
using Xunit;

namespace Tests.EvveTia
{
    /// <summary>
    /// The entry invoice as the counter's entry screen saves it (NfEntradaCab.GravarNota with the
    /// grid's items and bills), its lots added as the lot screen adds them, and the invoice found
    /// again by its key as the checking screens read it.
    /// </summary>
    public class NotasTests
    {
        /// <summary>
        /// xUnit runs this before each test, resetting the current store to 1.
        /// </summary>
        public NotasTests() { BancoEvveTia.Ligar(); }

        [Fact]
        public void Entry_invoice_is_saved_with_its_items_bills_and_lots_and_found_again_by_its_key()
        {
            int loja = BancoEvveTia.NovoCodigo();
            // 34 fixed digits plus the store code padded to ten form a 44-character key; store
            // 123456 adds "0000123456".
            string chave = "3525011234567800019555001000000123" + loja.ToString("D10");
            var cab = new NfEntradaCab { CodEmpresa = loja, ChaveNFE = chave, NumNF = "123", SerieNF = "1", CodPessoa = 5, DataLanc = DateTime.Today, DataEmissao = DateTime.Today, Status = "F", TotalNF = 30, ConfData = DateTime.Today };
            var itens = new List<NfEntradaItens>
            {
                new NfEntradaItens { CodProduto = 11, DescrProdFornec = "DIPIRONA", CFOP = "1102", Quantidade = 2, ValorUnitario = 5, TotalItem = 10 },
                new NfEntradaItens { CodProduto = 12, DescrProdFornec = "AMOXICILINA", CFOP = "1102", Quantidade = 4, ValorUnitario = 5, TotalItem = 20 }
            };
            var boletos = new List<NfEntradaBoletoItens> { new NfEntradaBoletoItens { CodBarra = "BOL" + loja, Valor = 30, Vencimento = DateTime.Today.AddDays(30), DataEmissao = DateTime.Today, DataLancamento = DateTime.Now, Status = "F" } };

            // GravarNota writes the launch number back onto cab, which the lot below needs. It
            // numbers the items 1 and 2 and the bill as installment 1.
            NfEntradaCab.GravarNota(cab, itens, boletos);
            var lote = new NfEntradaProdLotes { CodEmpresa = loja, NumLanc = cab.NumLanc, NumNF = cab.NumNF, ChaveNFE = chave, SeqItem = 2, CodProduto = 12, NumLote = "L1", QuantLote = 4, DataFabr = DateTime.Today, DataValidade = DateTime.Today.AddYears(1) };
            Gerenciador.Insert(lote);
            // The lot quantities for the item add up to the 4 given here.
            Assert.Equal(4, NfEntradaProdLotes.TotalQuantLote(lote));

            Assert.True(NfEntradaCab.GetExistChaveNfe(chave));
            var lida = NfEntradaCab.GetFindNFe(chave);
            // Launch numbers are counted per store, so this first invoice is 1.
            Assert.Equal(1, lida.NumLanc);
            // A saved invoice starts as not confirmed, "N"; UpdateConfirmacaoRecNF below turns it
            // to "S".
            Assert.Equal("N", lida.ConfRecNF);
            var lidos = NfEntradaItens.GetItensNfe(lida.NumLanc, loja);
            Assert.Equal(new[] { 1, 2 }, lidos.Select(i => i.SeqItem));
            Assert.Equal(new long[] { 11, 12 }, lidos.Select(i => i.CodProduto));
            Assert.Equal("1102", lidos[0].CFOP);
            // 10 + 20 = 30, equal to TotalNF.
            Assert.Equal(30f, lidos.Sum(i => i.TotalItem));
            Assert.Equal(1, NfEntradaBoletoItens.GetBoletosNF(lida.NumLanc, loja).Single().NumParcela);
            Assert.Equal("L1", NfEntradaProdLotes.GetLotesProdutoNF(lida.NumLanc, loja).Single().NumLote);

            NfEntradaCab.UpdateConfirmacaoRecNF(chave);
            Assert.Equal("S", NfEntradaCab.GetFindNFe(chave).ConfRecNF);
        }

        [Fact]
        public void Amending_an_entry_invoice_replaces_its_items_and_deleting_it_leaves_its_key_free()
        {
            int loja = BancoEvveTia.NovoCodigo();
            string chave = "3525011234567800019555001000000124" + loja.ToString("D10");
            var cab = new NfEntradaCab { CodEmpresa = loja, ChaveNFE = chave, NumNF = "124", Status = "F", DataLanc = DateTime.Today, DataEmissao = DateTime.Today, ConfData = DateTime.Today };
            NfEntradaCab.GravarNota(cab, new List<NfEntradaItens> { new NfEntradaItens { CodProduto = 11, CFOP = "1102", Quantidade = 1 } }, new List<NfEntradaBoletoItens>());
            // A second invoice with no items and a null bill list is also accepted; it gets launch
            // number 2.
            NfEntradaCab.GravarNota(new NfEntradaCab { CodEmpresa = loja, ChaveNFE = chave + "X", NumNF = "125", Status = "F", DataLanc = DateTime.Today, DataEmissao = DateTime.Today, ConfData = DateTime.Today }, new List<NfEntradaItens>(), null);

            // Only product 13 remains afterwards, so the new item list replaces the old one.
            NfEntradaCab.AlterarNota(cab, new List<NfEntradaItens> { new NfEntradaItens { CodProduto = 13, CFOP = "1102", Quantidade = 3 } }, new List<NfEntradaBoletoItens>());
            Assert.Equal(13, NfEntradaItens.GetItensNfe(cab.NumLanc, loja).Single().CodProduto);
            Assert.Equal(2, NfEntradaCab.GetFindNFe(chave + "X").NumLanc);

            // The header and the items are removed by separate calls; the checks below cover both.
            NfEntradaCab.DeleteNF(cab);
            NfEntradaItens.DeleteItensNF(cab);
            Assert.False(NfEntradaCab.GetExistChaveNfe(chave));
            Assert.Empty(NfEntradaItens.GetItensNfe(cab.NumLanc, loja));
        }

        [Fact]
        public void Exit_invoice_is_found_by_key_records_its_batch_receipt_and_lists_its_items_with_lots_in_the_period()
        {
            int loja = BancoEvveTia.NovoCodigo();
            string chave = "3525011234567800019555001000000200" + loja.ToString("D10");
            // The exit invoice is inserted directly, with its launch number fixed at 1.
            var cab = new NFSaidaCab { CodEmpresa = loja, NumLanc = 1, NumNF = "200", ChaveNFE = chave, DataEmissao = DateTime.Today, DataLanc = DateTime.Today, Status = "F" };
            Gerenciador.Insert(cab);
            Gerenciador.Insert(new NFSaidaItens { CodEmpresa = loja, NumLanc = 1, NumNF = "200", ChaveNFE = chave, SeqItem = 1, CodProduto = 21, CFOP = "5102", Quantidade = 3 });
            Gerenciador.Insert(new NfSaidaProdLotes { CodEmpresa = loja, NumLanc = 1, NumNF = "200", ChaveNFE = chave, SeqItem = 1, CodProduto = 21, NumLote = "S1", QuantLote = 3, DataFabr = DateTime.Today, DataValidade = DateTime.Today });

            // The first argument names the column that receives the value.
            NFSaidaCab.AtualizarRetornosEnvioNFe("NumRecEnvLote", "351000000000001", cab.NumNF, cab.NumLanc, loja);
            Assert.Equal("351000000000001", NFSaidaCab.Buscar(chave).NumRecEnvLote);
            // "20%" matches but "3%" does not, which fits the invoice number 200 and not the key,
            // which starts with 35.
            Assert.Single(NFSaidaCab.ConsultaNFe(DateTime.Today, DateTime.Today, loja, "20%", "%"));
            Assert.Empty(NFSaidaCab.ConsultaNFe(DateTime.Today, DateTime.Today, loja, "3%", "%"));

            var item = NFSaidaItens.ConsultaItensNfPeriodo(DateTime.Today, DateTime.Today, "%", loja).Single();
            Assert.Equal(21, item.CodProduto);
            // The item's lots add up to its quantity of 3.
            Assert.Equal(3f, NfSaidaProdLotes.GetLotesProdutoNF(item.NumLanc, loja).Sum(l => l.QuantLote));
        }
    }
}
