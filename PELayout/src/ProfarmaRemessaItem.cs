/*
 * Order item with two product code strings and a decimal quantity and price. CodigoProduto starts
 * empty, while CodigoProdutoDistrib starts null.
 */
namespace PELayout
{
  public class ProfarmaRemessaItem
  {
    //I.Cod_distribuidor
    public string CodigoProdutoDistrib { get; set; }
    public decimal Quantidade { get; set; }// I.Quantidade
    public decimal PrecoProduto { get; set; }// I.Preco_Venda_Bruto
    public string CodigoProduto { get; set; } = string.Empty; // I.Cod_prod
  }
}
