/*
 * Pairs a message with a list of return objects, both starting empty, not null.
 */
using System.Collections.Generic;

namespace PELayout
{
    public class AmericanRetornoLista
    {
        public string Mensagem { get; set; } = string.Empty;
        public List<AmericanRetorno> Retornos { get; set; } = new List<AmericanRetorno>();
    }
}
