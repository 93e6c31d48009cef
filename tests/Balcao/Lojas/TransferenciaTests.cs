/*
 * Drives the store-transfer screen end to end against the database. Each test creates its own
 * product and destination store with codes from NovoCodigo, seeds stock at store 1, then works the
 * form through its controls and checks the stored rows. The first test takes one transfer request
 * from pending through approval to dispatch, then checks the shipment number and the origin's
 * stock. The second turns on a stock-blocking setting and checks that adding the same product
 * twice cannot go past its stock. An Atendente answers the dialogs raised along the way, and its
 * collected messages feed the assertion texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using global::EvveTia.Classes.Geral;
using global::EvveTia.Classes.Produtos;
using Tests.Balcao.Restrito;
using Xunit;

namespace Tests.Balcao.Lojas
{
    public class TransferenciaTests : TelaTeste
    {
        /// <summary>Lists the transfers between the stores in the status, checks them and opens the action's panel.</summary>
        private static void Acao(Form tela, int origem, int destino, int status, string acao)
        {
            Telas.Campo<ComboBox>(tela, "cmbOrigem").SelectedValue = origem;
            Telas.Campo<ComboBox>(tela, "cmbDestino").SelectedValue = destino;
            // The status combo sits one entry ahead of the status codes, so status 0 selects index
            // 1 and status 1 selects index 2.
            Telas.Campo<ComboBox>(tela, "cmbStatus").SelectedIndex = status + 1;
            // Every listed record is checked, so the chosen action applies to all transfers shown
            // for this origin, destination and status.
            Telas.Campo<Janus.Windows.GridEX.GridEX>(tela, "dgTransferencias").CheckAllRecords();
            Telas.Campo<ToolStripDropDownButton>(tela, "tolAcao").PerformClick();
            Telas.Campo<ToolStripMenuItem>(tela, acao).PerformClick();
        }

        [Fact]
        public void A_transfer_is_approved_then_dispatched_from_the_origin_under_a_shipment_number_taking_its_stock()
        {
            // Product and destination both take codes from NovoCodigo; the destination is inserted
            // as a company so the destination combo can select it.
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            int destino = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "TRANSF" + produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p, 'FILIAL')", "@p", destino);
            // Stock of the product at store 1 starts at 5; after the transfer of 3 is dispatched,
            // the last assertion expects 5 − 3 = 2.
            ProdEstoque.AlterarQuant(produto, 1, 5);
            // The request starts at status 0, which the first Acao call lists; approval moves it
            // to 1 and dispatch to 2, as the assertions check.
            var pedido = new Transferencia { CodOrigem = 1, CodDestino = destino, CodProduto = produto, DescricaoProduto = "TRANSF" + produto, Quantidade = 3, Status = 0, Data = DateTime.Now, DataUltMov = DateTime.Now };
            Transferencia.Inserir(pedido);

            using (var atendente = new Atendente())
            using (var tela = global::Balcao.Geral.AbrirForm("Balcao.Balcao.FrmTransferencia")) // the ribbon's code 5
            {
                tela.Show();
                Acao(tela, 1, destino, 0, "tolAprovar");
                // Approval takes the checker's name in txtConfCanc before cmdOk commits it.
                Telas.Campo<TextBox>(tela, "txtConfCanc").Text = "CONFERENTE";
                Telas.Campo<Button>(tela, "cmdOk").PerformClick();
                // Assert.True carries the joined messages, so a failed approval shows the dialog
                // texts that explain it.
                Assert.True(1 == Transferencia.Buscar(1, destino, pedido.Id, produto).Status, string.Join(" | ", atendente.Mensagens));

                // Dispatch lists status 1, which holds the request only once approval has passed,
                // so this step depends on the previous one.
                Acao(tela, 1, destino, 1, "tolDespachar");
                Telas.Campo<TextBox>(tela, "txtDespac").Text = "EXPEDIDOR";
                Telas.Campo<TextBox>(tela, "txtEntregador").Text = "MOTOBOY";
                Telas.Campo<Button>(tela, "cmdOk").PerformClick();
                // The success message carries the shipment number; the stored Remessa is checked
                // as positive after the form closes.
                Assert.Contains(atendente.Mensagens, m => m.StartsWith("GERADO COM SUCESSO. REMESSA.:"));
                tela.Close();
            }
            var despachada = Transferencia.Buscar(1, destino, pedido.Id, produto);
            Assert.Equal(2, despachada.Status);
            Assert.True(despachada.Remessa > 0);
            Assert.Equal(2, ProdEstoque.Buscar(produto, 1, false).Quantidade);
        }

        [Fact]
        public void With_stock_blocking_a_product_added_again_past_its_stock_is_refused()
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            int destino = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "TRANSF" + produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial) VALUES (@p, 'FILIAL')", "@p", destino);
            // Only one unit is in stock at store 1, so a second entry of the same product would
            // push the requested quantity past it.
            ProdEstoque.AlterarQuant(produto, 1, 1);
            // The setting row is deleted before the insert so it is never doubled, and the finally
            // block deletes it again so other tests run without stock blocking.
            Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_CHECKOUT_TRANSF_BLOQ_PROD_NEG'; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES ('W_CHECKOUT_TRANSF_BLOQ_PROD_NEG', '1')");
            try
            {
                using (var atendente = new Atendente())
                using (var tela = global::Balcao.Geral.AbrirForm("Balcao.Balcao.FrmTransferencia")) // the ribbon's code 5
                {
                    tela.Show();
                    Telas.Campo<ComboBox>(tela, "cmbOrigem").SelectedValue = 1;
                    Telas.Campo<ComboBox>(tela, "cmbDestino").SelectedValue = destino;
                    // tolAdd starts adding items before the product code is typed.
                    Telas.Campo<ToolStripButton>(tela, "tolAdd").PerformClick();
                    var txtProduto = Telas.Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtProduto");
                    // The same code is typed and confirmed twice; the first pass adds one unit,
                    // the second would need two.
                    for (int vez = 0; vez < 2; vez++)
                    {
                        txtProduto.Text = produto.ToString();
                        // The KeyPress handler is fired through Telas.Acionar with a carriage
                        // return, standing in for the Enter key.
                        Telas.Acionar(tela, "txtProduto_KeyPress", txtProduto, new KeyPressEventArgs('\r'));
                    }
                    // lstAdd, read from the form's field, must still hold a single entry with
                    // quantity 1, and the refusal message must have been shown.
                    Assert.Equal(1, Telas.Campo<List<Transferencia>>(tela, "lstAdd").Single().Quantidade);
                    Assert.Contains(atendente.Mensagens, m => m.StartsWith("A QUANTIDADE DE ITENS SELECIONADOS"));
                    tela.Close();
                }
            }
            finally { Telas.Executar("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = 'W_CHECKOUT_TRANSF_BLOQ_PROD_NEG'"); }
        }
    }
}
