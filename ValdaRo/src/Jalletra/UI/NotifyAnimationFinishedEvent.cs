/*
 * Internal event signature for an animation end, passing only the sender.
 */
namespace Jalletra.UI
{
    #region


    #endregion

    internal delegate void NotifyAnimationFinishedEvent(object sender);
}
