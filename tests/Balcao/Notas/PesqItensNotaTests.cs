/*
 * Imports a note whose item carries a barcode other than the product's and clears its product
 * code. It then opens the item search as the product register does, with
 * GetProdutosSemCorrelacao's list. The single row must show the supplier's description taken from
 * the XML.
 */
using System.Collections.Generic;
using System.Linq;
using Balcao.Notas;
using EvveTia.Classes.Notas;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class PesqItensNotaTests
    {
        [Fact]
        public void The_items_handed_in_by_the_product_register_are_listed_under_the_suppliers_description()
        {
            using var banco = new NotasBanco();
            string chave = banco.NotaImportada(2, "7890000000000");
            // CodProduto 0 leaves the imported item with no product link.
            NotasBanco.Executar("UPDATE DETNEW..NfEntradaItens SET CodProduto = 0 WHERE ChaveNFE = @Chave", "@Chave", chave);

            // as the product register's "Consulta Itens Cadastro" opens it
            using (var atendente = new Atendente())
            using (var tela = new frmPesqNFeItensEntradaSaida { Text = "Consulta Itens Cadastro", TipoMov = "DEVOLUCAO CLIENTE", DataSource = NfEntradaItens.GetProdutosSemCorrelacao(chave) })
            {
                tela.Show();
                var linha = Assert.Single(tela.gridConsultaNota.GetRows());
                Assert.Equal("DIPIRONA 500MG CX", ((NfEntradaItens)linha.DataRow).DescrProdFornec);
                Assert.Equal("DIPIRONA 500MG CX", linha.Cells[4].Text);
            }
        }
    }
}
