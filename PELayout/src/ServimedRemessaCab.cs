/*
 * Order header with client code, int order number and two enum fields. Neither enum defines 0, so
 * an unset TipoVenda or FilialFaturamento reads an unnamed value.
 */
namespace PELayout
{
  public class ServimedRemessaCab
  {    
    public int CodigoClienteDistrib { get; set; }//C.CodigoClienteDistrib
    public TipoVendaServimed TipoVenda { get; set; }// C.TipoVendaServimed

    public FilialFaturamentoServimed FilialFaturamento { get; set; }//P.FilialFaturamentoServimed
    public int NumeroPedidoCliente { get; set; }//P.Numero
  }
  public enum FilialFaturamentoServimed
  {
    // C.FilialFaturamentoServimed
    Matriz = 1,
    FilialItumbiaraGO = 21,
    FilialJacarezinhoPR = 30,
    FilialUberabaMG = 31,
    FilialPocosDeCaldasMG = 32,
  }
  /// <summary>
  /// Values skip 3, and the enum has no Flags attribute, so 4 is a single value, not a combination.
  /// </summary>
  public enum TipoVendaServimed
  {
    PrazoMedio = 1,
    AVista = 2,
    Parcelada = 4,
  }
}
