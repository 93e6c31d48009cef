/*
 * Internal event signature that passes the sender and one integer size.
 */
namespace Jalletra.UI
{
    #region


    #endregion

    internal delegate void NotifyAnimationEvent(object sender, int size);
}
