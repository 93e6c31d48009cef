/*
 * Checks the payment-method change form, opened on the detailed payments of one operator's day.
 * The form must replace a coupon's payment with another method, store the typed NSU and write one
 * log entry.
 */
using System;
using System.Windows.Forms;
using Balcao.Restrito;
using global::EvveTia.Classes.Caixa;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class AlterarMoedaTests : TelaTeste
    {
        [Fact]
        public void A_cash_payment_of_the_closing_is_changed_to_a_card_with_its_NSU_and_logged()
        {
            // Fresh codes for operator, coupon and payment method let the queries below, which
            // filter by these numbers, match the rows inserted here.
            int operador = EvveTia.BancoEvveTia.NovoCodigo(), cupom = EvveTia.BancoEvveTia.NovoCodigo(), cartao = EvveTia.BancoEvveTia.NovoCodigo();
            DateTime venda = DateTime.Today.AddHours(11);
            Telas.Executar("INSERT INTO CAIXA..FormaPagto (Codigo_fp, Descricao_fp, IsAtiva) VALUES (@C, 'CARTAO TESTE', 1)", "@C", cartao);
            Telas.Executar("INSERT INTO CAIXA..CupomFiscal (CodEmpresa_cf, NroCupom_cf, Sequencia_cf, DataHora_cf, Status_cf, PrecoTotal_cf, NroEcf_cf, NroOperador_cf) VALUES (1, @Cupom, 1, @Venda, 'F', 42.5, 'ECF2', @Op)", "@Cupom", cupom, "@Venda", venda, "@Op", operador);
            // The coupon starts with payment code 1 on ECF2 for its full 42.5, and this is the row
            // the form must rewrite.
            Telas.Executar("INSERT INTO CAIXA..CupomFormaPagto (NroEcf_cfp, NroCupom_cfp, CodFPagto_cfp, Valor_cfp, DataHora_cfp, CodEmpresa_cfp) VALUES ('ECF2', @Cupom, 1, 42.5, @Venda, 1)", "@Cupom", cupom, "@Venda", venda);

            using (new Atendente())
            using (var tela = new FrmAlterarMoeda(FechamentoCaixaPDV.DetalhaFormaPagto(1, operador, DateTime.Today, "1", false)))
            {
                tela.Show();
                Telas.Selecionar(Telas.Campo<DataGridView>(tela, "dgFormaPagto"), 0);
                // Selecting the first grid row fills the coupon box, so that row has to be the
                // coupon inserted above.
                Assert.Equal(cupom.ToString(), Telas.Campo<TextBox>(tela, "txtCupom").Text);
                Telas.Campo<ComboBox>(tela, "cmbFormaPagt").SelectedValue = cartao;
                Telas.Campo<TextBox>(tela, "txtNSU").Text = "998877";
                Telas.Campo<Button>(tela, "btnConfirma").PerformClick();
            }
            Assert.Equal(cartao, Convert.ToInt32(Telas.Valor("SELECT CodFPagto_cfp FROM CAIXA..CupomFormaPagto WHERE NroCupom_cfp = @Cupom AND CodEmpresa_cfp = 1", "@Cupom", cupom)));
            Assert.Equal("998877", Telas.Valor("SELECT Nsu_cfp FROM CAIXA..CupomFormaPagto WHERE NroCupom_cfp = @Cupom AND CodEmpresa_cfp = 1", "@Cupom", cupom));
            // Exactly one ALTFORMAPAGTO entry must hold this coupon in Valor, and the coupon
            // number is bound as a float for that comparison.
            Assert.Equal(1, Convert.ToInt32(Telas.Valor("SELECT COUNT(*) FROM HISTORICO..LogSistema WHERE Acao = 'ALTFORMAPAGTO' AND Valor = @Cupom", "@Cupom", (float)cupom)));
        }
    }
}
