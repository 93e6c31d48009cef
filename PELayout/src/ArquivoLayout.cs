/*
 * Enums used by the layouts. An unset enum field reads 0, and only PharmaLinkTipoDesconto names
 * that value (Nenhum); the others start at 1.
 */
namespace PELayout
{
  public enum PharmaLinkTipoFat
  {
    Fat1 = 1,
    Fat2 = 2,
  }
  public enum PharmaLinkTipoDesconto
  {
    Nenhum = 0,
    Comercial = 1,
    Financeiro = 2,
  }
  public enum PharmaLinkTipoPagto
  {
    Avista = 1,
    Aprazo = 2,
    PrazoEspecial = 3,
  }
  public enum PharmaLinkTipoPedido
  {
    Demanda = 1,
    Reposicao = 2,
  }
  public enum TipoArquivoRetorno
  {
    Pedido = 1,
    NotaFiscal = 2
  }
}
