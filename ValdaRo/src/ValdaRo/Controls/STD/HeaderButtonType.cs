/*
 * Kinds of header button: close, toggle, menu, previous and next.
 */
namespace ValdaRo.Controls.STD
{
    public enum HeaderButtonType
    {
        Close = 0,
        Toggle = 1,
        Menu = 2,
        Prev = 3,
        Next = 4,
    }
}
