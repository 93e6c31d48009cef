/*
 * Runs end-to-end checks of the electronic-order clients: each test clears stored replies, sends
 * generated orders, reads the replies back by key and asserts the served and unserved quantities
 * and reason codes. xUnit builds PeApiFixture once and shares it with every class in the "PE API"
 * collection. Tests in the same collection run one after another, never in parallel with each
 * other.
 */
using System.Linq;
using PELayout;
using TestesPE;
using Xunit;

namespace Tests.TestesPE
{
    public class PeApiFixture : StandIn
    {
        public PeApiFixture() : base("PedidoEletronico", 5000) { }
    }

    [CollectionDefinition("PE API")]
    public class PeApiCollection : ICollectionFixture<PeApiFixture> { }

    [Collection("PE API")]
    public class PedidoEletronicoTests
    {
        [Fact]
        public void American_order_is_served_from_stock_and_a_second_one_is_cut()
        {
            var pe = new PeAmerican();
            // Clearing first makes the reply and file counts below depend only on this test's two
            // sends.
            Assert.Equal("OK", pe.ExcluirTodosRetornos());
            Assert.Equal("OK", pe.EnviarRemessa(pe.GerarRemessaPedido()));
            Assert.Equal("OK", pe.EnviarRemessa(pe.GerarRemessaPedido()));

            // Both orders are read back under key 1414, and the second argument picks the reply: 0
            // here and 2 for the second order below. Every item of this first reply is served with
            // quantity 1.
            var primeiro = pe.Retorno(1414, 0, out string erros);
            Assert.Equal("", erros);
            Assert.Equal("OK", primeiro.Mensagem);
            Assert.Equal(123, primeiro.PedidoRetCab.NumeroPedidoCliente);
            Assert.All(primeiro.PedidoRetItens, i => Assert.Equal(1, i.QuantidadeAtendida));

            // In this reply, product 3891 is expected to be refused: nothing served, one unit
            // unserved, reason 02.
            var segundo = pe.Retorno(1414, 2, out erros);
            var cortado = segundo.PedidoRetItens.Single(i => i.CodigoProduto == "3891");
            Assert.Equal(0, cortado.QuantidadeAtendida);
            Assert.Equal(1, cortado.QuantidadeNaoAtendida);
            Assert.Equal("02", cortado.CodMotivo);

            // The two sends leave two reply files. After reply (1414, 0) is deleted, one reply
            // remains, and deleting (1414, 1) is reported as not found.
            Assert.Equal(2, pe.ListarArquivosRetornoFtp(out erros).Arquivos.Count);
            Assert.Equal("OK", pe.ExcluirRetorno(1414, 0));
            Assert.Single(pe.TodosRetorno(out erros).Retornos);
            Assert.Equal("Retorno não encontrado", pe.ExcluirRetorno(1414, 1));
        }

        [Fact]
        public void PharmaLink_reply_is_keyed_on_the_electronic_order_number()
        {
            var pe = new PePharmaLink();
            pe.ExcluirTodosRetornos();
            var remessa = pe.GerarRemessaPedido();
            // The reply is looked up by this electronic order number, so 77 finds it and 78 does
            // not.
            remessa.RemessaCab.NumPedEletronico = 77;
            Assert.Equal("OK", pe.EnviarRemessa(remessa));
            var retorno = pe.Retorno(77, out string erros);
            Assert.Equal("OK", retorno.Mensagem);
            Assert.Equal("12345678000195", retorno.PedidoRetCab.CnpjPedido);
            Assert.Equal(2, retorno.PedidoRetItens.Single().QuantidadeAtendida);
            Assert.NotEqual("OK", pe.Retorno(78, out erros).Mensagem);
        }

        [Fact]
        public void ProcFit_unknown_product_is_refused_and_the_price_list_lists_the_stock()
        {
            var pe = new PeProcFit();
            pe.ExcluirTodosRetornos();
            var remessa = pe.GerarRemessaPedido();
            // An item whose code is all zeros is appended to the generated order. It comes back as
            // the reply's last item, refused with reason 03 and nothing served.
            remessa.RemessaItens.Add(new ProcFitRemessaItem { CodigoProduto = "0000000000000", Quantidade = 3 });
            Assert.Equal("OK", pe.EnviarRemessa(remessa));
            var retorno = pe.Retorno(18246, 0, out string erros);
            Assert.Equal("03", retorno.PedidoRetItens.Last().CodMotivo);
            Assert.Equal(0, retorno.PedidoRetItens.Last().QuantidadeAtendida);

            // The price list is read through a new PeAmerican client, not the ProcFit one that
            // sent the order.
            var precos = new PeAmerican().DicionarioPrecos(out erros);
            Assert.Equal("OK", precos.Mensagem);
            Assert.Contains(precos.ListaDicionarioPrecos, p => p.CodBarra == "7891058001155");
        }
    }
}
