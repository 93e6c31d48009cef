/*
 * Header fields shared by returns: an int client code, a long order number and CNPJ text that
 * starts empty.
 */
namespace PELayout
{
  public abstract class RetornoCab
  {
    public int CodigoClienteDistrib { get; set; }
    public long NumeroPedidoCliente { get; set; }
    public string CnpjCliente { get; set; } = string.Empty;
  }
}
