/*
 * Drives the cash-closing screen FrmFechamentoOperadorNovo, opened as the Restrito ribbon opens
 * it, on sessions inserted straight into CAIXA. The first test seeds one session on a past day
 * with a cash sale, its payment and a withdrawal. It checks the cash row and the difference and
 * discount labels, then has a manager confirm. The second checks that NFC-e sales written by
 * NFCeTests.GravarVenda are counted in today's session. AbrirFechamento sets the date and the
 * operator, and Dinheiro reads the cash row from the grid.
 */
using System;
using System.Data;
using System.Linq;
using Balcao.Restrito;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class FechamentoCaixaTests : TelaTeste
    {
        [Fact]
        public void The_operator_counts_the_cash_sees_the_difference_and_a_manager_confirms_the_closing()
        {
            int operador = EvveTia.BancoEvveTia.NovoCodigo(), cupom = EvveTia.BancoEvveTia.NovoCodigo();
            // A past day of its own: the wrong-value check reads every sale of store 1 in the session, and other tests sell now.
            DateTime dia = new DateTime(1990, 1, 1).AddDays(operador % 3000), abertura = dia.AddHours(8), venda = dia.AddHours(10);
            Telas.Executar("INSERT INTO CAIXA..AbertFechamento (CodEmpresa, Operador, DataAbertura, DataFechamento) VALUES (1, @Op, @Ab, @Fe)", "@Op", operador, "@Ab", abertura, "@Fe", dia.AddHours(18));
            Telas.Executar("INSERT INTO CAIXA..usuarios (Codigo_usr, nome_usr) VALUES (@Op, 'OPERADOR TESTE')", "@Op", operador);
            // One coupon of 30 with a discount of 2, paid by form 1 for 30, gives the cash row a
            // total of 30 over one coupon and makes the discount label read 2,00.
            Telas.Executar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, CodProduto_cf, Quantidade_cf, PrecoTotal_cf, NroEcf_cf, NroOperador_cf, Desconto_cf) VALUES (1, @Cupom, 1, @Venda, 'F', 1, 1, 30, 'ECF1', @Op, 2)",
                "@Cupom", cupom, "@Venda", venda, "@Op", operador);
            Telas.Executar("INSERT INTO CAIXA..CupomFormaPagto (NroEcf_cfp, NroCupom_cfp, CodFPagto_cfp, Valor_cfp, DataHora_cfp, CodEmpresa_cfp) VALUES ('ECF1', @Cupom, 1, 30, @Venda, 1)", "@Cupom", cupom, "@Venda", venda);
            // This is a withdrawal of 30, type 0, in the same session, stored through
            // Movimentacao.Gravar.
            var sangria = new global::EvveTia.Classes.Caixa.Movimentacao { CodEmpresa = 1, Codigo = 1, Data = venda, Operador = operador, Descricao = "SANGRIA", Valor = 30, Completa = 1, Tipo = 0 };
            global::EvveTia.Classes.Caixa.Movimentacao.Gravar(ref sangria);
            // Confirming the closing is limited to levels G and A, and the level-G user made next
            // is handed to the Atendente.
            Telas.Executar("DELETE FROM DETNEW..ConfigPermissao WHERE Tela = 'FECHAMENTOCAIXA'");
            Telas.Executar("INSERT INTO DETNEW..ConfigPermissao (Tela, Funcao, Nivel) VALUES ('FECHAMENTOCAIXA', 'CONFIRMAR', 'G,A')");
            string gerente = Telas.NovoUsuario("G");

            using (var atendente = new Atendente(gerente + ":12"))
            using (var tela = AbrirFechamento(operador, dia))
            {
                var dinheiro = Dinheiro(tela);
                Assert.Equal(30m, dinheiro.Total);
                Assert.Equal(1, dinheiro.Cupons);
                Assert.Equal(30m, dinheiro.Valor);
                Assert.EndsWith(" 0,00", Telas.Campo<LabelControl>(tela, "lblDiferencas").Text);
                Assert.EndsWith(" 2,00", Telas.Campo<LabelControl>(tela, "lblTotalDescontos").Text);

                var especie = Telas.Campo<SpinEdit>(tela, "txtValorEspecieOperador");
                especie.EditValue = 5m;
                // Enter on the operator's cash value recalculates the labels: typing 5 shows a
                // difference of 5,00 on a blue background.
                Telas.Acionar(tela, "txtValorEspecieOperador_KeyPress", especie, new System.Windows.Forms.KeyPressEventArgs('\r'));
                Assert.EndsWith(" 5,00", Telas.Campo<LabelControl>(tela, "lblDiferencas").Text);
                Assert.Equal(System.Drawing.Color.Blue, Telas.Campo<LabelControl>(tela, "lblDiferencas").BackColor);

                especie.EditValue = 0m;
                Telas.Campo<BarItem>(tela, "btnConfirmarFechamentoCaixa").PerformClick();
            }
            // The confirmed closing leaves one W_CAIXAFECHA row for the operator in store 1. It
            // also leaves a FechaCaixa entry of 30 under cost centre 1, stored with the manager's
            // code.
            Assert.Equal(1, Convert.ToInt32(Telas.Valor("SELECT COUNT(*) FROM CAIXA..FechamentoCaixaTemp WHERE SituacaoCaixa = 'W_CAIXAFECHA' AND Operador = @Op AND CodEmpresa = 1", "@Op", operador)));
            Assert.Equal(30m, Convert.ToDecimal(Telas.Valor("SELECT ValorLanc FROM Historico..FechaCaixa WHERE Operador = @Op AND CentroCust = 1 AND Gerente = @G", "@Op", operador, "@G", gerente)));
        }

        [Fact]
        public void The_NFCe_sales_of_the_operator_s_session_reach_its_closing()
        {
            int operador = EvveTia.BancoEvveTia.NovoCodigo(), vendedor = EvveTia.BancoEvveTia.NovoCodigo();
            // Today's session runs from two seconds ago to ten minutes ahead, so the sales written
            // now fall inside it.
            Telas.Executar("INSERT INTO CAIXA..AbertFechamento (CodEmpresa, Operador, DataAbertura, DataFechamento) VALUES (1, @Op, @Ab, @Fe)", "@Op", operador, "@Ab", DateTime.Now.AddSeconds(-2), "@Fe", DateTime.Now.AddMinutes(10));
            Tests.NFe.NFCeTests.GravarVenda(1, operador, vendedor);
            Tests.NFe.NFCeTests.GravarVenda(1, operador, vendedor);

            using (new Atendente())
            using (var tela = AbrirFechamento(operador))
            {
                // The two sales count as two coupons totalling 20 in the cash row.
                Assert.Equal(2, Dinheiro(tela).Cupons);
                Assert.Equal(20m, Dinheiro(tela).Total);
            }
        }

        /// <summary>The Restrito ribbon's item 13, as MDIPrincipal.AbrirTela opens it, on the operator's session of that day (today when none is given).</summary>
        private static FrmFechamentoOperadorNovo AbrirFechamento(int operador, DateTime? dia = null)
        {
            var tela = (FrmFechamentoOperadorNovo)global::Balcao.Geral.AbrirForm(Telas.DaFaixa(13));
            tela.Show();
            // The date is given first, and then the operator is chosen from the rows of
            // cbbOperador's table. Single fails unless the operator is listed exactly once.
            Telas.Campo<BarEditItem>(tela, "barItemDataFechamento").EditValue = dia ?? DateTime.Today;
            var operadores = (DataTable)Telas.Campo<RepositoryItemLookUpEdit>(tela, "cbbOperador").DataSource;
            Telas.Campo<BarEditItem>(tela, "barItemOperador").EditValue = operadores.DefaultView.Cast<DataRowView>().Single(r => Convert.ToInt32(r["Operador"]) == operador);
            return tela;
        }

        /// <summary>The closing's cash row (payment form 1): the system's sales and total, the operator's value.</summary>
        private static global::EvveTia.Classes.Caixa.CamposFechamentoCaixa Dinheiro(FrmFechamentoOperadorNovo tela) =>
            ((System.Collections.Generic.List<global::EvveTia.Classes.Caixa.CamposFechamentoCaixa>)Telas.Campo<DevExpress.XtraGrid.GridControl>(tela, "dgcPrincipal").DataSource).Single(l => l.Codigo == 1);
    }
}
