/*
 * Formats SPED file lines. Montar maps each field through Campo and wraps the fields in pipes,
 * Aliquota writes rates with four decimals, and Percentual computes a percentage rounded to cents.
 */
using System;
using System.Globalization;
using System.Linq;

namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>
    /// Linha do arquivo do SPED: "|REG|campo|...|", valores com vírgula decimal e duas casas,
    /// alíquotas com quatro, datas ddMMyyyy.
    /// </summary>
    internal static class SpedLinha
    {
        /// <summary>
        /// Uses a comma decimal separator and no grouping, so 1234.5m is written 1234,50.
        /// </summary>
        private static readonly NumberFormatInfo Numero = new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = "" };

        internal static string Montar(params object[] campos)
        {
            // Fields "P001" and "0" give |P001|0|, while no fields at all give ||.
            return "|" + string.Join("|", campos.Select(Campo)) + "|";
        }

        internal static string Aliquota(decimal aliquota)
        {
            return aliquota.ToString("0.0000", Numero);
        }

        internal static decimal Percentual(decimal valor, decimal aliquota)
        {
            // Rounds half away from zero: 100.50 at rate 1 gives 1.005, which becomes 1.01.
            return Math.Round(valor * aliquota / 100, 2, MidpointRounding.AwayFromZero);
        }

        private static string Campo(object valor)
        {
            switch (valor)
            {
                case null: return string.Empty;
                case decimal d: return d.ToString("0.00", Numero);
                // Float and double values are converted to decimal, so they get the same two-place
                // comma format as decimals.
                case float f: return ((decimal)f).ToString("0.00", Numero);
                case double v: return ((decimal)v).ToString("0.00", Numero);
                case DateTime data: return data.ToString("ddMMyyyy");
                // Pipes inside text become spaces so a value cannot split its field, and null
                // gives an empty field.
                default: return Convert.ToString(valor, CultureInfo.InvariantCulture).Replace("|", " ").Trim();
            }
        }
    }
}
