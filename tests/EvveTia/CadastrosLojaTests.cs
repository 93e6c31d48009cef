/*
 * Tests for store-level records: notices sent to departments, sellers and their coordinators,
 * login checks with the permission fallback, and employee lookup by CPF. Every test starts on
 * store 1 through BancoEvveTia.Ligar. Most tests also take a random store code from NovoCodigo, so
 * rows left by other tests are unlikely to change their counts. None of the tests removes what it
 * writes.
 */
using System;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using Xunit;

namespace Tests.EvveTia
{
    public class CadastrosLojaTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the current store is reset before each
        /// one.
        /// </summary>
        public CadastrosLojaTests() { BancoEvveTia.Ligar(); }

        [Fact]
        public void A_transfer_notice_reaches_every_department_of_its_store_once()
        {
            int loja = BancoEvveTia.NovoCodigo();
            MensDepart.Gravar(loja, "Existe uma nova transferência para sua empresa, origem loja :1", "Balcao.FrmTransferencia");

            // One Gravar call yields exactly one notice per department, and the screen to open
            // travels with it in Tela.
            MensDepart aviso = MensDepart.Busca(loja, "COMPRAS", 0).Single();
            Assert.Equal("Balcao.FrmTransferencia", aviso.Tela);
            Assert.Single(MensDepart.Busca(loja, "CAIXA", 0));
            // A reader that passes the Id of the notice it already has does not get that notice
            // again.
            Assert.Empty(MensDepart.Busca(loja, "COMPRAS", aviso.Id));
            // Notices belong to their store, so the next store code sees nothing.
            Assert.Empty(MensDepart.Busca(loja + 1, "COMPRAS", 0));
        }

        [Fact]
        public void A_new_seller_takes_the_next_code_and_removing_a_coordinator_frees_the_sellers_under_him()
        {
            int loja = BancoEvveTia.NovoCodigo();
            var coordenador = new Vendedor { CodEmpresa = loja, NomeVendedor = "CARLOS", Status = 0 };
            Vendedor.Salvar(coordenador, eTipoPersistencia.INSERIR);
            var vendedor = new Vendedor { CodEmpresa = loja, NomeVendedor = "BRUNO", Status = 1, IdCoordenador = coordenador.CodVendedor };
            Vendedor.Salvar(vendedor, eTipoPersistencia.INSERIR);

            // Inserting writes the new code back onto the object, and codes within a store are
            // consecutive.
            Assert.Equal(coordenador.CodVendedor + 1, vendedor.CodVendedor);
            // Status -1 lists every seller of the store, while status 1 lists only BRUNO.
            Assert.Equal(2, Vendedor.Buscar(loja, -1).Count);
            Assert.Equal("BRUNO", Vendedor.Buscar(loja, 1).Single().NomeVendedor);
            Assert.Equal(1, Vendedor.ContarCoordenador(coordenador.CodVendedor));

            Vendedor.LimparCoordenador(coordenador.CodVendedor);
            // LimparCoordenador leaves the sellers under the coordinator with a null
            // IdCoordenador.
            Assert.Null(Vendedor.BuscarVendedor(vendedor.CodVendedor).IdCoordenador);
        }

        [Fact]
        public void A_login_is_accepted_only_with_its_password_and_an_unconfigured_function_is_open_to_all()
        {
            string login = BancoEvveTia.NovaChave("U");
            Gerenciador.Insert(new Usuario { CodPessoa = BancoEvveTia.NovoCodigo(), Login = login, Senha = "1234", Tipo = "G", Departamento = "COMPRAS" });

            using (var tela = new global::EvveTia.FrmLogin())
            {
                Assert.False(tela.Validar(login, "9999"));
                Assert.True(tela.Validar(login, "1234"));
                // A successful Validar fills Tipo and Departamento from the user row.
                Assert.Equal("G", tela.Tipo);
                Assert.Equal("COMPRAS", tela.Departamento);
            }
            // A function key with no configured level answers "T".
            Assert.Equal("T", global::EvveTia.ConfigPermissao.BuscarNivel(BancoEvveTia.NovaChave("TELA"), "GRAVAR"));
        }

        [Fact]
        public void An_employee_is_found_by_cpf_for_the_time_clock_with_the_shift_hours()
        {
            // Padded to eleven digits, so a code such as 123456 becomes "00000123456".
            string cpf = BancoEvveTia.NovoCodigo().ToString().PadLeft(11, '0');
            // MaxCodigo yields one past the highest code, as the check after the insert shows, so
            // this value is the next free code.
            int codigo = Funcionario.MaxCodigo();
            var insere = CommandSql.Select("INSERT INTO DETNEW..Funcionario (CodFuncionario, CodEmpresa, Nome, CPF, Cargo, HoraEnt, HoraSai, Intervalo, Local, Status, DataAdm) VALUES (@Cod, 1, 'PAULA', @Cpf, 'BALCONISTA', '08:00:00', '17:30:00', 60, 1, 0, '2020-02-03')");
            insere.Parameters.AddRange(CommandSql.CreateCommandParams("@Cod", codigo, "@Cpf", cpf));
            DAL.ExecuteNonQuerySR(insere);

            Funcionario lido = Funcionario.Buscar(cpf);
            Assert.Equal("PAULA", lido.Nome);
            Assert.Equal(new TimeSpan(17, 30, 0), lido.HoraSai);
            Assert.Equal(codigo + 1, Funcionario.MaxCodigo());
            // An unknown CPF gives null rather than an empty employee.
            Assert.Null(Funcionario.Buscar("0"));
        }
    }
}
