/*
 * Return header with order number, client code, CodigoMotivo and DescricaoMotivo. Its return type
 * enum starts at 0, so an unset value reads RetornoF.
 */
namespace PELayout
{
    public class ServimedRetornoCab
  {
    public long NumeroPedidoCliente { get; set; } //RP.Numero
    public int CodigoClienteDistrib { get; set; } //RP.Codigo_cliente
    public string CodigoMotivo { get; set; } = string.Empty; //M.CodMotMedGenerico

    public string DescricaoMotivo { get; set; } = string.Empty; //M.MotMedGenerico

  }
  public enum TipoRetornoServimed
  {
    RetornoF = 0,
    Retorno0 = 1,
    RetornoD = 2,
  }
}
