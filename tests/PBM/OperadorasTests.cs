using System.Collections.Generic;
using PBM;
using PBM.Gerenciadores;
using Xunit;

namespace Tests.PBM
{
    /// <summary>
    /// Authorisations through a file-exchange operator (Epharma) and a web-service operator
    /// (PharmaSystem), against the operators' stand-in.
    /// </summary>
    public class OperadorasTests
    {
        public OperadorasTests()
        {
            Ambiente.Preparar();
        }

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
            global::PBM.Gerenciadores.PBM epharma = new _Epharma();
            var pre = Pedido(101, "4111111111111111");

            Assert.True(epharma.SolicitaAutorizacao(ref pre, out var mensagem), mensagem);
            Assert.NotEqual("", pre.NSU);
            Assert.Equal(4, pre.Produtos[0].QuantAut);
            Assert.Equal(6.00m, pre.Produtos[0].ValorSubs);
            Assert.Equal(14.00m, pre.Produtos[0].ValorLiq);
            Assert.Equal(0, pre.Produtos[1].QuantAut);

            var consulta = Pedido(102, pre.NumCartao);
            consulta.NSU = pre.NSU;
            Assert.True(epharma.ConsultaAutorizacao(ref consulta, out mensagem), mensagem);
            Assert.Equal(4, consulta.Produtos[0].QuantAut);

            Assert.True(epharma.ConfirmaAutorizacao(ref pre, out mensagem), mensagem);
            Assert.Contains("NSU " + pre.NSU, pre.Cupom);

            Assert.True(epharma.CancelaAutorizacao(ref pre, out mensagem), mensagem);
            Assert.False(epharma.ConfirmaAutorizacao(ref pre, out mensagem));
            Assert.Contains("TRANSACAO CANCELADA", mensagem);
        }

        [Fact]
        public void Epharma_refuses_a_card_that_fails_its_check_digit()
        {
            global::PBM.Gerenciadores.PBM epharma = new _Epharma();
            var pre = Pedido(103, "4111111111111112");

            Assert.False(epharma.SolicitaAutorizacao(ref pre, out var mensagem));
            Assert.Equal("CARTAO INVALIDO", mensagem.Trim());
            Assert.Equal("", pre.NSU);
        }

        [Fact]
        public void PharmaSystem_authorisation_by_CPF_is_granted_closed_printed_and_annulled_through_the_web_service()
        {
            global::PBM.Gerenciadores.PBM pharmaSystem = new _PharmaSystem();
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

            pharmaSystem.CancelaAutorizacao(ref pre, out mensagem);
            Assert.Contains("CANCELAMENTO CONFIRMADO", mensagem);
            pharmaSystem.CancelaAutorizacao(ref pre, out mensagem);
            Assert.Contains("TRANSACAO NAO ENCONTRADA", mensagem);
        }
    }
}
