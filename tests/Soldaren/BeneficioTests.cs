/*
 * Drives the benefit registration form through its private controls, reached by reflection with
 * Campo, and then checks what was saved through the benefit classes. xUnit builds a new instance
 * for each test, so the constructor calls BancoEvveTia.Ligar before every test. A code from
 * BancoEvveTia.NovoCodigo serves as the first card number and goes into the descriptions, so the
 * lookups below can pick this test's rows by description. Responder answers and records message
 * boxes while the scripted steps run, and the recorded texts are asserted after the form is
 * disposed.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
using EvveTia.Classes.Beneficios;
using Soldaren.Pessoa;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class BeneficioTests
    {
        public BeneficioTests()
        {
            BancoEvveTia.Ligar();
        }

        /// <summary>
        /// Fills what a save needs: a description, the price type at index 1 (read back later as
        /// TipoPreco 1), an additional discount of 2 and the card range. The range start goes in as
        /// text, and the range end goes in as a decimal EditValue because it is a spin editor.
        /// </summary>
        private static void Preencher(FrmCadBeneficio tela, string descricao, long cartaoDe, long cartaoAte)
        {
            Campo<Control>(tela, "txtDescricao").Text = descricao;
            Campo<ComboBox>(tela, "cmbTipoPreco").SelectedIndex = 1;
            Campo<Control>(tela, "txtDescAdic").Text = "2";
            Campo<Control>(tela, "txtCartaoDe").Text = cartaoDe.ToString();
            Campo<DevExpress.XtraEditors.SpinEdit>(tela, "txtCartaoAte").EditValue = (decimal)cartaoAte;
        }

        [Fact]
        public void A_benefit_is_registered_with_its_cards_discounts_items_and_point_tiers_and_a_taken_card_range_is_refused()
        {
            // The code doubles as the first card number, so the first benefit covers five cards,
            // codigo to codigo+4; with codigo 1000 that is 1000 to 1004.
            int codigo = BancoEvveTia.NovoCodigo();
            long cartaoDe = codigo;
            new DataBaseHelper().ExecuteNonQuery("INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao) VALUES (" + codigo + ", 'PRECIFICACAO " + codigo + "')");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new FrmCadBeneficio();
                tela.Show();
                using (Responder(mensagens))
                {
                    Preencher(tela, "CARTAO " + codigo, cartaoDe, cartaoDe + 4);
                    // A single include click, which the assertion below checks as exactly one
                    // entry in BenGrupos.
                    Campo<ButtonX>(tela, "btnCadLojaIncluir").PerformClick();
                    Campo<CheckBox>(tela, "chkAcumula").Checked = true;
                    Campo<Control>(tela, "txtDescProd").Text = "SQUEEZE";
                    Campo<Control>(tela, "txtQtdPontos").Text = "100";
                    Campo<Control>(tela, "txtValorProd").Text = "0";
                    Campo<ButtonX>(tela, "btnAddProd").PerformClick();
                    ((DataTable)Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcFaixaPontos").DataSource).Rows.Add(50m, 5);
                    // The ribbon ButtonItem is clicked with RaiseClick, while the ButtonX controls
                    // use PerformClick; the tier row (sales 50, points 5) went straight into the
                    // grid's bound DataTable.
                    Campo<ButtonItem>(tela, "btnGravarCadastro").RaiseClick();

                    // The second range, codigo+3 to codigo+9, overlaps the first in two cards,
                    // codigo+3 and codigo+4, which is the count that the refusal message below
                    // reports.
                    Preencher(tela, "OUTRO " + codigo, cartaoDe + 3, cartaoDe + 9);
                    Campo<ButtonItem>(tela, "btnGravarCadastro").RaiseClick();
                    // Lets queued messages run, including Responder's timer ticks, so the refusal
                    // box is answered and recorded before the form is disposed.
                    Application.DoEvents();
                }
                tela.Dispose();
            });
            Beneficios beneficio = Beneficios.Buscar().Single(b => b.Descricao == "CARTAO " + codigo);
            // One card per number in the range, expected in ascending order.
            Assert.Equal(new[] { cartaoDe, cartaoDe + 1, cartaoDe + 2, cartaoDe + 3, cartaoDe + 4 }, CartoesBeneficio.Buscar(beneficio.CodBeneficio).Select(c => c.NumCartao));
            Assert.Equal(1, beneficio.TipoPreco);
            Assert.Equal(1, beneficio.AcumPonto);
            Assert.Single(beneficio.BenGrupos);
            Assert.Equal("SQUEEZE", BeneficioProduto.Buscar(beneficio.CodBeneficio).Single().DescricaoItem);
            Assert.Equal(5, BeneficioFaixaPontuacao.BuscarFaixasPontuacao(beneficio.CodBeneficio).Rows[0]["GeraPontos"]);
            // Faixa is the range written as start-end, for example 1000-1004.
            Assert.Equal(cartaoDe + "-" + (cartaoDe + 4), Beneficios.BuscarFaixas(beneficio.CodBeneficio).Rows[0]["Faixa"]);

            // The overlapping save must leave no benefit called OUTRO behind.
            Assert.DoesNotContain(Beneficios.Buscar(), b => b.Descricao == "OUTRO " + codigo);
            Assert.Contains(mensagens, m => m.Contains("2 CARTÃO(ÕES) DA FAIXA JÁ PERTENCEM A OUTRO BENEFÍCIO"));
        }

        [Fact]
        public void A_point_tiers_points_may_equal_a_sales_threshold()
        {
            // Types 50 into the points cell of a tier whose sales threshold is also 50, using the
            // grid's own editor so its edit handling runs. It then reads the column back from the
            // bound table.
            List<object> pontos = null;
            Ui.Run(() =>
            {
                var tela = new FrmCadBeneficio();
                tela.Show();
                var faixas = (DataTable)Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcFaixaPontos").DataSource;
                faixas.Rows.Add(50m, 5);
                var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "dgvFaixaPontos");
                // Row 0 and the GeraPontos column have to be focused before ShowEditor, so that
                // ActiveEditor is the editor of the points cell.
                grade.FocusedRowHandle = 0;
                grade.FocusedColumn = Campo<DevExpress.XtraGrid.Columns.GridColumn>(tela, "colGeraPontos");
                grade.ShowEditor();
                grade.ActiveEditor.EditValue = 50;
                // CloseEditor posts the editor's value to the row. If it were left out, the row
                // would still hold 5.
                grade.CloseEditor();
                pontos = faixas.Rows.Cast<DataRow>().Select(r => r["GeraPontos"]).ToList();
                tela.Dispose();
            });
            Assert.Equal(new object[] { 50 }, pontos);
        }
    }
}
