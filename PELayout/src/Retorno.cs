/*
 * Generic base for returns, shaped like Remessa. The new() constraint builds the header in the
 * initializer, so every new instance holds a header, an empty item list and an empty message.
 */
using System.Collections.Generic;

namespace PELayout
{
  public abstract class Retorno<pedidoRetornoCab, pedidoRetornoItens>
    where pedidoRetornoCab : class, new()
    where pedidoRetornoItens : class, new()
  {
    public pedidoRetornoCab PedidoRetCab { get; set; } = new pedidoRetornoCab();
    public List<pedidoRetornoItens> PedidoRetItens { get; set; } = new List<pedidoRetornoItens>();
    public string Mensagem { get; set; } = string.Empty;
  }

}
