/*
 * Order item with a decimal quantity and a product code. The code type defaults to CodigoDeBarras
 * because an unset enum would read 0, which EnumTipoCodigoProduto does not define.
 */
namespace PELayout
{
  public class ProcFitRemessaItem
  {
    public decimal Quantidade { get; set; } // I.Qtd_Item

    public EnumTipoCodigoProduto TipoCodigoProduto { get; set; } = EnumTipoCodigoProduto.CodigoDeBarras; //PROCFITOPERACAO.TipoCodigoProduto

    public string CodigoProduto { get; set; } = string.Empty; // I.Codigo_Item
  }
  public enum EnumTipoCodigoProduto
  {
    CodigoInternoDistribuidora = 1,
    CodigoDeBarras = 2
  }
}
