namespace PELayout
{
  public class ServimedRemessaItem
  {
    /// <summary>
    /// An int holds at most ten digits, so a code with more digits does not fit here.
    /// </summary>
    public int CodigoProdutoDistrib { get; set; } // I.CodigoBarras
    public int Quantidade { get; set; } // I.Quantidade
  }
}
