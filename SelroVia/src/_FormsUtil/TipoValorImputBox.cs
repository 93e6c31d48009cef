/*
 * Three value kinds, Inteiro, Decimal and String, numbered 0 to 2.
 */
using System;

namespace SelroVia._FormsUtil
{
    public enum TipoValorImputBox
    {
        Inteiro,
        Decimal,
        String

    }
}
