/*
 * Exercises the controlled-drug lot adjustment form. One test looks up a product by code and edits
 * one lot's quantity. The other finds a lot whose stock disagrees with the last inventory plus
 * later movements, then types a new stock. Both edit grid cells inside the using block and check
 * SNGPC..Prod_Estoque only after the form is disposed, so the cell edit itself has to reach the
 * database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Balcao.SNGPC;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class AjusteLoteTests : TelaTeste
    {
        [Fact]
        public void A_product_typed_by_code_lists_its_lots_and_a_manager_sets_a_lot_quantity()
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, Status, MedControlado) VALUES (@Cod, 'CLONAZEPAM 2MG', 'A', 'S')", "@Cod", produto);
            Telas.Executar("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, @Cod, 'L1', 4), (1, @Cod, 'L2', 9)", "@Cod", produto);
            // Deleting every permission row for this screen before inserting one leaves a single
            // rule, granting levels G and A to the function. The user created next has level G.
            Telas.Executar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'AJUSTELOTE'");
            Telas.Executar("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('AJUSTELOTE', 'MUDARSEMNECESSIDADE', 'G,A')");
            string gerente = Telas.NovoUsuario("G");

            using (var atendente = new Atendente(gerente + ":12"))
            using (var tela = new FrmAjusteLote())
            {
                tela.Show();
                var codigo = Telas.Campo<TextBox>(tela, "txtCodProd");
                codigo.Text = produto.ToString();
                // The key-press handler is called directly with a carriage return, the Enter key,
                // after the code is typed, and that is how the lot grid gets filled here.
                Telas.Acionar(tela, "txtCodProd_KeyPress", codigo, new KeyPressEventArgs('\r'));

                var lotes = Telas.Campo<DataGridView>(tela, "dgBalanco");
                int lote = Telas.Coluna(lotes, "Lote"), quantidade = Telas.Coluna(lotes, "Quantidade");
                Assert.Equal(new[] { "L1", "L2" }, lotes.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[lote].Value)).ToArray());
                Telas.Selecionar(lotes, 1);
                lotes.Rows[1].Cells[quantidade].Value = 7;
            }
            Assert.Equal(7, Convert.ToInt32(Telas.Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = 1 AND CodProd_Est = @Cod AND Lote_Est = 'L2'", "@Cod", produto)));
            // L1 keeps its 4, showing that only the selected row was written.
            Assert.Equal(4, Convert.ToInt32(Telas.Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = 1 AND CodProd_Est = @Cod AND Lote_Est = 'L1'", "@Cod", produto)));
        }
        [Fact]
        public void A_lot_whose_stock_differs_from_the_inventory_and_later_movements_is_listed_and_its_stock_typed_there_is_saved()
        {
            long produto = EvveTia.BancoEvveTia.NovoCodigo();
            Telas.Executar("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, Status, MedControlado) VALUES (@Cod, 'ALPRAZOLAM 1MG', 'A', 'S')", "@Cod", produto);
            // Numero_Inv reuses the highest inventory number of store 1, or 0 when store 1 has
            // none. The row therefore joins the latest inventory instead of opening a new one.
            Telas.Executar("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv) SELECT 1, COALESCE(MAX(Numero_Inv), 0), @Data, @Cod, 'D1', 10, 1 FROM SNGPC..Inventario WHERE Loja_Inv = 1", "@Data", DateTime.Today.AddDays(-5), "@Cod", produto);
            // Movement ids are the product code and the code plus one, which keeps them apart from
            // other runs. Both are dated after the inventory taken five days ago.
            Telas.Executar("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, AConfirm_Mov) VALUES (1, @Cod, 1, @Data, @Cod, 'D1', 5, 0), (1, @Cod + 1, 2, @Data, @Cod, 'D1', 3, 0)", "@Cod", produto, "@Data", DateTime.Today.AddDays(-1));
            Telas.Executar("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, @Cod, 'D1', 11)", "@Cod", produto);

            using (var atendente = new Atendente())
            using (var tela = new FrmAjusteLote())
            {
                tela.Show();
                var divergencias = Telas.Campo<DataGridView>(tela, "dgEstInv");
                var linha = divergencias.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells[Telas.Coluna(divergencias, "CodProduto")].Value) == produto);
                // The expected difference of 1 fits inventory 10 plus the type 1 movement of 5
                // minus the type 2 movement of 3. That gives 12 against the stored 11.
                Assert.Equal(1, Convert.ToInt32(linha.Cells[Telas.Coluna(divergencias, "Diferenca")].Value));
                Telas.Selecionar(divergencias, linha.Index);
                linha.Cells[Telas.Coluna(divergencias, "Estoque")].Value = 12;
            }
            Assert.Equal(12, Convert.ToInt32(Telas.Valor("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = 1 AND CodProd_Est = @Cod AND Lote_Est = 'D1'", "@Cod", produto)));
        }
    }
}
