/*
 * Return item with a decimal served quantity, ValorUnitarioBruto, ValorUnitarioLiquido, two
 * discount percentages and a distributor product code starting empty. It does not derive from
 * RetornoItem.
 */
namespace PELayout
{
  public class ServimedRetornoItem
  {
    public decimal QuantidadeAtendida { get; set; }//RPI.Quantidade
    public decimal ValorUnitarioBruto { get; set; }//RPI.PrecoBruto
    public decimal PercDescontoComercial { get; set; }//RPI.DescontoComercial
    public decimal PercDescontoPromocional { get; set; }//RPI.DescontoPromocional
    public decimal ValorUnitarioLiquido { get; set; }//RPI.PrecoLiquido

    public string CodigoProdutoDistribuidor { get; set; } = "";//RPI.Codigo_produto
  }
}
