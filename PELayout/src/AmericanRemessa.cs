/*
 * Fixes Remessa's type arguments to this layout's header and item classes, adding nothing else.
 */
namespace PELayout
{
    public class AmericanRemessa : Remessa<AmericanRemessaCab, AmericanRemessaItem>
    {
    }
}
