/*
 * Tests for the cash closing of one operator, 7, on the previous day. Two shifts are inserted
 * straight into CAIXA..AbertFechamento, and cash movements are saved through Movimentacao.
 * Movements are queried either by the range of one shift or by the whole day. The test then builds
 * the same WHERE text the grouping screen builds and checks that AgruparFechamentoCaixa merges
 * both shifts into one.
 */
using System;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Caixa;
using Xunit;

namespace Tests.EvveTia
{
    /// <summary>
    /// An operator's cash shifts as the closing screen reads them: the shift of the day, the cash
    /// movements saved during it, and two shifts grouped into one by the grouping screen's filter.
    /// </summary>
    public class CaixaTests
    {
        /// <summary>
        /// xUnit runs this before each test, resetting the current store to 1.
        /// </summary>
        public CaixaTests() { BancoEvveTia.Ligar(); }

        /// <summary>
        /// Writes an already closed shift directly, without going through the cash screens.
        /// </summary>
        private static void Turno(int loja, int operador, DateTime abertura, DateTime fechamento)
        {
            var comando = CommandSql.Select("INSERT INTO CAIXA..AbertFechamento (CodEmpresa, Operador, DataAbertura, DataFechamento) VALUES (@Loja, @Operador, @Abertura, @Fechamento)");
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(new object[] { "@Loja", loja, "@Operador", operador, "@Abertura", abertura, "@Fechamento", fechamento }));
            DAL.ExecuteNonQuerySR(comando);
        }

        [Fact]
        public void Closed_shift_lists_its_movements_and_two_shifts_group_into_one()
        {
            int loja = BancoEvveTia.NovoCodigo();
            DateTime dia = DateTime.Today.AddDays(-1);
            Turno(loja, 7, dia.AddHours(8), dia.AddHours(12));
            Turno(loja, 7, dia.AddHours(13), dia.AddHours(18));

            // For the operator's day this returns the later shift, the one opened at 13:00.
            var turno = AbertFechamentoCaixa.ObterAbertFechamentoCaixa(7, dia, loja);
            Assert.Equal(dia.AddHours(13), turno.DataAbertura);
            // Tipo 1 marks an entry. Its time is two seconds after the opening so that it falls
            // inside the shift's range.
            var entrada = new Movimentacao { CodEmpresa = loja, Codigo = 6, Data = turno.DataAbertura.AddSeconds(2), Operador = 7, Descricao = "RECARGA", Valor = 50, Completa = 1, Tipo = 1 };
            // Tipo is left at 0, so this is an exit at 15:00, inside the afternoon shift.
            var saida = new Movimentacao { CodEmpresa = loja, Codigo = 100, Data = dia.AddHours(15), Operador = 7, Descricao = "ENTREGA", Valor = 20, Completa = 1 };
            Movimentacao.Gravar(ref entrada);
            Movimentacao.Gravar(ref saida);
            // 10:00 lies in the morning shift, so the afternoon range leaves it out but the
            // whole-day query counts it.
            var manha = new Movimentacao { CodEmpresa = loja, Codigo = 100, Data = dia.AddHours(10), Operador = 7, Valor = 5 };
            Movimentacao.Gravar(ref manha);

            var movimentos = Movimentacao.BuscarMovOperador(loja, 7, turno.DataAbertura, turno.DataFechamento.Value);
            Assert.Equal(new[] { 50d }, movimentos.FindAll(m => m.Tipo == 1).Select(m => m.Valor));
            Assert.Equal(new[] { 20d }, movimentos.FindAll(m => m.Tipo == 0).Select(m => m.Valor));
            // The day holds the 50 entry, the 20 exit and the 5 morning movement.
            Assert.Equal(3, Movimentacao.BuscarMovOperador(loja, 7, dia).Count);
            Movimentacao.Excluir(loja, saida);
            Assert.Equal(2, Movimentacao.BuscarMovOperador(loja, 7, dia).Count);

            var turnos = AbertFechamentoCaixa.BuscarFechamentoCaixas(dia, loja);
            Assert.Equal(2, turnos.Count);
            // The grouping screen formats the dates in the store's culture (pt-BR), day first.
            string condicoes = string.Join("OR ", turnos.Select(c => string.Format(new System.Globalization.CultureInfo("pt-BR"), @"DataAbertura = '{0}'
                              AND DataFechamento = '{1}'
                              AND Operador = {2}
                              AND CodEmpresa = {3} ", c.DataAbertura, c.DataFechamento, c.Operador, c.CodEmpresa)));
            // Both shifts match the ORed conditions and are merged into one row running from the
            // first opening at 08:00 to the last closing at 18:00.
            AbertFechamentoCaixa.AgruparFechamentoCaixa("WHERE " + condicoes);
            var agrupado = AbertFechamentoCaixa.BuscarFechamentoCaixas(dia, loja).Single();
            Assert.Equal(dia.AddHours(8), agrupado.DataAbertura);
            Assert.Equal(dia.AddHours(18), agrupado.DataFechamento);
        }
    }
}
