/*
 * Holds one order item as a product code and a quantity.
 */
namespace PELayout
{
  public class ServimedRemessaItem
  {
    public long CodigoProdutoDistrib { get; set; } // I.CodigoBarras
    public int Quantidade { get; set; } // I.Quantidade
  }
}
