/*
 * Drives the counter's prescription entry screen against the SNGPC fixture's database and service
 * for store 23. The constructor seeds antibiotic product 9003 with ten units of lot L1, a
 * prescriber, and the enumerator rows that the screen's look-ups read. It then empties the cached
 * combo lists so they load again with those rows. Each test opens the screen while an Atendente
 * answers its message boxes, types one prescription through Lancar, and checks the messages and
 * the SNGPC tables. The explicit Dispose clears the combos again, sets the store back to 1 and
 * then runs the base Dispose.
 */
using System;
using System.Windows.Forms;
using Balcao.SNGPC;
using DevExpress.XtraEditors;
using Tests.Balcao.Restrito;
using Tests.SNGPC;
using Xunit;
using Geral = Balcao.Geral;

namespace Tests.Balcao.Sngpc
{
    /// <summary>
    /// Sharing the SNGPC collection keeps these tests from running alongside the other SNGPC
    /// classes, which change the same static store number and tables.
    /// </summary>
    [Collection("SNGPC")]
    public class CadastroReceitaTests : TelaTeste, IDisposable
    {
        /// <summary>
        /// Every seed row and query in this class is tied to this store number.
        /// </summary>
        private const int Loja = 23;

        public CadastroReceitaTests()
        {
            // Set before any screen is built, so the screen reads and writes store 23.
            Geral.Loja = Loja;
            Geral.WsSn.Url = SngpcFixture.Site + "Ws/WsSNGPC.asmx";
            SngpcFixture.Limpar(Loja);
            SngpcFixture.Produto(9003, "1234567890125");
            // Type 5 matches the 'ANTIMICROBIANO' enumerator row seeded below and the type that
            // Lancar picks, so the ten-day antibiotic rule applies.
            SngpcFixture.Sql("UPDATE DETNEW..ProdSngpc SET TipoRec = 5 WHERE CodProduto = 9003");
            // Ten units: the save test takes 4 and leaves 6; the refusal test asks for 11, which
            // is more than the lot holds.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (@p0, 9003, 'L1', 10)", Loja);
            // The prescriber row is deleted before it is inserted so reruns don't collide; Lancar
            // selects 9003 in the prescriber look-up.
            SngpcFixture.Sql("DELETE FROM SNGPC..Prescritores WHERE Id_Presc = 9003; INSERT INTO SNGPC..Prescritores (Id_Presc, Nome_Presc, Registro_Presc, Uf_Presc, Conselho_Presc) VALUES (9003, 'DRA RECEITA', '54321', 'GO', 'CRM')");
            // List 1 holds prescription types and list 3 holds councils, which are the same lists
            // the service test below checks.
            SngpcFixture.Sql("DELETE FROM DETNEW..Enumeradores WHERE Numero IN (1, 3) AND CodEnum IN ('5', 'CRM'); INSERT INTO DETNEW..Enumeradores (Numero, CodEnum, Descricao) VALUES (1, '5', 'ANTIMICROBIANO'), (3, 'CRM', 'CRM')");
            // The service lists every controlled product and reads each one's unit as a byte.
            SngpcFixture.Sql("UPDATE DETNEW..ProdSngpc SET Un = 1 WHERE Un IS NULL");
            // ReceitasPv is static, so clearing it keeps an earlier test's prescriptions out of
            // ReceitasPreVenda.
            Geral.ReceitasPv.Clear();
            EsquecerCombos();
        }

        /// <summary>
        /// This explicit implementation is what xUnit calls through IDisposable; it ends by calling
        /// the base Dispose, which restores the culture.
        /// </summary>
        void IDisposable.Dispose()
        {
            EsquecerCombos();
            Geral.Loja = 1;
            Dispose();
        }

        [Fact]
        public void The_service_gives_the_shipped_lists_of_prescription_types_councils_documents_issuers_sexes_and_age_units()
        {
            // Each pair is a list number and a code that the list must contain; for example, list
            // 3 must hold CRMV.
            foreach (var (numero, codigo) in new[] { (1, "4"), (3, "CRMV"), (6, "2"), (8, "SSP"), (9, "2"), (10, "1") })
                Assert.Contains(global::Balcao.EnumeCombos.Carregar(numero), e => e.CodEnum == codigo);
        }

        /// <summary>The combo lists are read from the service once a run; they are read again with this test's rows.</summary>
        private static void EsquecerCombos()
        {
            ((System.Collections.IList)typeof(global::Balcao.EnumeCombos).GetField("EnumCombos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
        }

        /// <summary>An antibiotic of lot L1 typed on a new receita of type 5 for a named patient.</summary>
        private static void Lancar(FrmCadastroReceita tela, int quantidade, DateTime emissao)
        {
            Telas.Campo<LookUpEdit>(tela, "loeNomePrescritor").EditValue = 9003;
            Telas.Campo<TextEdit>(tela, "txtCodProduto").Text = "9003";
            // An Enter key press looks up the typed product; the next line depends on it having
            // filled _lotes.
            Telas.Acionar(tela, "txtCodProduto_KeyPress", null, new KeyPressEventArgs('\r'));
            Telas.Campo<LookUpEdit>(tela, "loeLote").EditValue = Telas.Campo<System.Collections.Generic.List<global::Balcao.WsSngpc.Lote>>(tela, "_lotes")[0];
            Telas.Campo<TextEdit>(tela, "txtQuantidade").Text = quantidade.ToString();
            // The item is added before the header fields are filled; the save at the end reads
            // both.
            Telas.Acionar(tela, "btnAddItem_Click", null, EventArgs.Empty);
            Telas.Campo<LookUpEdit>(tela, "loeTipoReceita").EditValue = "5";
            Telas.Campo<TextEdit>(tela, "txtNomePaciente").Text = "PACIENTE TESTE";
            // The emission date is what the ten-day antibiotic check is measured against.
            Telas.Campo<DateEdit>(tela, "dtpDataEmissaoReceita").DateTime = emissao;
            Telas.Acionar(tela, "btnSalvarReceita_ItemClick", null, null);
        }

        [Fact]
        public void A_prescription_typed_at_the_counter_is_saved_in_the_SNGPC_book_with_its_seller_and_lowers_the_lot()
        {
            using (var atendente = new Atendente())
            using (var tela = new FrmCadastroReceita { _idVendedor = 77 })
            {
                tela.Show();
                // DoEvents lets the screen's load run before Lancar sets its fields.
                Application.DoEvents();
                Lancar(tela, 4, DateTime.Now.AddHours(-1));
                Assert.Contains(atendente.Mensagens, m => m.StartsWith("CONTROLE RECEITA"));
                // Store 23 holds only this test's prescription, so its id must be what
                // ReceitasPreVenda reports.
                Assert.Equal(Convert.ToInt64(SngpcFixture.Sql("SELECT Id_Rec FROM SNGPC..Receitas WHERE Loja_Rec = @p0", Loja)).ToString(), tela.ReceitasPreVenda());
            }
            Assert.Equal(77, Convert.ToInt32(SngpcFixture.Sql("SELECT CodVendedor_Rec FROM SNGPC..Receitas WHERE Loja_Rec = @p0 AND Tipo_Rec = 5 AND NomePac_Rec = 'PACIENTE TESTE'", Loja)));
            Assert.Equal(9003, Convert.ToInt32(SngpcFixture.Sql("SELECT Prescritor_Rec FROM SNGPC..Receitas WHERE Loja_Rec = @p0", Loja)));
            Assert.Equal(4, Convert.ToInt32(SngpcFixture.Sql("SELECT Quantidade_Mov FROM SNGPC..Movimentacoes WHERE Loja_Mov = @p0 AND CodProd_Mov = 9003", Loja)));
            // The lot started with 10 and the prescription took 4, leaving 6.
            Assert.Equal(6, Convert.ToInt32(SngpcFixture.Sql("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND CodProd_Est = 9003 AND Lote_Est = 'L1'", Loja)));
        }

        [Fact]
        public void An_antibiotic_prescription_older_than_ten_days_or_beyond_the_lot_stock_is_refused_and_nothing_is_written()
        {
            using (var atendente = new Atendente())
            using (var tela = new FrmCadastroReceita())
            {
                tela.Show();
                Application.DoEvents();
                // Eleven days old, one day past the limit.
                Lancar(tela, 4, DateTime.Now.AddDays(-11));
                Assert.Contains("RECEITA DE ANTIBIÓTICO VÁLIDA SOMENTE POR 10 DIAS!", atendente.Mensagens);
                // Limpar resets the screen so the second attempt starts empty.
                Telas.Acionar(tela, "Limpar");
                Lancar(tela, 11, DateTime.Now.AddHours(-1));
                Assert.Contains(atendente.Mensagens, m => m.Contains("MAIOR QUE O ESTOQUE"));
                // The 11-unit item was refused, so the save has no products and stops.
                Assert.Contains("NÃO É POSSIVEL GRAVAR UMA RECEITA SEM PRODUTOS.", atendente.Mensagens);
            }
            Assert.Equal(0, Convert.ToInt32(SngpcFixture.Sql("SELECT COUNT(*) FROM SNGPC..Receitas WHERE Loja_Rec = @p0", Loja)));
            // Stock is still the seeded 10 because neither attempt wrote anything.
            Assert.Equal(10, Convert.ToInt32(SngpcFixture.Sql("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = @p0 AND CodProd_Est = 9003", Loja)));
        }
    }
}
