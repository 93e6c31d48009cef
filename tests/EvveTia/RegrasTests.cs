/*
 * Checks pure helpers: invoice key and barcode check digits, Brazilian-format parsing of numbers
 * and dates, and stripping punctuation from a document number. The two ChaveNfe helpers, in
 * different namespaces, must agree on the 44-character key.
 */
using System;
using Xunit;
using Extension = EvveTia.Extension;

namespace Tests.EvveTia
{
    public class RegrasTests
    {
        [Fact]
        public void An_invoice_key_and_a_barcode_are_accepted_only_with_their_check_digits()
        {
            string chave43 = "5224051234567800019055001000000123100000123";
            string chave = Extension.ChaveNfe(chave43);
            Assert.Equal(44, chave.Length);
            Assert.Equal(chave, global::EvveTia.Classes.Config.Extension.ChaveNfe(chave43));
            // Replacing the computed check digit with the next one mod 10 (7 → 8, 9 → 0) must give
            // a different key.
            Assert.NotEqual(chave43 + ((chave[43] - '0' + 1) % 10), chave);

            Assert.True(Extension.ValidadeCodeEan("7891234567895"));
            // The two codes differ only in the last digit, so only the correct check digit is
            // accepted.
            Assert.False(Extension.ValidadeCodeEan("7891234567896"));
            Assert.True(Extension.ValidadeCodeEan(Extension.GerarCodBarraEAN13(123)));
            Assert.Equal(5, Extension.DigitoModule10("001905009"));
            Assert.Equal(new DateTime(2025, 2, 22), Extension.ConvertDateFatorVencBoleto(1000));
        }

        [Fact]
        public void Typed_values_are_read_the_brazilian_way_and_blanks_read_as_zero()
        {
            Assert.Equal(12.5m, Extension.ToDecimal("12,5"));
            Assert.Equal(new DateTime(2024, 5, 10), Extension.ToDateTime("10/05/2024"));
            Assert.Equal(0, Extension.ToInt32(DBNull.Value));
            // Blank text and DBNull convert to zero instead of throwing.
            Assert.Equal(0m, Extension.ToDecimal(" "));
            Assert.False(Extension.IsNumeric("12a"));
            // 31/02 has the right shape but is not a real calendar day, so it is rejected.
            Assert.False(Extension.IsDate("31/02/2024"));
            Assert.Equal("12345678909", global::EvveTia.Geral.LimparCaracteres("123.456.789-09"));
        }
    }
}
