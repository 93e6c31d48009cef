/*
 * Drives the near-expiry screen opened from ribbon item 26 end to end, seeding the database with a
 * freshly numbered product, its prices and a store record. Each test then reads the results back
 * from the database. The first test registers a lot by typing the product code and transfers it to
 * store 2. It uses a Windows Forms timer that picks store 2 in the store lookup opened during the
 * transfer click. The second test seeds a partly sold lot and checks that the note it generates
 * bills and deducts only the units still left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using global::EvveTia.Classes.Gestao;
using global::EvveTia.Classes.Geral;
using Janus.Windows.GridEX;
using Tests.Balcao.Restrito;
using Xunit;

namespace Tests.Balcao.Lojas
{
    public class ProxVencTests : TelaTeste
    {
        [Fact]
        public void A_near_expiry_lot_typed_by_code_is_listed_and_its_units_go_to_the_store_picked_for_a_transfer()
        {
            // A new code per run keeps these rows apart from earlier runs, and the barcode is
            // derived from it.
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "VENC" + produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@Cod, 1, 10, 12, 5)", "@Cod", produto);
            // The existence check lets the store row be inserted once and reused by later runs.
            Telas.Executar("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 2) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (2, 'LOJA 2', '11222333000181')");

            // the near-expiry item of the counter's ribbon, as MDIPrincipal opens it
            string nome = Telas.DaFaixa(26);
            // Windows Forms timer ticks run on the UI thread's message loop, so this handler can
            // act on a store lookup opened from inside the transfer click without a user.
            var loja2 = new Timer { Interval = 50 };
            loja2.Tick += (s, e) =>
            {
                // The visible lookups are copied to a list first, so a form closed by the pick
                // does not alter the collection being enumerated.
                foreach (var consulta in Application.OpenForms.OfType<global::EvveTia.FrmConsulta<EmpresaNf>>().Where(f => f.Visible).ToList())
                {
                    var grade = consulta.Controls.OfType<DataGridView>().Single();
                    // Single fails the test if store 2 is missing from the lookup or appears
                    // twice.
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => ((EmpresaNf)r.DataBoundItem).CodEmpresa == 2).Cells[0];
                    // Escolher is non-public, so it is reached through reflection to confirm the
                    // selected row.
                    typeof(global::EvveTia.FrmConsulta<EmpresaNf>).GetMethod("Escolher", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(consulta, null);
                }
            };
            using (var atendente = new Atendente())
            using (var tela = global::Balcao.Geral.AbrirForm(nome))
            {
                tela.Show();
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "tolNovo").RaiseClick();
                var txtProduto = Telas.Campo<DevExpress.XtraEditors.ButtonEdit>(tela, "txtProduto");
                txtProduto.EditValue = produto.ToString();
                // An Enter key press sent to the handler makes the screen load the product whose
                // code was typed.
                Telas.Acionar(tela, "txtProduto_KeyPress", txtProduto, new KeyPressEventArgs('\r'));
                Telas.Campo<DevExpress.XtraEditors.SpinEdit>(tela, "TxtQuantidade").EditValue = 3;
                Telas.Campo<DevExpress.XtraEditors.DateEdit>(tela, "DtpDataVencimento").DateTime = DateTime.Today.AddDays(20);
                Telas.Campo<DevExpress.XtraEditors.SimpleButton>(tela, "BtnAddProdutoVencido").PerformClick();

                var lote = ProdProxVencimento.Buscar(1, false).Single(p => p.CodProduto == produto);
                // A newly registered lot starts with both its registered and current quantity
                // equal to the 3 units entered.
                Assert.Equal(new[] { 3, 3 }, new[] { lote.Quantidade, lote.QuantAtual });
                var grade = Telas.Campo<GridEX>(tela, "gridConsulta");
                var linha = grade.GetRows().Single(r => ((ProdProxVencimento)r.DataRow).CodProduto == produto);
                Assert.Equal(3, Convert.ToInt32(linha.Cells["QuantAtual"].Value));

                linha.IsChecked = true;
                // The timer runs only around the transfer click and is stopped right after, so it
                // cannot act on lookups opened later.
                loja2.Start();
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnTransf").RaiseClick();
                loja2.Stop();
                tela.Close();
            }
            // Once transferred, the lot no longer appears in store 1's near-expiry list, and one
            // transfer of 3 units from store 1 to store 2 is recorded.
            Assert.DoesNotContain(ProdProxVencimento.Buscar(1, false), p => p.CodProduto == produto);
            Assert.Equal(3, Convert.ToInt32(Telas.Valor("SELECT Quantidade FROM DETNEW..Transferencia WHERE CodProduto = @Cod AND CodOrigem = 1 AND CodDestino = 2", "@Cod", produto)));
        }

        [Fact]
        public void A_note_for_a_lot_partly_sold_bills_and_takes_off_the_stock_only_the_units_left()
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "VENC" + produto, "@Barra", "789" + produto);
            Telas.Executar("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto) VALUES (@Cod, 1, 10, 12, 5)", "@Cod", produto);
            Telas.Executar("IF NOT EXISTS (SELECT 1 FROM DETNEW..EmpresaNf WHERE CodEmpresa = 1) INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, Cnpj) VALUES (1, 'LOJA 1', '11222333000100')");
            // Store 1 stock starts at 10 for this product, the base for the final check.
            global::EvveTia.Classes.Produtos.ProdEstoque.AlterarQuant(produto, 1, 10);
            // five units registered, two of them since sold through a pre-sale
            Telas.Executar("INSERT INTO DETNEW..ProdProxVencimento (Id, CodEmpresa, CodProduto, DescricaoProduto, DataVencimento, Quantidade, QuantAtual) VALUES (@Id, 1, @Cod, @Desc, @Venc, 5, 3)",
                "@Id", EvveTia.BancoEvveTia.NovoCodigo(), "@Cod", produto, "@Desc", "VENC" + produto, "@Venc", DateTime.Today.AddDays(20));

            using (var atendente = new Atendente())
            using (var tela = global::Balcao.Geral.AbrirForm(Telas.DaFaixa(26)))
            {
                tela.Show();
                Telas.Campo<GridEX>(tela, "gridConsulta").GetRows().Single(r => ((ProdProxVencimento)r.DataRow).CodProduto == produto).IsChecked = true;
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "tolNFE").RaiseClick();
                var item = Assert.Single(global::Balcao.Notas.frmNFe.Instancia.Itens);
                // The note bills the 3 units still left, not the 5 registered, at the cost price
                // of 5, so 3 × 5 = 15.
                Assert.Equal(new[] { 3f, 15f }, new[] { item.Quantidade, item.TotalItem });
                global::Balcao.Notas.frmNFe.Instancia.Close();
                tela.Close();
            }
            // Only the remaining units leave stock, so 10 − 3 = 7.
            Assert.Equal(7, global::EvveTia.Classes.Produtos.ProdEstoque.Buscar(produto, 1, false).Quantidade);
        }
    }
}
