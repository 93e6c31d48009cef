/*
 * Tests for general registrations: ConfigGeral settings, the receiving limit date, counter
 * customers, companies and their state, and the system action log. The rows are written through
 * the same Gerenciador, Pessoa and EmpresaNf calls the program uses. Keys and codes are made
 * unique with BancoEvveTia so that repeated runs do not collide. The test on the receiving limit
 * date changes a shared setting and leaves it at 3.
 */
using System;
using System.Data;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using Xunit;

namespace Tests.EvveTia
{
    public class CadastrosTests
    {
        public CadastrosTests() { BancoEvveTia.Ligar(); }

        [Fact]
        public void A_setting_written_to_ConfigGeral_is_read_back_and_a_missing_one_reads_empty()
        {
            string chave = BancoEvveTia.NovaChave("W_T");
            Gerenciador.GravarConfigGeral(chave, "1");
            // The second write replaces the first value instead of adding a second row.
            Gerenciador.GravarConfigGeral(chave, "2");
            Assert.Equal("2", Gerenciador.BuscaConfigGeral(chave));
            // A key that was never written reads as an empty string, not null.
            Assert.Equal(string.Empty, Gerenciador.BuscaConfigGeral(BancoEvveTia.NovaChave("W_X")));
        }

        [Fact]
        public void The_receiving_limit_date_is_the_server_date_plus_the_configured_months()
        {
            Gerenciador.GravarConfigGeral("W_MesValidadeRecebimento", "3");
            // The date comes from the database server, cut to the day and moved by the months in
            // the setting, 3 here.
            Assert.Equal(Gerenciador.GetDataHoraSQL().Date.AddMonths(3), Parametrizacao.DataValProdLimiteRec());
        }

        [Fact]
        public void A_customer_saved_at_the_counter_is_found_by_code_and_phone_changed_and_removed()
        {
            int cidade = BancoEvveTia.NovoCodigo();
            var novaCidade = CommandSql.Select("INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (@Cod, 'ANAPOLIS', 'GO')");
            novaCidade.Parameters.AddRange(CommandSql.CreateCommandParams("@Cod", cidade));
            // A fresh city row lets the customer's NomeCidade be checked against a known name.
            DAL.ExecuteNonQuerySR(novaCidade);

            string telefone = BancoEvveTia.NovaChave("62");
            // The code comes from ProxCodigo before the insert, because InsertSR does not assign
            // one.
            var pessoa = new Pessoa { CodPessoa = Pessoa.ProxCodigo(), Nome = "MARIA DA SILVA", Cpf = "12345678909", CodCidade = cidade, UF = "GO", TelFixo = telefone, DataNascimento = new DateTime(1980, 5, 1), DataCadastro = DateTime.Now, Tipo = 0 };
            Gerenciador.InsertSR(pessoa);

            Pessoa lida = Pessoa.Buscar(pessoa.CodPessoa);
            Assert.Equal("MARIA DA SILVA", lida.Nome);
            Assert.Equal("ANAPOLIS", lida.NomeCidade);
            Assert.Equal(pessoa.CodPessoa, Pessoa.BuscarPessoaTelFixo(telefone).CodPessoa);
            // The number was saved only as the fixed phone, so the mobile lookup finds nobody.
            Assert.Null(Pessoa.BuscarPessoaTelCelular(telefone));
            Assert.Contains(Pessoa.BuscarPessoaBalcao(), p => p.CodPessoa == pessoa.CodPessoa);
            Assert.True(Pessoa.ProxCodigo() > pessoa.CodPessoa);

            lida.Nome = "MARIA SOUZA";
            Gerenciador.UpdateSR(lida);
            Assert.Equal("MARIA SOUZA", Pessoa.Buscar(pessoa.CodPessoa).Nome);

            Gerenciador.DeleteSR(lida);
            // After DeleteSR, Buscar returns null for the code.
            Assert.Null(Pessoa.Buscar(pessoa.CodPessoa));
        }

        [Fact]
        public void A_company_registered_in_the_administration_is_listed_with_its_state()
        {
            // This keeps the city code between 5200000 and 5299999; for example 123456789 % 100000
            // = 56789 gives 5256789, whose first two digits are the 52 checked as CodUf.
            int cidade = 5200000 + BancoEvveTia.NovoCodigo() % 100000;
            // The narrower range can repeat between runs, so the city is inserted only when it is
            // missing.
            var novaCidade = CommandSql.Select("IF NOT EXISTS (SELECT 1 FROM DETNEW..Cidades WHERE CodMunicipio = @Cod) INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (@Cod, 'GOIANIA', 'GO')");
            novaCidade.Parameters.AddRange(CommandSql.CreateCommandParams("@Cod", cidade));
            DAL.ExecuteNonQuerySR(novaCidade);

            var empresa = new EmpresaNf { CodEmpresa = EmpresaNf.MaxCodigo() + 1, RazaoSocial = "FARMACIA CENTRO LTDA", NomeFant = "CENTRO", Cnpj = "12345678000190", CodCidade = cidade, CodPais = 1058, RegimeTrib = 1 };
            Gerenciador.Insert(empresa);

            EmpresaNf listada = EmpresaNf.Buscar().Single(e => e.CodEmpresa == empresa.CodEmpresa);
            Assert.Equal("GO", listada.UF);
            Assert.Equal(52, listada.CodUf);
            // EmpresaFull pads the code to four digits, so company 37 reads "0037 | FARMACIA
            // CENTRO LTDA".
            Assert.Equal(empresa.CodEmpresa.ToString().PadLeft(4, '0') + " | FARMACIA CENTRO LTDA", listada.EmpresaFull);
            Assert.Equal("12345678000190", EmpresaNf.ConsultarCnpjDaEmpresaPeloCodigo(empresa.CodEmpresa));
            // Empresa.Buscar exposes NomeFant as DescEtiq for the same code.
            Assert.Equal("CENTRO", Empresa.Buscar().Single(e => e.Codigo == empresa.CodEmpresa).DescEtiq);
            Assert.Null(EmpresaNf.GetFindEmpresa(empresa.CodEmpresa + 1));
        }

        [Fact]
        public void A_logged_action_is_listed_as_unsigned_for_its_store_and_day()
        {
            string acao = BancoEvveTia.NovaChave("ACAO");
            // GravaLog takes no store argument, yet its entry is found under store 1, the store
            // set as current here.
            int loja = global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
            global::EvveTia.LogSistema.GravaLog(acao, "JOAO", "PREVENDA", "RETIROU DESCONTO", 12.5f);
            // GravaLogAdm files its entry under the store passed in, 77, as the last assertion
            // shows.
            global::EvveTia.LogSistema.GravaLogAdm(acao, 77, "ANA", "PROD_ALT_PRECO_MARGEM", "ZONA 1");

            DateTime hoje = Gerenciador.GetDataHoraSQL();
            var log = global::EvveTia.LogSistema.BuscarNaoAssinado(loja, hoje, hoje).Single(l => l.Acao == acao);
            Assert.Equal("JOAO", log.Usuario);
            Assert.Equal(12.5f, log.Valor);
            // A range that ends the day before leaves out today's entry.
            Assert.DoesNotContain(global::EvveTia.LogSistema.BuscarNaoAssinado(loja, hoje.AddDays(-2), hoje.AddDays(-1)), l => l.Acao == acao);
            Assert.Equal("ANA", global::EvveTia.LogSistema.BuscarNaoAssinado(77, hoje, hoje).Single(l => l.Acao == acao).Usuario);
        }
    }
}
