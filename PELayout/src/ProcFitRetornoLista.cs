/*
 * Pairs a message with a list of return objects, both starting empty.
 */
using System.Collections.Generic;


namespace PELayout
{
  public class ProcFitRetornoLista
  {
    public string Mensagem { get; set; } = string.Empty;
    public List<ProcFitRetorno> Retornos { get; set; } = new List<ProcFitRetorno>();
  }
}
