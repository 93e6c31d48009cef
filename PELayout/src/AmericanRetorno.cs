/*
 * Fixes Retorno's type arguments to this layout's header and item classes and adds IRetornoPedido.
 */
namespace PELayout
{
    public class AmericanRetorno : Retorno<AmericanRetornoCab, AmericanRetornoItem>,IRetornoPedido
    {
    }
}
