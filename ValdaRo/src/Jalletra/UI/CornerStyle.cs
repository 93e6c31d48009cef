/*
 * Corner drawing choice for shapes: plain square corners or rounded ones.
 */
namespace Jalletra.UI
{
    public enum CornerStyle
    {
        Normal,
        Rounded
    }
}
