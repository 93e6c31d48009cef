/*
 * Drives each operator manager through the common PBM base type against the operators' service:
 * request, query, confirm, print confirmation and cancel, each taking the Autorizacao by ref and
 * giving a message out. xUnit makes a new instance per test, so the constructor prepares the
 * working folder and sets pt-BR for every test, and Dispose restores the culture and the
 * configuration afterwards. Orizon and VidaLink start from an authorisation made directly through
 * PbmOperadoras.Operadora, which the pharmacy then looks up by NSU. Each test uses its own
 * NumTransInter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using PBM;
using PBM.Gerenciadores;
using Xunit;

namespace Tests.PBM
{
    /// <summary>
    /// Authorisations through a file-exchange operator (Epharma) and a web-service operator
    /// (PharmaSystem), against the operators' stand-in.
    /// </summary>
    [Collection("PBM")]
    public class OperadorasTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes it, so Dispose can put the runner's culture
        /// back.
        /// </summary>
        private readonly CultureInfo _cultura = CultureInfo.CurrentCulture;

        // The counter program runs in Portuguese (Brazil): amounts are formatted "20,00".
        public OperadorasTests()
        {
            Ambiente.Preparar();
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = _cultura;
            // Putting the domain's configuration back after every test keeps the appSettings other
            // test classes read.
            Ambiente.RestaurarConfiguracao();
        }

        /// <summary>
        /// Two products: six units of the first at 20.00, which the operators grant in part, and
        /// one of the second, which they refuse.
        /// </summary>
        private static Autorizacao Pedido(long numTransInter, string cartao)
        {
            return new Autorizacao
            {
                NumTransInter = numTransInter,
                NumCartao = cartao,
                NumCupom = 321,
                NumChave = new string('0', 36),
                Convenio = new Convenio { Codigo = "1", Tipo = 1 },
                Produtos = new List<ProdAutorizacao>
                {
                    new ProdAutorizacao { Ean = "7891234567895", Quantidade = 6, PMaximo = 20.00m, ValorBase = 20.00m },
                    new ProdAutorizacao { Ean = "7891234567890", Quantidade = 1, PMaximo = 10.00m, ValorBase = 10.00m }
                }
            };
        }

        [Fact]
        public void Epharma_authorisation_is_granted_queried_confirmed_and_cancelled_through_the_exchange_folders()
        {
            // Typed as the base class, so the calls go through the members every manager shares.
            global::PBM.Gerenciadores.PBM epharma = new _Epharma();
            var pre = Pedido(101, "4111111111111111");

            Assert.True(epharma.SolicitaAutorizacao(ref pre, out var mensagem), mensagem);
            Assert.NotEqual("", pre.NSU);
            Assert.Equal(4, pre.Produtos[0].QuantAut);
            // 6.00 subsidy plus 14.00 net make the 20.00 ValorBase.
            Assert.Equal(6.00m, pre.Produtos[0].ValorSubs);
            Assert.Equal(14.00m, pre.Produtos[0].ValorLiq);
            Assert.Equal(0, pre.Produtos[1].QuantAut);

            // The query uses a new transaction number and identifies the authorisation only by
            // NSU.
            var consulta = Pedido(102, pre.NumCartao);
            consulta.NSU = pre.NSU;
            Assert.True(epharma.ConsultaAutorizacao(ref consulta, out mensagem), mensagem);
            Assert.Equal(4, consulta.Produtos[0].QuantAut);

            Assert.True(epharma.ConfirmaAutorizacao(ref pre, out mensagem), mensagem);
            Assert.Contains("NSU " + pre.NSU, pre.Cupom);

            Assert.True(epharma.CancelaAutorizacao(ref pre, out mensagem), mensagem);
            // After cancellation, confirmation fails with "TRANSACAO CANCELADA".
            Assert.False(epharma.ConfirmaAutorizacao(ref pre, out mensagem));
            Assert.Contains("TRANSACAO CANCELADA", mensagem);
        }

        [Fact]
        public void Epharma_refuses_a_card_that_fails_its_check_digit()
        {
            global::PBM.Gerenciadores.PBM epharma = new _Epharma();
            // Differs from the accepted card only in its last digit, so the check digit fails; no
            // NSU is assigned.
            var pre = Pedido(103, "4111111111111112");

            Assert.False(epharma.SolicitaAutorizacao(ref pre, out var mensagem));
            Assert.Equal("CARTAO INVALIDO", mensagem.Trim());
            Assert.Equal("", pre.NSU);
        }

        [Fact]
        public void PharmaSystem_authorisation_by_CPF_is_granted_closed_printed_and_annulled_through_the_web_service()
        {
            global::PBM.Gerenciadores.PBM pharmaSystem = new _PharmaSystem();
            // Passes an 11-digit CPF as the card; the operator reports TipoCartao 1.
            var pre = Pedido(104, "52998224725");

            Assert.True(pharmaSystem.SolicitaAutorizacao(ref pre, out var mensagem));
            Assert.Equal("TRANSACAO AUTORIZADA", mensagem);
            Assert.Equal(1, pre.TipoCartao);
            Assert.Equal(4, pre.Produtos[0].QuantAut);
            Assert.Equal(6.00m, pre.Produtos[0].ValorSubs);

            Assert.True(pharmaSystem.ConfirmaAutorizacao(ref pre, out mensagem));
            Assert.Contains("NSU " + pre.NSU + " CUPOM 321", pre.Cupom);
            Assert.True(pharmaSystem.ConfirmaImpressao(ref pre, out mensagem));
            Assert.Equal("IMPRESSAO CONFIRMADA", mensagem);

            // Return values are not checked; the second cancellation must report the transaction
            // as not found.
            pharmaSystem.CancelaAutorizacao(ref pre, out mensagem);
            Assert.Contains("CANCELAMENTO CONFIRMADO", mensagem);
            pharmaSystem.CancelaAutorizacao(ref pre, out mensagem);
            Assert.Contains("TRANSACAO NAO ENCONTRADA", mensagem);
        }

        [Fact]
        public void FarmaciaPopular_authorisation_carries_the_station_DNA_is_confirmed_received_and_reversed()
        {
            global::PBM.Gerenciadores.PBM farmPop = new _FarmPop();
            var pre = Pedido(701, "52998224725");
            // Farmácia Popular needs a seller CPF and password, the prescriber's CRM and state,
            // and per-item package and prescribed quantities; the second product is removed.
            pre.Convenio = new Convenio { Codigo = "12345678909", Senha = "vendedor" };
            pre.Crm = 1234;
            pre.UfCrm = "SP";
            pre.Produtos[0] = new ProdAutorizacao { Ean = "7891234567895", Quantidade = 6, QuantEmb = 1, QuantPresc = 6, ValorBase = 20.00m };
            pre.Produtos.RemoveAt(1);

            Assert.True(farmPop.SolicitaAutorizacao(ref pre, out var mensagem));
            Assert.Equal("", mensagem);
            Assert.NotNull(pre.NSU);
            Assert.Equal(4, pre.Produtos[0].QuantAut);
            // Four units authorised with a 24.00 subsidy.
            Assert.Equal(24.00m, pre.Produtos[0].ValorSubs);

            Assert.True(farmPop.ConfirmaAutorizacao(ref pre, out mensagem), mensagem);
            // Confirmation fills the unit of the authorised item.
            Assert.Equal("CX", pre.Produtos[0].UN);
            Assert.True(farmPop.ConfirmaImpressao(ref pre, out mensagem));
            Assert.Equal("RECEBIMENTO CONFIRMADO", mensagem);
            Assert.Contains("NSU " + pre.NSU + " CUPOM 321", pre.Cupom);
            Assert.True(farmPop.CancelaAutorizacao(ref pre, out mensagem));
            Assert.Equal("ESTORNO REALIZADO", mensagem);
        }

        [Fact]
        public void FarmaciaPopular_refuses_a_CPF_that_fails_its_check_digits()
        {
            global::PBM.Gerenciadores.PBM farmPop = new _FarmPop();
            // The accepted CPF with its last digit raised from 5 to 6.
            var pre = Pedido(702, "52998224726");
            pre.Convenio = new Convenio { Codigo = "12345678909", Senha = "vendedor" };
            pre.Crm = 1234;
            pre.UfCrm = "SP";

            Assert.False(farmPop.SolicitaAutorizacao(ref pre, out _));
        }

        // An authorisation made at the operator's own terminal, which the pharmacy then looks up by NSU.
        private static long AutorizadaNoTerminal()
        {
            // Two units at 2000 cents, 20.00 each.
            var itens = new List<PbmOperadoras.Item> { new PbmOperadoras.Item { Ean = "7891234567895", Quantidade = 2, PrecoCentavos = 2000 } };
            // Authorises in process, outside any manager, and returns only the NSU.
            return PbmOperadoras.Operadora.Autorizar("4111111111111111", itens, out _).Nsu;
        }

        [Fact]
        public void Orizon_authorisation_is_queried_by_NSU_confirmed_and_printed_and_an_unknown_NSU_is_refused()
        {
            global::PBM.Gerenciadores.PBM orizon = new _Orizon();
            // Only NSU, PDV and receipt number are set; the query must fill in the products.
            var pre = new Autorizacao { NumTransInter = 201, NSU = AutorizadaNoTerminal().ToString(), PDV = 1, NumCupom = 55 };

            Assert.True(orizon.ConsultaAutorizacao(ref pre, out var mensagem), mensagem);
            Assert.Equal(2, pre.Produtos[0].QuantAut);
            Assert.Equal(14.00m, pre.Produtos[0].ValorLiq);
            Assert.True(orizon.ConfirmaAutorizacao(ref pre, out mensagem), mensagem);
            // Receipt 55 is printed zero-padded to six digits, 000055.
            Assert.Contains("NSU " + pre.NSU + " CUPOM 000055", pre.Cupom);
            Assert.True(orizon.ConfirmaImpressao(ref pre, out mensagem), mensagem);

            // NSU "1" was never issued, so the query fails.
            var desconhecida = new Autorizacao { NumTransInter = 202, NSU = "1" };
            Assert.False(orizon.ConsultaAutorizacao(ref desconhecida, out mensagem));
            Assert.Contains("TRANSACAO NAO ENCONTRADA", mensagem);
        }

        [Fact]
        public void VidaLink_answers_the_activity_test_and_its_authorisation_is_queried_and_sold()
        {
            global::PBM.Gerenciadores.PBM vidaLink = new _VidaLink();
            var pre = new Autorizacao { NumTransInter = 301, NSU = AutorizadaNoTerminal().ToString(), PDV = 1, NumCupom = 56 };

            // Inicializar must succeed before the query.
            Assert.True(vidaLink.Inicializar());
            Assert.True(vidaLink.ConsultaAutorizacao(ref pre, out var mensagem), mensagem);
            // The card number and products come from the operator, not from the request.
            Assert.Equal("4111111111111111", pre.NumCartao);
            Assert.Equal(2, pre.Produtos[0].Quantidade);
            Assert.Equal(6.00m, pre.Produtos[0].ValorSubs);
            Assert.True(vidaLink.ConfirmaAutorizacao(ref pre, out mensagem));
            Assert.StartsWith("NSU " + pre.NSU + " CUPOM 000056", pre.Cupom);
            Assert.Contains("@@", pre.Cupom);
        }

        [Fact]
        public void TrnCentre_card_is_checked_products_sent_one_by_one_then_the_sale_is_confirmed_and_reversed()
        {
            global::PBM.Gerenciadores.PBM trn = new _TrnCentre();
            var pre = Pedido(401, "4111111111111111");

            Assert.True(trn.SolicitaAutorizacao(ref pre, out var mensagem), mensagem);
            // Status "0" after trimming marks the card check as passed.
            Assert.Equal("0", pre.Status.Trim());
            Assert.Equal(4, pre.Produtos[0].QuantAut);
            Assert.Equal(6.00m, pre.Produtos[0].ValorSubs);
            Assert.Equal(0, pre.Produtos[1].QuantAut);

            Assert.True(trn.ConfirmaAutorizacao(ref pre, out mensagem), mensagem);
            // The NSU is printed as a number, so leading zeros drop: "000123" would appear as 123.
            Assert.Contains("NSU " + System.Convert.ToInt64(pre.NSU), pre.Cupom);
            Assert.True(trn.CancelaAutorizacao(ref pre, out mensagem), mensagem);
            Assert.Equal("ESTORNO AUTORIZADO", mensagem.Trim());
        }

        [Fact]
        public void FuncionalCard_authorisation_names_the_refused_item_prints_its_receipt_and_is_reversed()
        {
            global::PBM.Gerenciadores.PBM funcional = new _FuncionalCard();
            var pre = Pedido(501, "4111111111111111");
            // The first product becomes two units with PMaximo 25.00 above ValorBase 20.00.
            pre.TipoPrescritor = 1;
            pre.Produtos[0] = new ProdAutorizacao { Ean = "7891234567895", Quantidade = 2, PMaximo = 25.00m, ValorBase = 20.00m };

            Assert.True(funcional.SolicitaAutorizacao(ref pre, out var mensagem), mensagem);
            Assert.Equal(0, pre.Produtos[1].QuantAut);
            // The refused item carries its own message, trimmed here.
            Assert.Equal("PRODUTO NAO COBERTO", pre.Produtos[1].Mensagem.Trim());
            Assert.Equal(14.00m, pre.Produtos[0].ValorLiq);

            Assert.True(funcional.ConfirmaAutorizacao(ref pre, out mensagem), mensagem);
            // The comma in 50,00 comes from the pt-BR culture set in the constructor.
            Assert.Contains("TOTAL A PAGAR: 50,00@", pre.Cupom);
            Assert.Contains("SESSENTA REAIS", pre.Cupom);
            Assert.True(funcional.CancelaAutorizacao(ref pre, out mensagem), mensagem);
        }

        [Fact]
        public void BigConnecta_transaction_is_opened_validated_closed_confirmed_and_cancelled_through_the_web_service()
        {
            global::PBM.Gerenciadores.PBM bigConnecta = new _BigConnecta();
            var pre = Pedido(601, "4111111111111111");

            Assert.True(bigConnecta.SolicitaAutorizacao(ref pre, out var mensagem), mensagem);
            Assert.Equal(4, pre.Produtos[0].QuantAut);
            Assert.Equal(14.00m, pre.Produtos[0].ValorLiq);
            Assert.True(bigConnecta.ConfirmaAutorizacao(ref pre, out mensagem), mensagem);
            Assert.Contains("NSU " + pre.NSU, pre.Cupom);
            Assert.True(bigConnecta.ConfirmaImpressao(ref pre, out mensagem), mensagem);
            Assert.True(bigConnecta.CancelaAutorizacao(ref pre, out mensagem));
            // A second cancellation fails with "TRANSACAO CANCELADA".
            Assert.False(bigConnecta.CancelaAutorizacao(ref pre, out mensagem));
            Assert.Equal("TRANSACAO CANCELADA", mensagem);
        }
    }
}
