/*
 * Generic base pairing one header with a list of items and a message. The new() constraint lets
 * the initializer build a header, so every new instance holds a header, an empty list and an empty
 * message.
 */
using System.Collections.Generic;

namespace PELayout
{
  public abstract class Remessa<pedidoRemessaCab, pedidoRemessaItens>
    where pedidoRemessaCab : class, new()
    where pedidoRemessaItens : class, new()
  {
    public pedidoRemessaCab RemessaCab { get; set; } = new pedidoRemessaCab();
    public List<pedidoRemessaItens> RemessaItens { get; set; } = new List<pedidoRemessaItens>();
    public string Mensagem { get; set; } = string.Empty;
  }
}
