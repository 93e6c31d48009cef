/*
 * Header outline drawn as a rounded rectangle or a plain rectangle.
 */
namespace ValdaRo.Controls.STD
{
    public enum HeaderStyle
    {
        RoundRectangle = 0,

        Rectangle = 1,
    }
}
