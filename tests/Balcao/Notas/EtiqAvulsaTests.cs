/*
 * Tests the loose-label form FrmEtiqAvulsa, opened from the btnEtiqAvulsa button of the invoice
 * entry screen. Both tests create their own rows with a code from NovoCodigo and let Atendente
 * handlers drive the forms that appear. The first builds labels for a typed product and keeps the
 * report's data table. The second searches a product line by name and picks it from the SQL lookup
 * list. Values are captured into locals inside the handlers and asserted once the screen is
 * closed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Balcao.Notas;
using Tests.Balcao.Restrito;
using Xunit;

namespace Tests.Balcao.Notas
{
    public class EtiqAvulsaTests : TelaTeste
    {
        [Fact]
        public void Loose_labels_for_a_typed_product_give_one_row_per_unit_at_its_promotional_price()
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodBarra, Status, MedControlado) VALUES (@Cod, @Desc, @Barra, 'A', 'N')", "@Cod", produto, "@Desc", "ETIQ" + produto, "@Barra", "789" + produto);
            // At store 1 the sale price is 10 and the promotional price 8; the labels are expected
            // to carry 8.
            Telas.Executar("INSERT INTO DETNEW..ProdPreco (CodProduto, CodEmpresa, PrecoVenda, PrecoMaximo, PrecoCusto, PrecoPromocao) VALUES (@Cod, 1, 10, 12, 5, 8)", "@Cod", produto);
            DataTable etiquetas = null;

            using (var tela = new frmPedidoEntradaNF())
            using (var atendente = new Atendente()
                .Quando<global::SelroVia._FormsReport.frmViewReport>(relatorio => { etiquetas = (DataTable)relatorio.DgcConsulta.DataSource; relatorio.Close(); })
                .Quando<FrmEtiqAvulsa>(avulsa =>
                {
                    var codigo = Telas.Campo<DevExpress.XtraEditors.ButtonEdit>(avulsa, "txtProduto");
                    codigo.EditValue = produto.ToString();
                    // Enter on the product code loads the product; then quantity 3 with Enter,
                    // every row of dgBalanco checked and btnConfAdd clicked send the labels to the
                    // report.
                    Telas.Acionar(avulsa, "txtProduto_KeyPress", codigo, new KeyPressEventArgs('\r'));
                    var quantidade = Telas.Campo<TextBox>(avulsa, "txtQuant");
                    quantidade.Text = "3";
                    Telas.Acionar(avulsa, "txtQuant_KeyPress", quantidade, new KeyPressEventArgs('\r'));
                    Telas.Campo<Janus.Windows.GridEX.GridEX>(avulsa, "dgBalanco").CheckAllRecords();
                    Telas.Campo<DevComponents.DotNetBar.ButtonX>(avulsa, "btnConfAdd").PerformClick();
                    avulsa.Close();
                }))
            {
                tela.Show();
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnEtiqAvulsa").RaiseClick();
                // A null table means the report never opened, and the messages show what stopped
                // it.
                Assert.True(etiquetas != null, string.Join(" | ", atendente.Mensagens));
            }
            Assert.Equal(3, etiquetas.Rows.Count);
            // Each of the 3 rows holds code, description, the price 8 as a float and the barcode,
            // in that order.
            Assert.All(etiquetas.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { produto, "ETIQ" + produto, 8f, "789" + produto }, new[] { r["CodProduto"], r["Descricao"], r["PVenda"], r["CodBarra"] }));
        }

        [Fact]
        public void A_line_searched_by_name_is_taken_from_the_row_picked_in_the_list()
        {
            int linha = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..ProdLinha (CodLinha, Descricao) VALUES (@Cod, @Desc)", "@Cod", linha, "@Desc", "LINHA" + linha);
            object escolhida = null;

            using (var tela = new frmPedidoEntradaNF())
            using (var atendente = new Atendente()
                .Quando<global::EvveTia.Forms.FrmConsultaSql>(lista =>
                {
                    var grade = Telas.Campo<DataGridView>(lista, "dgvConsulta");
                    // The lookup may list other lines whose name holds LINHA, so the row is found
                    // by a CODLINHA equal to the new code before Escolher confirms it.
                    Telas.Selecionar(grade, grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["CODLINHA"]) == linha).Index);
                    typeof(global::EvveTia.FrmConsultaSql).GetMethod("Escolher", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lista, null);
                })
                .Quando<FrmEtiqAvulsa>(avulsa =>
                {
                    Telas.Campo<RadioButton>(avulsa, "rbLinha").Checked = true;
                    var busca = Telas.Campo<DevExpress.XtraEditors.ButtonEdit>(avulsa, "txtProduto");
                    // With rbLinha checked, the text searches by line name; Enter brings up the
                    // lookup handled above.
                    busca.EditValue = "LINHA";
                    Telas.Acionar(avulsa, "txtProduto_KeyPress", busca, new KeyPressEventArgs('\r'));
                    // The chosen value is read back from the field before the form closes.
                    escolhida = busca.EditValue;
                    avulsa.Close();
                }))
            {
                tela.Show();
                Telas.Campo<DevComponents.DotNetBar.ButtonItem>(tela, "btnEtiqAvulsa").RaiseClick();
            }
            Assert.Equal(linha + " - LINHA" + linha, escolhida);
        }
    }
}
