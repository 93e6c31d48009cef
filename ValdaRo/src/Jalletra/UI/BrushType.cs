/*
 * Brush fill kinds for painting: a single solid colour or a gradient.
 */
namespace Jalletra.UI
{
    #region

    #endregion

    public enum BrushType
    {
        Solid,
        Gradient,
    }
}
