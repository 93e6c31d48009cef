/*
 * Tests for agreement members and their cards. A member is saved through Conveniados.Gravar
 * together with the member's Pessoa, and open purchases are inserted into
 * HISTORICO..ComprasConvenio. Saldo is then read back as the credit minus the open purchases. The
 * cards test links, finds and removes a card number for a random person code.
 */
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Geral;
using Xunit;

namespace Tests.EvveTia
{
    /// <summary>
    /// An agreement member registered as the person screen registers one, whose open purchases in
    /// HISTORICO..ComprasConvenio take from the limit that the pre-sale checks.
    /// </summary>
    public class ConvenioTests
    {
        public ConvenioTests() { BancoEvveTia.Ligar(); }

        /// <summary>
        /// Inserts an open purchase, status 'A', of one installment in store 1.
        /// </summary>
        private static void Compra(int codPessoa, long autorizacao, float valor)
        {
            var comando = CommandSql.Select("INSERT INTO HISTORICO..ComprasConvenio (CodEmpresa, CodPessoa, Autorizacao, Parcela, Valor, Status) VALUES (1, @CodPessoa, @Autorizacao, 1, @Valor, 'A')");
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(new object[] { "@CodPessoa", codPessoa, "@Autorizacao", autorizacao, "@Valor", valor }));
            DAL.ExecuteNonQuerySR(comando);
        }

        [Fact]
        public void Agreement_purchases_are_taken_from_the_member_limit()
        {
            int codPessoa = Conveniados.ProxCodigo();
            var novo = new Conveniados { CodPessoa = codPessoa, Credito = 100, CodConvenio = 1, Status = "A", Matricula = "M1",
                                         BPessoa = new Pessoa { CodPessoa = codPessoa, Nome = "CONVENIADO TESTE", Conveniado = true, DataNascimento = new System.DateTime(1980, 1, 1), DataCadastro = System.DateTime.Today } };
            // Gravar also saves the attached Pessoa, as the next line reads it back.
            Assert.True(new Conveniados().Gravar(novo));
            Assert.Equal("CONVENIADO TESTE", Pessoa.Buscar(codPessoa).Nome);

            Compra(codPessoa, 1, 30);
            Compra(codPessoa, 2, 45.5f);
            var conveniado = new Conveniados().Buscar(codPessoa);
            Assert.Equal(75.5f, conveniado.Compras);
            // Compras is 30 + 45.5 = 75.5, and Saldo is the credit of 100 minus that, 24.5.
            Assert.Equal(24.5f, conveniado.Saldo);

            // The person screen cancels an authorisation by marking it B.
            var cancela = CommandSql.Select("UPDATE HISTORICO..COMPRASCONVENIO SET STATUS='B' where autorizacao = 2 and codpessoa = " + codPessoa);
            // GetDataTable is used here only to run the UPDATE.
            DAL.GetDataTable(cancela);
            // The cancelled 'B' purchase no longer counts, so 100 - 30 = 70.
            Assert.Equal(70f, new Conveniados().Buscar(codPessoa).Saldo);

            Assert.Empty(ConveniadoLoja.GetConveniadoLojas(codPessoa));
            global::EvveTia.Classes.AcessoDados.Gerenciador.Insert(new ConveniadoLoja { CodPessoa = codPessoa, CodLoja = 3 });
            Assert.Equal(3, Assert.Single(ConveniadoLoja.GetConveniadoLojas(codPessoa)).CodLoja);

            conveniado.Credito = 200;
            Assert.True(conveniado.Gravar(conveniado));
            // A new credit of 200 minus the remaining open 30 gives 170.
            Assert.Equal(170f, new Conveniados().Buscar(codPessoa).Saldo);
        }

        [Fact]
        public void Card_linked_to_a_person_is_found_by_its_number_until_it_is_removed()
        {
            int codPessoa = BancoEvveTia.NovoCodigo();
            // Kept below 1,000,000 so that the float holds the number exactly and equality works.
            float numero = BancoEvveTia.NovoCodigo() % 1000000;
            CartaoPessoa.Inserir(new CartaoPessoa { CodPessoa = codPessoa, NumCartao = numero });

            Assert.Equal(numero, Assert.Single(CartaoPessoa.Buscar(codPessoa)).NumCartao);
            Assert.Equal(codPessoa, CartaoPessoa.Buscar(numero).CodPessoa);
            CartaoPessoa.Excluir(CartaoPessoa.Buscar(numero));
            // After removal, a lookup by number returns an object with CodPessoa 0 rather than
            // null.
            Assert.Equal(0, CartaoPessoa.Buscar(numero).CodPessoa);
        }
    }
}
