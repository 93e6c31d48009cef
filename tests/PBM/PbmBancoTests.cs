/*
 * Checks what the PBM library writes to the store's SQL Server database: programmes and reasons
 * stored when an operator starts, product groups, and the manager on shift. Consultar runs one
 * parameterised scalar query over the app's "ConnectionString", naming values @p0, @p1 and so on
 * in order.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using DalviZa;
using PBM;
using PBM.Gerenciadores;
using Xunit;

namespace Tests.PBM
{
    /// <summary>
    /// What the PBM library keeps in the store's database (SQL Server stand-in): the programmes an
    /// operator sends when it starts, and the manager on shift.
    /// </summary>
    [Collection("PBM")]
    public class PbmBancoTests
    {
        public PbmBancoTests()
        {
            // Ambiente.Preparar resets the working folder and runs the one-time setup before any
            // library call.
            Ambiente.Preparar();
        }

        private static object Consultar(string sql, params object[] valores)
        {
            using (var conexao = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
            using (var comando = new SqlCommand(sql, conexao))
            {
                // Each value becomes @p plus its index, so the SQL must name them in the same
                // order.
                for (int i = 0; i < valores.Length; i++) comando.Parameters.AddWithValue("@p" + i, valores[i]);
                conexao.Open();
                // ExecuteScalar gives the first column of the first row, or null when there are
                // none.
                return comando.ExecuteScalar();
            }
        }

        [Fact]
        public void Epharma_start_stores_its_programmes_and_reasons_and_BuscaConvenio_finds_the_programme()
        {
            Assert.True(new _Epharma().Inicializar());

            // Code 2 is the same CodPbm the reasons query below counts.
            var convenio = _Geral.BuscaConvenio(2, "000000000001");
            Assert.Equal("PROGRAMA DESCONTO 30%", convenio.Descricao);
            Assert.Equal(1, convenio.Tipo);
            Assert.Equal(4, Convert.ToInt32(Consultar("SELECT COUNT(*) FROM DetNew..PBMMotivos WHERE CodPbm = @p0", 2)));
            // An unknown code gives an object with a null Codigo, not a null object.
            Assert.Null(_Geral.BuscaConvenio(2, "999").Codigo);
        }

        [Fact]
        public void BigConnecta_start_stores_its_product_groups_under_their_codes()
        {
            bool iniciou = new _BigConnecta().Inicializar();
            // Consultar reads ConnectionStrings through ConfigurationManager, so the configuration
            // is put back before it.
            Ambiente.RestaurarConfiguracao(); // after the SOAP call, as OperadorasTests does

            Assert.True(iniciou);
            Assert.Equal("DESCONTO 30%", Consultar("SELECT Descricao FROM DetNew..Enumeradores WHERE Numero = 20 AND CodEnum = @p0", "1"));
        }

        [Fact]
        public void Statica_connects_from_SitePBM_and_records_the_manager_on_shift()
        {
            var statica = new Statica();
            Assert.Equal(1, GerenciadorStatico.NumeroLoja);

            // The apostrophe checks that the name is stored and read back intact; the test's query
            // takes the newest row by Id.
            statica.SetarGerente(1, "O'Neil");

            Assert.Equal("O'Neil", Convert.ToString(Consultar("SELECT TOP 1 Login FROM Historico..HistoricoTurno WHERE CodEmpresa = @p0 ORDER BY Id DESC", 1)));
            Assert.Equal("O'Neil", statica.BuscarGerente(1));
        }
    }
}
