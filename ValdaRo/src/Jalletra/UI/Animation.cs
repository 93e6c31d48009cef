/*
 * Yes or No choice for whether a change is animated.
 */
namespace Jalletra.UI
{
    #region

    #endregion

    public enum Animation
    {
        No,
        Yes
    }
}
