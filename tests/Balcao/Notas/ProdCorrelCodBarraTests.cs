/*
 * Checks the screen that ties a supplier's barcode to a product, from start to end. The test
 * inserts a product and a supplier person straight into DETNEW, drives frmProdCorrelCodBarra
 * through its non-public fields and handlers, and reads the result back through
 * ProdCorrelCodBarra.BuscaRelacoesCodProduto. Saving, listing in the grid with the supplier's name
 * and deleting the selected row run in that order on one open screen, and Atendente collects the
 * messages shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Balcao.Notas;
using global::EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using Tests.Balcao.Restrito;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class ProdCorrelCodBarraTests : TelaTeste
    {
        [Fact]
        public void A_supplier_barcode_typed_for_a_product_is_saved_listed_and_deleted_when_selected()
        {
            // The product code is kept as a long and the supplier code as an int, both taken from
            // NovoCodigo.
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            int fornecedor = EvveTia.BancoEvveTia.NovoCodigo();
            // The product's own barcode is 789 followed by its code. The correlation typed later
            // uses 7891 followed by the code, which is a different number.
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "CORREL" + produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Tipo) VALUES (@P, @Nome, 1)", "@P", fornecedor, "@Nome", "DISTRIB " + fornecedor);

            using (var atendente = new Atendente())
            using (var tela = new frmProdCorrelCodBarra())
            {
                tela.Show();
                var pessoas = Telas.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbPessoa");
                // The supplier is selected by its index in the lookup's list of people. FindIndex
                // gives -1 when the person is not in that list.
                pessoas.ItemIndex = ((System.Collections.Generic.List<global::EvveTia.Classes.Geral.Pessoa>)pessoas.Properties.DataSource).FindIndex(p => p.CodPessoa == fornecedor);
                var codigo = Telas.Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtCodProduto");
                codigo.Text = produto.ToString();
                // Enter is sent to the non-public handler so the typed product is looked up before
                // the other fields are filled.
                Telas.Acionar(tela, "txtCodProduto_KeyPress", codigo, new KeyPressEventArgs('\r'));
                Telas.Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtCodigoBarra").Text = "7891" + produto;
                Telas.Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtCodProdForn").Text = "F" + produto;
                Telas.Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtEmbalagemCompra").Text = "12";
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnIncluirItem").RaiseClick();

                // The success text keeps its trailing space, because Contains on the message list
                // matches whole messages exactly.
                Assert.Contains("CORRELAÇÃO GRAVADA COM SUCESSO!!! ", atendente.Mensagens);
                // Single requires exactly one saved correlation for the product.
                var gravada = ProdCorrelCodBarra.BuscaRelacoesCodProduto(produto).Single();
                // The supplier, the barcode, the supplier's product code and the packaging
                // quantity of 12 are compared in one array assertion.
                Assert.Equal(new object[] { fornecedor, "7891" + produto, "F" + produto, 12 }, new object[] { gravada.CodPessoa, gravada.CodBarra, gravada.CodProdForn, gravada.QtdEmbCompra });

                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnConsultar").RaiseClick();
                var grade = Telas.Campo<GridEX>(tela, "gridProdutos");
                // The row is found among the grid's rows by its product code.
                var linha = grade.GetRows().Single(r => ((ProdCorrelCodBarra)r.DataRow).CodProduto == produto);
                Assert.Equal("DISTRIB " + fornecedor, ((ProdCorrelCodBarra)linha.DataRow).NomeFornecedor);
                // Only this row is left selected before Excluir, so the delete reaches just this
                // row. Afterwards no correlation remains for the product.
                grade.ClearSelection();
                linha.Selected = true;
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnExcluir").RaiseClick();
                Assert.Empty(ProdCorrelCodBarra.BuscaRelacoesCodProduto(produto));
            }
        }
    }
}
