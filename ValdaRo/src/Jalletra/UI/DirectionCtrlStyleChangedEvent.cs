/*
 * Handler signature for direction style changes, receiving the sender and a ChangeStyleEventArgs.
 */
namespace Jalletra.UI
{
    #region


    #endregion

    public delegate void DirectionCtrlStyleChangedEvent(object sender, ChangeStyleEventArgs e);
}
