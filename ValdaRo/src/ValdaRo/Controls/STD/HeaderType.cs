/*
 * Internal marker for whether a header sits at the top or bottom.
 */
namespace ValdaRo.Controls.STD
{
    internal enum HeaderType
    {
        TopHeader = 0,

        BottomHeader = 1,
    }
}
