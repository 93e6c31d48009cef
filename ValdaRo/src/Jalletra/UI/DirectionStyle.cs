/*
 * Four directions numbered clockwise from Right: Right 0, Down 1, Left 2, Up 3.
 */
namespace Jalletra.UI
{
    public enum DirectionStyle
    {
        Left = 2,
        Up = 3,
        Right = 0,
        Down = 1
    }
}
