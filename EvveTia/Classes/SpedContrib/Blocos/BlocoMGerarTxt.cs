/*
 * Builds block M, the PIS and COFINS assessment. Each PIS register shares a private layout with
 * its COFINS counterpart: Credito for M100/M500, DetalheCredito for M105/M505, Consolidacao for
 * M200/M600 and Contribuicao for M210/M610. The regime is read from BlocoParametrizacao through
 * NaoCumulativo on every call, so it must be set before generation and stay the same for the whole
 * file. GerarRegM990 counts every M line, itself included, so it must be called last.
 */
using System;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>
    /// Bloco M: apuração do PIS (M100 a M410) e da COFINS (M500 a M810). O regime de
    /// BlocoParametrizacao escolhe os campos não cumulativos (lucro real) ou cumulativos.
    /// </summary>
    public class BlocoMGerarTxt
    {
        public long ContadorRegM001 { get; private set; }
        public long ContadorRegM100 { get; private set; }
        public long ContadorRegM105 { get; private set; }
        public long ContadorRegM200 { get; private set; }
        public long ContadorRegM205 { get; private set; }
        public long ContadorRegM210 { get; private set; }
        public long ContadorRegM400 { get; private set; }
        public long ContadorRegM410 { get; private set; }
        public long ContadorRegM500 { get; private set; }
        public long ContadorRegM505 { get; private set; }
        public long ContadorRegM600 { get; private set; }
        public long ContadorRegM605 { get; private set; }
        public long ContadorRegM610 { get; private set; }
        public long ContadorRegM800 { get; private set; }
        public long ContadorRegM810 { get; private set; }
        public long ContadorRegM990 { get; private set; }

        /// <summary>
        /// This is read on every access rather than cached, so a regime change between calls would
        /// change the layout of later lines.
        /// </summary>
        private static bool NaoCumulativo => BlocoParametrizacao.TipoEmpresaSpedContrib == TipoEmpresaSpedContrib.LUCROREAL;

        public string GerarRegM001(string indicadorMovimento)
        {
            ContadorRegM001++;
            return SpedLinha.Montar("M001", indicadorMovimento);
        }

        public string GerarRegM100(decimal valorCredito, decimal baseCalculo, decimal aliquota, decimal debitoPeriodo, decimal saldoAnterior)
        {
            ContadorRegM100++;
            // Credito caps the amount used by debitoPeriodo. The same logic serves M500.
            return Credito("M100", valorCredito, baseCalculo, aliquota, debitoPeriodo);
        }

        public string GerarRegM105(string naturezaBase, decimal baseCalculo)
        {
            ContadorRegM105++;
            return DetalheCredito("M105", naturezaBase, baseCalculo);
        }

        public string GerarRegM200(decimal contribuicaoPeriodo, decimal outrosCreditos, decimal saldoAnterior)
        {
            ContadorRegM200++;
            return Consolidacao("M200", contribuicaoPeriodo, outrosCreditos, saldoAnterior);
        }

        /// <summary>Contribuição a recolher pelo código de receita: PIS não cumulativo 6912-01, cumulativo 8109-02.</summary>
        public string GerarRegM205(decimal valor)
        {
            ContadorRegM205++;
            // The first field and the revenue code both follow the regime read at call time. M605
            // does the same for COFINS.
            return SpedLinha.Montar("M205", NaoCumulativo ? "08" : "12", NaoCumulativo ? "691201" : "810902", valor);
        }

        public string GerarRegM210(decimal baseCalculo, decimal aliquota, decimal contribuicao)
        {
            ContadorRegM210++;
            return Contribuicao("M210", baseCalculo, aliquota, contribuicao);
        }

        public string GerarRegM400(string cst, decimal valor, string codigoConta)
        {
            ContadorRegM400++;
            return SpedLinha.Montar("M400", cst, valor, codigoConta, "");
        }

        public string GerarRegM410(decimal valor, string codigoConta, string cst)
        {
            ContadorRegM410++;
            // The nature code is fixed at "999", and the CST is recorded only as text in the
            // description, for example "CST 04". M810 has the same layout.
            return SpedLinha.Montar("M410", "999", valor, codigoConta, "CST " + cst);
        }

        public string GerarRegM500(decimal valorCredito, decimal baseCalculo, decimal aliquota, decimal debitoPeriodo, decimal saldoAnterior)
        {
            ContadorRegM500++;
            return Credito("M500", valorCredito, baseCalculo, aliquota, debitoPeriodo);
        }

        public string GerarRegM505(string naturezaBase, decimal baseCalculo)
        {
            ContadorRegM505++;
            return DetalheCredito("M505", naturezaBase, baseCalculo);
        }

        public string GerarRegM600(decimal contribuicaoPeriodo, decimal outrosCreditos, decimal saldoAnterior)
        {
            ContadorRegM600++;
            return Consolidacao("M600", contribuicaoPeriodo, outrosCreditos, saldoAnterior);
        }

        /// <summary>COFINS a recolher: não cumulativa 5856-01, cumulativa 2172-01.</summary>
        public string GerarRegM605(decimal valor)
        {
            ContadorRegM605++;
            return SpedLinha.Montar("M605", NaoCumulativo ? "08" : "12", NaoCumulativo ? "585601" : "217201", valor);
        }

        public string GerarRegM610(decimal baseCalculo, decimal aliquota, decimal contribuicao)
        {
            ContadorRegM610++;
            return Contribuicao("M610", baseCalculo, aliquota, contribuicao);
        }

        public string GerarRegM800(string cst, decimal valor, string codigoConta)
        {
            ContadorRegM800++;
            return SpedLinha.Montar("M800", cst, valor, codigoConta, "");
        }

        public string GerarRegM810(decimal valor, string codigoConta, string cst)
        {
            ContadorRegM810++;
            return SpedLinha.Montar("M810", "999", valor, codigoConta, "CST " + cst);
        }

        public string GerarRegM990()
        {
            ContadorRegM990++;
            return SpedLinha.Montar("M990", ContadorRegM001 + ContadorRegM100 + ContadorRegM105 + ContadorRegM200 + ContadorRegM205 + ContadorRegM210 + ContadorRegM400 +
                ContadorRegM410 + ContadorRegM500 + ContadorRegM505 + ContadorRegM600 + ContadorRegM605 + ContadorRegM610 + ContadorRegM800 + ContadorRegM810 + ContadorRegM990);
        }

        /// <summary>Crédito de alíquota básica (101) no mercado interno, descontado até a contribuição do período.</summary>
        private static string Credito(string registro, decimal valorCredito, decimal baseCalculo, decimal aliquota, decimal debitoPeriodo)
        {
            // Worked example: a credit of 500 against a debit of 300 uses 300, writes flag "1" and
            // leaves 200. A credit of 200 against 300 uses 200, writes flag "0" and leaves 0. A
            // negative debit counts as zero, so nothing is used.
            decimal descontado = Math.Min(valorCredito, Math.Max(debitoPeriodo, 0));
            return SpedLinha.Montar(registro, "101", "0", baseCalculo, SpedLinha.Aliquota(aliquota), "", "", valorCredito, 0m, 0m, 0m, valorCredito,
                descontado == valorCredito ? "0" : "1", descontado, valorCredito - descontado);
        }

        /// <summary>Base do crédito por natureza (01 bens para revenda, 04 energia, 05 aluguéis, 12 importação), CST 50.</summary>
        private static string DetalheCredito(string registro, string naturezaBase, decimal baseCalculo)
        {
            // The base is repeated in three fields, with zero in the one between them. CST 50 is
            // fixed.
            return SpedLinha.Montar(registro, naturezaBase, "50", baseCalculo, 0m, baseCalculo, baseCalculo, "", "", "");
        }

        /// <summary>
        /// Consolidação: a contribuição do período menos os créditos do período e o saldo anterior (sem
        /// passar de zero), nos campos não cumulativos ou nos cumulativos; o último é o total a recolher.
        /// </summary>
        private static string Consolidacao(string registro, decimal contribuicao, decimal creditos, decimal saldoAnterior)
        {
            // Period credits are applied first, then the earlier balance, up to what is left.
            // Example: a contribution of 1000, credits of 300 and a balance of 900 give 300, then
            // min(900, 700) = 700, so 0 is due. With credits of 1200 the period credits alone
            // cover the 1000 and the balance is not touched.
            decimal descontado = Math.Min(creditos, contribuicao);
            decimal descontadoAnterior = Math.Min(saldoAnterior, contribuicao - descontado);
            decimal devida = contribuicao - descontado - descontadoAnterior;
            if (NaoCumulativo)
                return SpedLinha.Montar(registro, contribuicao, descontado, descontadoAnterior, devida, 0m, 0m, devida, 0m, 0m, 0m, 0m, devida);
            // In the cumulative layout the non-cumulative fields are zero, the contribution moves
            // to the eighth field, and both deductions are combined into one field.
            return SpedLinha.Montar(registro, 0m, 0m, 0m, 0m, 0m, 0m, 0m, contribuicao, 0m, descontado + descontadoAnterior, devida, devida);
        }

        /// <summary>Contribuição de alíquota básica: 01 não cumulativa, 51 cumulativa.</summary>
        private static string Contribuicao(string registro, decimal baseCalculo, decimal aliquota, decimal contribuicao)
        {
            // The base is written in three fields. The contribution appears in the eleventh field
            // and again as the last one, with zeros in the adjustment fields between.
            return SpedLinha.Montar(registro, NaoCumulativo ? "01" : "51", baseCalculo, baseCalculo, 0m, 0m, baseCalculo, SpedLinha.Aliquota(aliquota), "", "",
                contribuicao, 0m, 0m, 0m, 0m, contribuicao);
        }
    }
}
