/*
 * Internal callback signature that passes one integer size and returns nothing.
 */
namespace Jalletra.UI
{
    #region

    #endregion

    internal delegate void NotifyAnimationCallback(int size);
}
