/*
 * Builds block F lines for rent paid on property. Each F100 uses the full amount as the credit
 * base for both PIS and COFINS. Every method increments its counter, and GerarRegF990 sums all
 * four, itself included, so it must come last.
 */
using System;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Bloco F: outras operações; aqui os aluguéis de imóveis pagos (F100 com crédito, base 05).</summary>
    public class BlocoFGerarTxt
    {
        public long ContadorRegistroF001 { get; private set; }
        public long ContadorRegistroF010 { get; private set; }
        public long ContadorRegistroF100 { get; private set; }
        public long ContadorRegistroF990 { get; private set; }

        public string GerarRegF001(string indicadorMovimento)
        {
            ContadorRegistroF001++;
            return SpedLinha.Montar("F001", indicadorMovimento);
        }

        public string GerarRegF010(string cnpj)
        {
            ContadorRegistroF010++;
            return SpedLinha.Montar("F010", (cnpj ?? string.Empty).ValuesNumeric());
        }

        public string GerarRegF100(int codFornecedor, DateTime data, float valorTotal, decimal aliquotaPis, decimal aliquotaCofins)
        {
            ContadorRegistroF100++;
            // The float is converted to decimal once, so the value, both bases and both credits
            // start from the same number. Both contributions use CST 50 and base nature "05", with
            // the description "ALUGUEL".
            decimal valor = (decimal)valorTotal;
            return SpedLinha.Montar("F100", "0", codFornecedor, "", data, valor, "50", valor, SpedLinha.Aliquota(aliquotaPis), SpedLinha.Percentual(valor, aliquotaPis),
                "50", valor, SpedLinha.Aliquota(aliquotaCofins), SpedLinha.Percentual(valor, aliquotaCofins), "05", "0", "", "", "ALUGUEL");
        }

        public string GerarRegF990()
        {
            ContadorRegistroF990++;
            return SpedLinha.Montar("F990", ContadorRegistroF001 + ContadorRegistroF010 + ContadorRegistroF100 + ContadorRegistroF990);
        }
    }
}
