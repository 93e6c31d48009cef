/*
 * Pairs a message with a list of strings, both starting empty.
 */
using System.Collections.Generic;

namespace PELayout
{
    public class ArquivosPastaFtp
    {
        public string Mensagem { get; set; } = string.Empty;
        public List<string> Arquivos { get; set; } = new List<string>();
    }
}
