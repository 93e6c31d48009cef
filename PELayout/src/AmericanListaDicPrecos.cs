/*
 * Pairs a message string with a list of price rows, both starting empty rather than null.
 */
using System.Collections.Generic;

namespace PELayout
{
    public class AmericanListaDicPrecos
    {
        public string Mensagem { get; set; } = string.Empty;
        public List<AmericanDicionarioPrecos> ListaDicionarioPrecos { get; set; } = new List<AmericanDicionarioPrecos>();
    }
}
