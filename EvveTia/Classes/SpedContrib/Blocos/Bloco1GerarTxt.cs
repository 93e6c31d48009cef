/*
 * Builds block 1, which carries credit balances from earlier periods: 1100 for PIS and 1500 for
 * COFINS. Both use the same Saldo layout and differ only in the register code. Each method
 * increments its counter, and GerarReg1990 sums all four counters, itself included, so it must be
 * called last.
 */
using System;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Bloco 1: controle dos saldos de créditos de PIS (1100) e COFINS (1500) de períodos anteriores.</summary>
    public class Bloco1GerarTxt
    {
        public long ContadorRegistro1001 { get; private set; }
        public long ContadorRegistro1100 { get; private set; }
        public long ContadorRegistro1500 { get; private set; }
        public long ContadorRegistro1990 { get; private set; }

        public string GerarReg1001(string indicadorMovimento)
        {
            ContadorRegistro1001++;
            return SpedLinha.Montar("1001", indicadorMovimento);
        }

        public string GerarReg1100(string periodo, decimal saldoAnterior, decimal debitoPeriodo)
        {
            ContadorRegistro1100++;
            return Saldo("1100", periodo, saldoAnterior, debitoPeriodo);
        }

        public string GerarReg1500(string periodo, decimal saldoAnterior, decimal debitoPeriodo)
        {
            ContadorRegistro1500++;
            return Saldo("1500", periodo, saldoAnterior, debitoPeriodo);
        }

        public string GerarReg1990()
        {
            ContadorRegistro1990++;
            return SpedLinha.Montar("1990", ContadorRegistro1001 + ContadorRegistro1100 + ContadorRegistro1500 + ContadorRegistro1990);
        }

        /// <summary>Crédito próprio (01) de alíquota básica (101) do período anterior, descontado até o débito deste período.</summary>
        private static string Saldo(string registro, string periodo, decimal saldoAnterior, decimal debitoPeriodo)
        {
            // The amount used is capped by both the balance and this period's debit, and a
            // negative debit counts as zero. For example, a balance of 1000 with a debit of 300
            // uses 300 and leaves 700; a debit of 1500 uses 1000 and leaves 0; a debit of -50 uses
            // nothing.
            decimal descontado = Math.Min(saldoAnterior, Math.Max(debitoPeriodo, 0));
            // The earlier balance is repeated in the original, available and usable fields. The
            // final field, saldoAnterior minus descontado, is the amount carried to the next
            // period.
            return SpedLinha.Montar(registro, periodo, "01", "", "101", saldoAnterior, 0m, saldoAnterior, 0m, 0m, 0m, saldoAnterior, descontado, 0m, 0m, 0m, 0m, saldoAnterior - descontado);
        }
    }
}
