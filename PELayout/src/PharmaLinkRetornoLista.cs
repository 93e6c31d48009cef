/*
 * Pairs a message with a list of return objects, both starting empty.
 */
using System.Collections.Generic;

namespace PELayout
{
    public class PharmaLinkRetornoLista
    {
        public string Mensagem { get; set; } = string.Empty;
        public List<PharmaLinkRetorno> Retornos { get; set; } = new List<PharmaLinkRetorno>();
    }
}
