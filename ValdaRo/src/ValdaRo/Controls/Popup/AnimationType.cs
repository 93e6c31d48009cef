/*
 * Popup animation kinds: a blend, or a slide named after one of four sides.
 */
namespace ValdaRo.Controls.Popup
{
    #region Кодове

    #endregion

    public enum AnimationType
    {
        Blending = 0,
        SliderLeft = 1,
        SliderTop = 2,
        SliderRight = 3,
        SliderBottom = 4
    }
}
