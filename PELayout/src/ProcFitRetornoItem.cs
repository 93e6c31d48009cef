/*
 * Extends RetornoItem. The code type is a plain int defaulting to 2, not EnumTipoCodigoProduto.
 */
namespace PELayout
{
  public class ProcFitRetornoItem : RetornoItem
  {
    public int TipoCodigoProduto { get; set; } = 2; //RPP.Tip_cod_prod

    public string CodMotivo { get; set; } = string.Empty; //M.Codigo
  }
}
