/*
 * Checks two links kept for a pre-sale number: the basket tied to it and a temporary limit unblock
 * for a member. The basket link runs both ways, and moving the pre-sale to another basket frees
 * the first one. The unblock stops being found under status "A" once it is saved with status "C".
 * Each test draws a random pre-sale number so that repeated runs do not meet earlier rows.
 */
using System;
using System.Configuration;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Geral;
using Xunit;

namespace Tests.EvveTia
{
    /// <summary>
    /// What the counter's pre-sale links to a saved pre-sale: its basket and a temporary unblock
    /// of the member's limit, against the SQL Server stand-in.
    /// </summary>
    public class PreVendaVinculosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the static connection string and store
        /// number are set again before every test.
        /// </summary>
        public PreVendaVinculosTests()
        {
            DAL.StringConnection = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            Geral.NumeroLoja = 1;
        }

        [Fact]
        public void UmaCestaSoServeUmaPreVendaEFicaLivreQuandoElaTrocaDeCesta()
        {
            long pv = new Random().Next(100000, int.MaxValue);
            // The basket codes come from the pre-sale number. For example, pv 1234567 gives basket
            // "34567" and the other basket "34568", which always differ.
            string cesta = (pv % 100000).ToString(), outra = (pv % 100000 + 1).ToString();
            CestasVinculadas.InserirCestaVinculada(cesta, pv);
            Assert.Equal(pv, CestasVinculadas.BuscarPrevendaVinculada(cesta));
            Assert.Equal(cesta, CestasVinculadas.BuscarCestaVinculada(pv));

            // Linking the same pre-sale to a second basket is expected to replace the link rather
            // than add another one.
            CestasVinculadas.InserirCestaVinculada(outra, pv);
            // The freed basket reads back as pre-sale 0, not null.
            Assert.Equal(0L, CestasVinculadas.BuscarPrevendaVinculada(cesta));
            Assert.Equal(outra, CestasVinculadas.BuscarCestaVinculada(pv));
        }

        [Fact]
        public void DesbloqueioCanceladoDeixaDeValerParaAPreVenda()
        {
            long pv = new Random().Next(100000, int.MaxValue);
            ConveniadoDesbloqueioTemp.InserirConveniadosDesbloqueioTemp(new ConveniadoDesbloqueioTemp
            {
                IdDesbloqTemp = Guid.NewGuid(), IdLoja = 1, IdCliente = 7, NumPrevenda = pv,
                ResponsavelDesbloq = "GERENTE", DataHoraDesbloq = DateTime.Now, QtdeItens = 2, ValorCompra = 30m, StatusDesbloq = "A"
            });
            // The value must match what was inserted, which proves the lookup found this row by
            // store, member, pre-sale and status.
            var desbloqueio = ConveniadoDesbloqueioTemp.DesbloqueioTempCompra(1, 7, pv, "A", true);
            Assert.Equal(30m, desbloqueio.ValorCompra);

            desbloqueio.StatusDesbloq = "C";
            ConveniadoDesbloqueioTemp.EditarConveniadosDesbloqueioTemp(desbloqueio);
            // The same lookup by status "A" now returns null because the row was saved back with
            // status "C".
            Assert.Null(ConveniadoDesbloqueioTemp.DesbloqueioTempCompra(1, 7, pv, "A"));
        }
    }
}
