/*
 * Item fields shared by returns: a decimal served quantity, a product code and reason text, with
 * both strings starting empty.
 */
namespace PELayout
{
  public abstract class RetornoItem
  {
    public decimal QuantidadeAtendida { get; set; }
    public string CodigoProduto { get; set; } = string.Empty;
    public string DescricaoMotivo { get; set; }= string.Empty;
  }
}
