/*
 * Checks that client validation fails for store 1 while the LicencaFixture, shared once by the
 * test class, is running.
 */
using Xunit;

namespace Tests.EvveTia
{
    public class LicencaFixture : StandIn
    {
        public LicencaFixture() : base("Licenca", 8097) { }
    }

    public class LicencaTests : IClassFixture<LicencaFixture>
    {
        public LicencaTests(LicencaFixture servico) { }

        [Fact]
        public void The_main_windows_stay_locked_when_the_makers_service_does_not_release_the_client()
        {
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
            Assert.False(global::EvveTia.Classes.Geral.Geral.ValidarCliente());
        }
    }
}
