/*
 * Extends RetornoItem with requested quantity, unit value and discount as decimals, plus
 * distributor code and barcode strings that start empty.
 */
namespace PELayout
{
  public class ProfarmaRetornoItem : RetornoItem
  {
    public decimal QuantidadePedida { get; set; } //RPP.QTDE_PEDIDA
    public decimal ValorUnitarioProduto { get; set; } //RPP.VALOR_UNITARIO
    public decimal ValorDescontoProduto { get; set; } //RPP.VALOR_DESCONTO
    public string CodigoProdutoDistribuidor { get; set; } = "";//RPP.COD_DISTRIB
    public string CodigoBarra { get; set; } = "";//RPP.COD_EAN			
  }
}
