/*
 * Internal callback signature for an animation end, taking no arguments.
 */
namespace Jalletra.UI
{
    #region


    #endregion

    internal delegate void NotifyAnimationFinishedCallback();
}
