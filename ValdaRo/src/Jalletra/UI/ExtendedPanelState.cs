/*
 * Panel states: Expanded and Collapsed at rest, Collapsing and Expanding in transition.
 */
namespace Jalletra.UI
{
    #region

    #endregion

    public enum ExtendedPanelState
    {
        Expanded = 0,
        Collapsed = 1,
        Collapsing = 2,
        Expanding = 3,
    }
}
