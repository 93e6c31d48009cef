/*
 * Drives the cash-session grouping form against the database. Each test inserts two sessions for a
 * fresh operator on a day derived from that operator's code. It then opens the form for that day,
 * ticks both grid rows, confirms, and reads the sessions back. The result must be one session
 * running from the first opening to the last closing, with milliseconds kept.
 */
using System;
using System.Linq;
using Balcao.Restrito;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Tests.Balcao.Restrito
{
    public class AgruparTests : TelaTeste
    {
        [Fact]
        public void Two_ticked_sessions_of_one_operator_become_one_from_the_first_opening_to_the_last_closing()
        {
            int operador = EvveTia.BancoEvveTia.NovoCodigo();
            // The day is 2001-01-01 plus the code modulo 5000, so a code of 12345 gives a date
            // 2345 days later. Assert.Single below needs this day to hold no other session for
            // company 1. Only 5000 distinct days exist, so codes sharing a remainder land on the
            // same day.
            DateTime dia = new DateTime(2001, 1, 1).AddDays(operador % 5000);
            Telas.Executar("INSERT INTO CAIXA..AbertFechamento (CodEmpresa, Operador, DataAbertura, DataFechamento) VALUES (1, @Op, @A1, @F1), (1, @Op, @A2, @F2)",
                "@Op", operador, "@A1", dia.AddHours(7), "@F1", dia.AddHours(12), "@A2", dia.AddHours(13), "@F2", dia.AddHours(19));

            using (new Atendente())
            using (var tela = new FrmAgrupar(dia))
            {
                tela.Show();
                var turnos = Telas.Campo<GridView>(tela, "dgvOperadores");
                // Both inserted sessions must be listed, or the two row indexes ticked next would
                // not be those sessions.
                Assert.Equal(2, turnos.RowCount);
                turnos.SelectRow(0);
                turnos.SelectRow(1);
                Telas.Campo<SimpleButton>(tela, "btnConfirmarAgrupamento").PerformClick();
                Assert.True(tela.isConcluido);
            }
            var turno = Assert.Single(global::EvveTia.Classes.Caixa.AbertFechamentoCaixa.BuscarFechamentoCaixas(dia, 1));
            Assert.Equal(dia.AddHours(7), turno.DataAbertura);
            Assert.Equal(dia.AddHours(19), turno.DataFechamento);
        }

        [Fact]
        public void Sessions_opened_and_closed_at_fractions_of_a_second_are_merged_too()
        {
            int operador = EvveTia.BancoEvveTia.NovoCodigo();
            DateTime dia = new DateTime(2001, 1, 1).AddDays(operador % 5000);
            Telas.Executar("INSERT INTO CAIXA..AbertFechamento (CodEmpresa, Operador, DataAbertura, DataFechamento) VALUES (1, @Op, @A1, @F1), (1, @Op, @A2, @F2)",
                "@Op", operador, "@A1", dia.AddHours(7).AddMilliseconds(500), "@F1", dia.AddHours(12).AddMilliseconds(250), "@A2", dia.AddHours(13).AddMilliseconds(750), "@F2", dia.AddHours(19).AddMilliseconds(500));

            using (new Atendente())
            using (var tela = new FrmAgrupar(dia))
            {
                tela.Show();
                var turnos = Telas.Campo<GridView>(tela, "dgvOperadores");
                turnos.SelectRow(0);
                turnos.SelectRow(1);
                Telas.Campo<SimpleButton>(tela, "btnConfirmarAgrupamento").PerformClick();
            }
            var turno = Assert.Single(global::EvveTia.Classes.Caixa.AbertFechamentoCaixa.BuscarFechamentoCaixas(dia, 1));
            // The half second on the opening survives the merge, so times are not cut to whole
            // seconds on the way.
            Assert.Equal(dia.AddHours(7).AddMilliseconds(500), turno.DataAbertura);
            Assert.Equal(dia.AddHours(19).AddMilliseconds(500), turno.DataFechamento);
        }
    }
}
