/*
 * Internal set of numeric command codes, each member named after its own value, with gaps between
 * the groups.
 */
namespace SitefLib
{
    internal enum EnumComandoSitef
    {
        /// <summary>
        /// Values are explicit, so an int cast to this type matches a named member only for the
        /// numbers listed here.
        /// </summary>
        Comando0 = 0,

        Comando1 = 1,
        Comando2 = 2,
        Comando3 = 3,
        Comando4 = 4,

        Comando11 = 11,
        Comando12 = 12,
        Comando13 = 13,
        Comando14 = 14,
        Comando15 = 15,
        Comando16 = 16,

        Comando20 = 20,
        Comando21 = 21,
        Comando22 = 22,
        Comando23 = 23,
        Comando29 = 29,

        Comando30 = 30,
        Comando31 = 31,
        Comando34 = 34,
        Comando35 = 35,

        Comando41 = 41,
        Comando42 = 42,
    }
}
