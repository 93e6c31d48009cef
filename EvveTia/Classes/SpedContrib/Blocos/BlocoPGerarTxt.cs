/*
 * Builds the pipe-delimited lines of SPED block P through SpedLinha.Montar. Each generator
 * increments its own counter before returning its line, so GerarRegP990 can report how many block
 * lines were produced. Counts build up across calls on the same instance and are not reset here.
 */
using System;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Bloco P: contribuição previdenciária sobre a receita bruta (1%).</summary>
    public class BlocoPGerarTxt
    {
        public long ContadorRegP001 { get; private set; }
        public long ContadorRegP010 { get; private set; }
        public long ContadorRegP100 { get; private set; }
        public long ContadorRegP200 { get; private set; }
        public long ContadorRegP990 { get; private set; }

        public string GerarRegP001()
        {
            ContadorRegP001++;
            return SpedLinha.Montar("P001", "0");
        }

        public string GerarRegP010(string cnpj)
        {
            ContadorRegP010++;
            // A null CNPJ becomes an empty string before ValuesNumeric is applied.
            return SpedLinha.Montar("P010", (cnpj ?? string.Empty).ValuesNumeric());
        }

        public string GerarRegP100(DateTime dataInicial, DateTime dataFinal, decimal receita, decimal contribuicao)
        {
            ContadorRegP100++;
            // Receita fills three value fields, with an empty field after the first and zero in
            // the next. The rate is fixed at 1 and written 1,0000.
            return SpedLinha.Montar("P100", dataInicial, dataFinal, receita, "", receita, 0m, receita, SpedLinha.Aliquota(1m), contribuicao, "", "");
        }

        public string GerarRegP200(string periodo, decimal receita, decimal contribuicao)
        {
            ContadorRegP200++;
            // Receita is not written. The contribution fills the first and fourth value fields,
            // with zeros between them, followed by a fixed code.
            return SpedLinha.Montar("P200", periodo, contribuicao, 0m, 0m, contribuicao, "299101");
        }

        public string GerarRegP990()
        {
            ContadorRegP990++;
            // The P990 counter is incremented first, so the total includes P990 itself. For
            // example, one P001, one P010, two P100 and one P200 give 1+1+2+1+1 = 6.
            return SpedLinha.Montar("P990", ContadorRegP001 + ContadorRegP010 + ContadorRegP100 + ContadorRegP200 + ContadorRegP990);
        }
    }
}
